using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
	static GameObject[] Fill(object script, string prefix, int count, bool active)
	{
		var made = new GameObject[count];
		for (int n = 0; n < count; n++)
		{
			made[n] = new GameObject(prefix + (n + 1)) { active = active };
			script.GetType().GetField(prefix + (n + 1)).SetValue(script, made[n]);
		}
		return made;
	}

	[Fact]
	public void LevelSelect()
	{
		PlayerPrefs.SetInt("lc", 3);
		GameObject[] buttons = Fill(Add<levelp>("levels"), "l", 10, false);
		Host.Frame(0.1f);
		Assert.Equal(new[] { true, true, true, false, false, false, false, false, false, false }, buttons.Select(b => b.active));
	}

	[Fact]
	public void HelpPages()
	{
		var help = Add<ltexthelp>("help");
		help.mt = help.gameObject.AddComponent<GUITexture>();
		help.bnt = help.bbt = Add<GUITexture>("arrows");
		help.bn = Add<mbb>("next");
		help.bb = Add<mbb>("back");
		var pages = new Texture[9];
		for (int n = 1; n <= 9; n++)
		{
			typeof(ltexthelp).GetField("t" + n + "r").SetValue(help, new Texture());
			typeof(ltexthelp).GetField("t" + n + "e").SetValue(help, pages[n - 1] = new Texture());
		}
		Host.Frame(0.1f);
		Assert.Equal(pages[0], help.mt.texture);
		Click("/next");
		Click("/next");
		Click("/back");
		Assert.Equal(pages[1], help.mt.texture);
		for (int n = 2; n < 10; n++) Click("/next");
		Assert.False(help.gameObject.active);
	}

	[Fact]
	public void MenuHelpers()
	{
		var page = Add<nextlist>("next page");
		page.list1 = new GameObject("list1").transform;
		page.list2 = new GameObject("list2").transform;
		Click("/next page");
		Assert.Equal(new[] { 100f, -100f }, new[] { page.list1.position.y, page.list2.position.y });

		var off = Add<offgui>("offgui");
		off.objoff1 = page.list1;
		off.objoff2 = new GameObject("panel");
		off.cam = Add<Camera>("camera");
		Host.ReleaseKey(KeyCode.Escape);
		Host.Frame(0.1f);
		Assert.Equal(new[] { 200f, 0, 1 }, new[] { off.objoff1.position.y, off.objoff2.active ? 1 : 0, off.cam.orthographic ? 1 : 0 });
		Host.ReleaseKey(KeyCode.Escape);
		Host.Frame(0.1f);
		Assert.Equal(new[] { 100f, 1, 0 }, new[] { off.objoff1.position.y, off.objoff2.active ? 1 : 0, off.cam.orthographic ? 1 : 0 });

		Application.loadedLevelName = "colony";
		Add<restart>("restart");
		Click("/restart");
		Assert.Equal("colony", Application.asked);

		GameObject painted = new GameObject("painted");
		Renderer renderer = painted.AddComponent<Renderer>();
		Light light = painted.AddComponent<Light>();
		painted.AddComponent<randcolor>();
		painted.AddComponent<randcolor>().mat0gui1lig2 = 2;
		Host.Frame(0.1f);
		Assert.NotEqual(new Color(1, 1, 1), renderer.material.color);
		Assert.InRange(light.color.g, 0, 1);
		Assert.Equal(1, light.color.a);

		var shown = Enumerable.Range(0, 60).Select(n =>
		{
			var ad = Add<reklam>("ad");
			GameObject[] banners = Fill(ad, "r", 3, false);
			Host.Frame(0.1f);
			return banners.Count(b => b.active) == 1 ? ad.ran : banners.Any(b => b.active) ? -1 : 0;
		}).Distinct().OrderBy(n => n);
		Assert.Equal(new[] { 0, 5, 6, 7 }, shown);

		Add<testfound>("finder").nam = "painted";
		PlayerPrefs.SetInt("lc", 5);
		Add<delall>("delall");
		Host.Frame(0.1f);
		Assert.Equal(0, PlayerPrefs.GetInt("lc"));
		Assert.Equal(painted, typeof(testfound).GetField("go", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(GameObject.Find("finder").GetComponent(typeof(testfound))));
	}
}
