using UnityEngine;
using Xunit;

public class LevelTests : Scene
{
	static GUITexture Screen(string name) { return Add<GUITexture>(name); }

	static void Enter(Component trigger, Collider who = null) { trigger.gameObject.SendMessage("OnTriggerEnter", who ?? Add<Collider>("player")); }

	static void Release(float x, float y)
	{
		Host.ReleaseMouse(x, y);
		Host.Frame(0.1f);
	}

	static checkpoint Checkpoint(int num, float x)
	{
		var cp = Add<checkpoint>("checkpoint" + num);
		cp.num = num;
		cp.x = x;
		cp.y = 4;
		cp.gui = Screen("fade" + num);
		cp.skybox = new Material();
		cp.close = new GameObject("close");
		cp.open = cp.lightstart = cp.lightoff = new GameObject("day");
		cp.lighton = new GameObject("night") { active = false };
		Host.Frame(0.1f);
		return cp;
	}

	[Fact]
	public void Checkpoints()
	{
		checkpoint first = Checkpoint(1, 3);
		Assert.False(first.gui.active);
		Enter(first);
		Assert.True(first.gui.active);
		Assert.Equal(new[] { 3f, 4, 2 }, new[] { PlayerPrefs.GetFloat("x1"), PlayerPrefs.GetFloat("y1"), PlayerPrefs.GetInt("ch1") });
		Play(1);
		Assert.InRange(first.gui.color.a, 0.05f, 0.15f);
		Play(4.2f);
		Assert.Equal(first.skybox, RenderSettings.skybox);
		Assert.True(first.lighton.active);
		Assert.False(first.open.active);
		Play(6);
		Assert.Equal(0, first.gui.color.a);

		Enter(Checkpoint(1, 9));
		Assert.Equal(3, PlayerPrefs.GetFloat("x1"));
		var tp = Add<loadtp>("start");
		tp.Player = new GameObject("hero").transform;
		Host.Frame(0.1f);
		Assert.Equal(new Vector3(3, 5, 0), tp.Player.position);
		Enter(Checkpoint(2, 7));
		Assert.Equal(7, PlayerPrefs.GetFloat("x1"));
	}

	[Fact]
	public void ScreenFades()
	{
		var toLevel = Add<perexod>("to level");
		toLevel.Obj = Screen("black");
		toLevel.level = true;
		toLevel.levels = 4;
		var stop = Add<perexod>("stop");
		stop.Obj = Screen("grey");
		stop.anim = stop.off = true;
		stop.animat = stop.gameObject.AddComponent<Animator>();
		Play(9.5f);
		Assert.Null(Application.asked);
		Play(1);
		Assert.Equal(4, Application.asked);
		Assert.False(stop.animat.playing);
		Assert.False(stop.Obj.active);

		var fadeIn = Add<pozavlen>("in");
		fadeIn.Obj = Screen("in");
		fadeIn.poyav = true;
		var fadeOut = Add<pozavlen>("out");
		fadeOut.Obj = Screen("out");
		var clear = Add<start0>("clear");
		clear.Obj = Screen("clear");
		clear.Obj.color = new Color(1, 1, 1);
		var later = Add<vremyaishez>("later");
		later.Obj = Screen("later");
		later.Obj.color = new Color(1, 1, 1, 0.5f);
		later.maxtime = 20;
		Play(11);
		Assert.Equal(new[] { 0.5f, 0, 0, 0.5f }, new[] { fadeIn.Obj.color.a, fadeOut.Obj.color.a, clear.Obj.color.a, later.Obj.color.a });
		Play(20);
		Assert.Equal(0, later.Obj.color.a);

		var fall = Add<ypadok>("pit");
		fall.Obj = Screen("fall");
		fall.levels = 7;
		Host.Frame(0.1f);
		Assert.False(fall.Obj.active);
		Object.Destroy(toLevel);
		Enter(fall);
		Play(9.5f);
		Assert.Equal(4, Application.asked);
		Play(1);
		Assert.True(fall.Obj.active);
		Assert.Equal(7, Application.asked);
	}

