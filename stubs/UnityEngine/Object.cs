// A plain stand-in for Unity's engine, not Unity itself: the scene's objects, components and transforms
// that the scripts call, with Unity's null comparison for destroyed objects.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		internal string objName = "";

		public virtual string name { get { return objName; } set { objName = value; } }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			// The original is cast to GameObject, so passing a component throws
			// InvalidCastException here, whereas Unity copies that component's whole game object
			// and returns the copied component.
			GameObject copy = Host.Copy((GameObject)original, null, map);
			copy.name = original.name + "(Clone)";
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Object o in map.Values)
				if (o is Component c) Host.Repoint(c, map);
			return copy;
		}

		public static void Destroy(Object obj) { Host.Remove(obj); }

		public static void DestroyObject(Object obj) { Host.Remove(obj); }

		internal Object Duplicate() { return (Object)MemberwiseClone(); }

		public static bool operator ==(Object x, Object y)
		{
			bool xNull = (object)x == null || x.destroyed, yNull = (object)y == null || y.destroyed;
			return xNull || yNull ? xNull && yNull : ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y) { return !(x == y); }

		public override bool Equals(object other) { return this == other as Object; }

		public override int GetHashCode() { return base.GetHashCode(); }
	}

	public class GameObject : Object
	{
		internal bool activeSelf = true;
		internal List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			objName = name;
			Add(new Transform());
			Host.objects.Add(this);
		}

		public Transform transform { get { return (Transform)components[0]; } }

		public bool active { get { return activeSelf; } set { activeSelf = value; } }

		internal bool activeInHierarchy { get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public Renderer renderer { get { return GetComponent(typeof(Renderer)) as Renderer; } }

		public Component GetComponent(Type type) { return components.Find(c => type.IsInstanceOfType(c)); }

		public T AddComponent<T>() where T : Component { return Add((T)Activator.CreateInstance(typeof(T))); }

		internal T Add<T>(T component) where T : Component
		{
			component.go = this;
			components.Add(component);
			return component;
		}

		public void SendMessage(string methodName) { Host.Send(this, methodName, new object[0]); }

		public void SendMessage(string methodName, object value) { Host.Send(this, methodName, new[] { value }); }

		public static GameObject Find(string name) { return Host.Find(name); }
	}

	public class Component : Object
	{
		internal GameObject go;

		public GameObject gameObject { get { return go; } }

		public Transform transform { get { return go.transform; } }

		public override string name { get { return go.name; } set { go.name = value; } }

		public bool active { get { return go.active; } set { go.active = value; } }

		public Renderer renderer { get { return go.renderer; } }

		public Component GetComponent(Type type) { return go.GetComponent(type); }
	}

	public class Behaviour : Component { }

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public static void print(object message) { Console.WriteLine(message); }
	}

	public class Transform : Component
	{
		internal Transform up;
		internal List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		internal Quaternion localRotation = Quaternion.identity;

		public Transform parent
		{
			get { return up; }
			set
			{
				Vector3 p = position;
				Quaternion r = rotation;
				if (up != null) up.children.Remove(this);
				up = value;
				if (value != null) value.children.Add(this);
				position = p;
				rotation = r;
			}
		}

		/// <summary>
		/// Only the parent's position is added and subtracted, so a parent's rotation never moves
		/// its children's positions, whereas Unity turns localPosition by the parent's rotation and
		/// scale as well.
		/// </summary>
		public Vector3 position
		{
			get { return up == null ? localPosition : up.position + localPosition; }
			set { localPosition = up == null ? value : value - up.position; }
		}

		public Quaternion rotation
		{
			get { return up == null ? localRotation : up.rotation * localRotation; }
			set { localRotation = up == null ? value : Quaternion.Inverse(up.rotation) * value; }
		}

		public Vector3 forward { get { return rotation * new Vector3(0, 0, 1); } }

		public void LookAt(Transform target) { rotation = Quaternion.LookRotation(target.position - position); }
	}
}
