// A plain stand-in for Unity's engine, not Unity itself: time, random numbers, input, GUI buttons, the application,
// PlayerPrefs kept in a file in the working folder, the skybox and the raycast against colliders' spheres.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }
	}

	public static class Random
	{
		internal static System.Random rng = new System.Random();

		public static int Range(int min, int max) { return rng.Next(min, max); }

		public static float Range(float min, float max) { return min + (float)(rng.Next() / (double)(int.MaxValue - 1)) * (max - min); }
	}

	public static class Input
	{
		public static bool GetKeyUp(KeyCode key) { return Host.keys.Contains(key); }
	}

	public static class GUI
	{
		/// <summary>
		/// Draws nothing here; Unity draws a labelled box in the GUI.
		/// </summary>
		public static void Box(Rect position, string text) { }

		public static bool Button(Rect position, string text)
		{
			return Host.clicked && Host.mouseX >= position.x && Host.mouseX <= position.x + position.width
				&& Host.mouseY >= position.y && Host.mouseY <= position.y + position.height;
		}
	}

	public static class Application
	{
		// The level that the host built, and the last level asked for (an int or a name; null when none was).
		public static int loadedLevel;
		public static string loadedLevelName = "";
		public static object asked;
		public static bool quit;

		/// <summary>
		/// The LoadLevel overloads and Quit only record the request in these fields, whereas Unity
		/// loads the level or closes the player.
		/// </summary>
		public static void LoadLevel(int index) { asked = loadedLevel = index; }

		public static void LoadLevel(string name) { asked = loadedLevelName = name; }

		public static void Quit() { quit = true; }
	}

	public static class RenderSettings
	{
		public static Material skybox;
	}

	public static class PlayerPrefs
	{
		const string file = "PlayerPrefs.txt";
		static Dictionary<string, string> prefs;

		static Dictionary<string, string> All
		{
			get
			{
				if (prefs == null)
				{
					prefs = new Dictionary<string, string>();
					if (File.Exists(file))
						foreach (string line in File.ReadAllLines(file))
						{
							string[] pair = line.Split('\t');
							prefs[pair[0]] = pair[1];
						}
				}
				return prefs;
			}
		}

		static double Get(string key, char kind)
		{
			string value;
			return All.TryGetValue(key, out value) && value[0] == kind ? double.Parse(value.Substring(1), CultureInfo.InvariantCulture) : 0;
		}

		public static int GetInt(string key) { return (int)Get(key, 'i'); }

		public static float GetFloat(string key) { return (float)Get(key, 'f'); }

		public static void SetInt(string key, int value) { All[key] = "i" + value; }

		public static void SetFloat(string key, float value) { All[key] = "f" + value.ToString("R", CultureInfo.InvariantCulture); }

		public static void DeleteAll() { All.Clear(); }

		public static void Save()
		{
			var lines = new List<string>();
			foreach (KeyValuePair<string, string> pair in All) lines.Add(pair.Key + "\t" + pair.Value);
			File.WriteAllLines(file, lines);
		}
	}

	public static class Physics
	{
		// The nearest collider whose sphere (radius 0.5 around its position) the ray enters within distance.
		public static bool Raycast(Ray ray, out RaycastHit hit, float distance)
		{
			hit = new RaycastHit();
			float nearest = distance;
			foreach (GameObject o in Host.objects)
			{
				var collider = o.GetComponent(typeof(Collider)) as Collider;
				if (collider == null || !o.activeInHierarchy) continue;
				System.Numerics.Vector3 toCentre = o.transform.position.N - ray.origin.N;
				float along = System.Numerics.Vector3.Dot(toCentre, ray.direction.N);
				float aside = toCentre.LengthSquared() - along * along;
				if (toCentre.LengthSquared() <= 0.25f || along < 0 || aside > 0.25f) continue;
				float enter = along - (float)Math.Sqrt(0.25f - aside);
				if (enter <= nearest)
				{
					nearest = enter;
					hit.collider = collider;
				}
			}
			return hit.collider != null;
		}
	}
}