	[Fact]
	public void LevelTriggers()
	{
		var hero = Add<Collider>("hero");
		var portal = Add<kreative>("portal");
		portal.player = hero.gameObject;
		portal.x = 2;
		Enter(portal);
		Assert.Equal(new Vector3(0, 0, 0), hero.transform.position);
		Enter(portal, hero);
		Assert.Equal(new Vector3(2, 0, 0), hero.transform.position);
		var door = Add<menu>("door");
		door.player = hero.gameObject;
		door.level = 3;
		Enter(door);
		Assert.Null(Application.asked);
		Enter(door, hero);
		Assert.Equal(3, Application.asked);
		var way = Add<exit>("exit");
		Enter(way);
		Assert.False(Application.quit);
		way.player = hero.gameObject;
		Enter(way, hero);
		Assert.True(Application.quit);

		var dream = Add<ilyzia>("dream");
		dream.sys1 = new GameObject("one") { active = false };
		dream.sys2 = new GameObject("two");
		Enter(dream);
		Assert.Equal(new[] { true, false }, new[] { dream.sys1.active, dream.sys2.active });
		dream.back = true;
		Enter(dream);
		Assert.Equal(new[] { false, true }, new[] { dream.sys1.active, dream.sys2.active });
		var cams = Add<camers>("cams");
		cams.sys1 = dream.sys2;
		cams.sys2 = dream.sys1;
		Click("/cams");
		Assert.Equal(new[] { true, false }, new[] { dream.sys1.active, dream.sys2.active });

		var paint = Add<color>("wall");
		paint.gameObject.AddComponent<Renderer>();
		paint.Colores = Color.green;
		Host.Frame(0.1f);
		Assert.Equal(Color.green, paint.renderer.material.color);
	}

	[Fact]
	public void OnScreenMenus()
	{
		var levels = Add<i>("levels");
		Release(500, 10);
		Assert.Null(Application.asked);
		Release(30, 230);
		Assert.Equal(4, Application.asked);
		Object.Destroy(levels.gameObject);
		var small = Add<h>("small");
		Release(30, 85);
		Assert.Equal(3, Application.asked);
		Object.Destroy(small.gameObject);
		Add<nastroika>("settings").level = 8;
		Release(25, 45);
		Assert.Equal(8, Application.asked);
		Object.Destroy(GameObject.Find("settings"));
		Add<menugo>("go").level = 9;
		Release(170, 75);
		Assert.Equal(9, Application.asked);
		Object.Destroy(GameObject.Find("go"));
		var ok = Add<buttonok>("ok");
		ok.level = 10;
		ok.x = 300;
		Release(310, 50);
		Assert.Equal(10, Application.asked);
		Object.Destroy(ok.gameObject);
		var back = Add<g>("back");
		back.Player = new GameObject("hero") { active = false };
		back.Camera1 = new GameObject("camera");
		Release(30, 50);
		Assert.Equal(new[] { true, false }, new[] { back.Player.active, back.Camera1.active });
	}

	[Fact]
	public void LanguageSwitch()
	{
		var lang = Add<Lang>("lang");
		lang.objru = new GameObject("ru");
		lang.objen = new GameObject("en") { active = false };
		lang.langru = new GameObject("flag ru");
		lang.langen = new GameObject("flag en") { active = false };
		lang.nowru = true;
		Click("/lang");
		Assert.Equal(new[] { false, true, false, true }, new[] { lang.objru.active, lang.objen.active, lang.langru.active, lang.langen.active });
		Assert.Equal(0, PlayerPrefs.GetInt("lang"));
		lang.nowru = false;
		Click("/lang");
		Assert.Equal(new[] { true, false, true, false }, new[] { lang.objru.active, lang.objen.active, lang.langru.active, lang.langen.active });
		Assert.Equal(1, PlayerPrefs.GetInt("lang"));
	}

