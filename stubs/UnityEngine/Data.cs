// A plain stand-in for Unity's engine, not Unity itself: its plain data (vectors, rotations, colours, rects, rays)
// and the components that only hold what the scripts set. Vector and rotation math hands on to System.Numerics.
using System;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		internal System.Numerics.Vector3 N { get { return new System.Numerics.Vector3(x, y, z); } }

		internal static Vector3 From(System.Numerics.Vector3 v) { return new Vector3(v.X, v.Y, v.Z); }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return From(a.N + b.N); }

		public static Vector3 operator -(Vector3 a, Vector3 b) { return From(a.N - b.N); }

		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			System.Numerics.Vector3 way = target.N - current.N;
			float length = way.Length();
			return length <= maxDistanceDelta ? target : From(current.N + way / length * maxDistanceDelta);
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		internal System.Numerics.Quaternion N { get { return new System.Numerics.Quaternion(x, y, z, w); } }

		static Quaternion From(System.Numerics.Quaternion q) { return new Quaternion { x = q.X, y = q.Y, z = q.Z, w = q.W }; }

		public static Quaternion identity { get { return From(System.Numerics.Quaternion.Identity); } }

		// Degrees about z, then x, then y, as Unity turns them.
		public static Quaternion Euler(float x, float y, float z)
		{
			const float rad = (float)(Math.PI / 180);
			return From(System.Numerics.Quaternion.CreateFromYawPitchRoll(y * rad, x * rad, z * rad));
		}

		internal static Quaternion LookRotation(Vector3 forward)
		{
			float flat = (float)Math.Sqrt(forward.x * forward.x + forward.z * forward.z);
			return From(System.Numerics.Quaternion.CreateFromYawPitchRoll((float)Math.Atan2(forward.x, forward.z), (float)Math.Atan2(-forward.y, flat), 0));
		}

		internal static Quaternion Inverse(Quaternion q) { return From(System.Numerics.Quaternion.Inverse(q.N)); }

		public static Quaternion operator *(Quaternion a, Quaternion b) { return From(a.N * b.N); }

		public static Vector3 operator *(Quaternion rotation, Vector3 point) { return Vector3.From(System.Numerics.Vector3.Transform(point.N, rotation.N)); }
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public Color(float r, float g, float b) : this(r, g, b, 1) { }

		public static Color green { get { return new Color(0, 1, 0); } }
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float left, float top, float width, float height)
		{
			x = left;
			y = top;
			this.width = width;
			this.height = height;
		}
	}

	public struct Ray
	{
		public Vector3 origin, direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = Vector3.From(System.Numerics.Vector3.Normalize(direction.N));
		}
	}

	public struct RaycastHit
	{
		public Collider collider { get; internal set; }
	}

	public enum KeyCode { Escape = 27 }

	public class Texture : Object { }

	public class AnimationClip : Object { }

	public class Material : Object
	{
		public Color color = new Color(1, 1, 1);
	}

	public class Renderer : Component
	{
		/// <summary>
		/// A plain field here: every read hands out this same object, whereas Unity's
		/// renderer.material makes a copy of the shared material for this renderer on first access
		/// and returns that copy.
		/// </summary>
		public Material material = new Material();
	}

	public class Collider : Component { }

	public class GUITexture : Behaviour
	{
		public Color color;
		public Texture texture;
	}

	public class GUIText : Behaviour
	{
		public string text = "";
	}

	public class Camera : Behaviour
	{
		public bool orthographic;
	}

	public class Light : Behaviour
	{
		public Color color;
	}

	public class Animation : Behaviour
	{
		public AnimationClip clip;
		public string playing;

		/// <summary>
		/// Play only records the name in playing and starts nothing, and it returns void, whereas
		/// Unity's Animation.Play starts the named clip and returns whether it could.
		/// </summary>
		public void Play(string animation) { playing = animation; }
	}

	public class Animator : Behaviour
	{
		public bool playing = true;

		public void StopPlayback() { playing = false; }

		public void StartPlayback() { playing = true; }
	}
}
