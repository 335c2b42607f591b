using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from an empty scene and empty PlayerPrefs, and plays Unity's part through the stand-in.
public abstract class Scene
{
	protected Scene()
	{
		Host.Clear();
		PlayerPrefs.DeleteAll();
	}

	protected static void Play(float seconds, float step = 0.1f)
	{
		for (float t = 0; t < seconds - step / 2; t += step) Host.Frame(step);
	}

	protected static void Click(string path)
	{
		GameObject.Find(path).SendMessage("OnMouseUp");
		Host.Frame(0.1f);
	}

	protected static string Text(string path) { return ((GUIText)GameObject.Find(path).GetComponent(typeof(GUIText))).text; }

	protected static T Add<T>(string name) where T : Component { return new GameObject(name).AddComponent<T>(); }
}