	[Fact]
	public void PuzzleMode()
	{
		var area = Add<f>("puzzle");
		area.Player = new GameObject("hero");
		area.Camera1 = Add<Camera>("puzzle camera");
		area.Camera1.active = false;
		var pieces = new zagadka[3];
		for (int n = 0; n < 3; n++)
		{
			pieces[n] = Add<zagadka>("piece" + n);
			pieces[n].This = pieces[n].gameObject;
			pieces[n].gameObject.AddComponent<Renderer>();
			pieces[n].Colores = Color.green;
			pieces[n].nygno = n;
			pieces[n].nomer = n + 1;
			pieces[n].Player = area.Player;
			pieces[n].Camera1 = area.Camera1;
			pieces[n].anim = pieces[n].gameObject.AddComponent<Animator>();
		}
		pieces[2].finaled = true;
		PlayerPrefs.SetInt("spec", 5);
		Enter(area);
		Host.Frame(0.1f);
		Assert.Equal(new[] { false, true }, new[] { area.Player.active, area.Camera1.active });
		Click("/piece1");
		Assert.Equal(0, PlayerPrefs.GetInt("spec"));
		Assert.NotEqual(Color.green, pieces[1].renderer.material.color);
		Click("/piece0");
		Click("/piece1");
		Assert.Equal(2, PlayerPrefs.GetInt("spec"));
		Assert.Equal(Color.green, pieces[1].renderer.material.color);
		pieces[2].gameObject.SendMessage("OnMouseUp");
		Assert.Equal(new[] { true, false, false }, new[] { area.Player.active, area.Camera1.active, pieces[2].anim.playing });
		Assert.Equal(2, PlayerPrefs.GetInt("edit"));
		Host.Frame(0.1f);
		Assert.Equal(0, PlayerPrefs.GetInt("edit"));

		Enter(area);
		Assert.True(area.Player.active);
		area.gameObject.SendMessage("OnTriggerExit", null);
		Enter(area);
		Assert.False(area.Player.active);
	}

	[Fact]
	public void PressurePlateAndButton()
	{
		var plate = Add<triggerbutton>("plate");
		var door = Add<button>("button");
		door.gameObject.AddComponent<Renderer>();
		door.obj = true;
		door.@object = new GameObject("bridge") { active = false };
		door.Stcolor = new Color(1, 0, 0);
		door.Tocolor = Color.green;
		PlayerPrefs.SetInt("button", 1);
		Host.Frame(0.1f);
		Click("/button");
		Assert.False(door.@object.active);
		Assert.Equal(new Color(1, 0, 0), door.renderer.material.color);
		Enter(plate);
		Host.Frame(0.1f);
		Click("/button");
		Assert.True(door.@object.active);
		Assert.Equal(Color.green, door.renderer.material.color);
		door.@object.active = false;
		Click("/button");
		Assert.False(door.@object.active);
		plate.gameObject.SendMessage("OnTriggerExit", null);
		Assert.Equal(0, PlayerPrefs.GetInt("button"));

		var stopper = Add<button>("stopper");
		stopper.gameObject.AddComponent<Renderer>();
		stopper.anim = true;
		stopper.animat = stopper.gameObject.AddComponent<Animator>();
		Enter(plate);
		Host.Frame(0.1f);
		Click("/stopper");
		Assert.False(stopper.animat.playing);
	}

	[Fact]
	public void CutSceneSeen()
	{
		var before = Add<videolo>("before");
		before.names = "intro";
		before.@object = new GameObject("replay") { active = false };
		Add<videosave>("intro").anim = "intro";
		Host.Frame(0.1f);
		Assert.False(before.@object.active);
		var after = Add<videolo>("after");
		after.names = "intro";
		after.@object = before.@object;
		Host.Frame(0.1f);
		Assert.True(after.@object.active);
	}

	[Fact]
	public void ContinueAndSwaps()
	{
		var none = Add<next>("nothing saved");
		Host.Frame(0.1f);
		Enter(none);
		Assert.Null(Application.asked);
		PlayerPrefs.SetInt("savel", 5);
		var go = Add<next>("continue");
		Host.Frame(0.1f);
		Enter(go);
		Assert.Equal(5, Application.asked);

		var swap = Add<objtrig>("swap");
		swap.Obj1 = new GameObject("old");
		swap.Obj2 = new GameObject("new");
		Host.Frame(0.1f);
		Assert.False(swap.Obj2.active);
		Enter(swap);
		Assert.Equal(new[] { false, true }, new[] { swap.Obj1.active, swap.Obj2.active });
	}
}
