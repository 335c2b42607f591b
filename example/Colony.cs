using UnityEngine;

// Unity's part for the colony level (level 1): the objects its scripts look up, with the field values
// the scene would give them. Art is blank.
public static class Colony
{
	public const int Level = 1;
	public static sbor sb;
	public static zadl goal;
	public static spawnmob spawn;

	/// <summary>
	/// Each id gets a model "builds/id{n}" carrying a domrem with found set, so those models look
	/// up the GUI and rotation objects themselves.
	/// </summary>
	static readonly int[] models = { 1, 2, 3, 4, 5, 10, 11, 12, 13, 14, 15, 16, 17, 21, 22, 23, 24, 101, 102, 103, 104, 105, 106, 444, 666 };
	/// <summary>
	/// Pairs of tool id and cost text, read two at a time, so the length must stay even. Ids must
	/// parse as int. 1000 and 2000 are the demolish and rotate modes that domrem checks.
	/// </summary>
	static readonly string[] buttons = {
		"1", "1 coal", "2", "10 wood", "3", "5 wood", "4", "10 wood", "5", "20 wood, 16 wheat", "10", "20 wood, 32 people",
		"444", "3000 coal, 1000 wood", "14", "32 iron, 129 coal", "15", "32 glass, 81 wood", "16", "32 glass, 257 coal",
		"101", "16 lat, 17 iron", "102", "32 wood", "103", "8 wood, 16 coal", "17", "32 lat, 256 coal",
		"104", "40 iron, 32 mex", "105", "32 lat, 128 wood", "106", "90 iron, 64 mex",
		"11", "64 coal, 32 wood", "12", "64 coal, 80 wood", "13", "128 coal, 64 wood", "21", "128 iron, 512 wood",
		"22", "64 glass, 512 wood", "23", "64 iron, 64 glass", "24", "1024 coal, 128 iron", "1000", "demolish", "2000", "rotate" };

	/// <summary>
	/// A null parent makes a root object. Scripts find objects by paths such as "/gui/sost", so
	/// names and parents here must match those paths.
	/// </summary>
	static GameObject Make(string name, GameObject parent)
	{
		var o = new GameObject(name);
		if (parent != null) o.transform.parent = parent.transform;
		return o;
	}

	static GUIText Text(string name, GameObject parent) { return Make(name, parent).AddComponent<GUIText>(); }

	static T Button<T>(string name, GameObject parent) where T : Component
	{
		GameObject o = Make(name, parent);
		o.AddComponent<GUITexture>();
		return o.AddComponent<T>();
	}

	public static void Build()
	{
		GameObject gui = Make("gui", null);
		sb = Make("sbor", null).AddComponent<sbor>();
		sb.guij = Text("people", gui);
		sb.guid = Text("wood", gui);
		sb.guip = Text("wheat", gui);
		sb.guic = Text("coal", gui);
		sb.guii = Text("iron", gui);
		sb.guig = Text("glass", gui);
		sb.guil = Text("lat", gui);
		sb.guim = Text("mex", gui);
		sb.guia1 = Text("attack", gui);
		// domrem finds "/gui/sost" and "/gui/sostt" by path.
		Make("sost", gui).AddComponent<GUITexture>();
		Text("sostt", gui);
		var bsc = Make("build", null).AddComponent<build>();
		var heights = Make("scanvis", null).AddComponent<scanvis>();
		heights.id1 = heights.id2 = heights.id3 = heights.id4 = heights.id5 = heights.id10 = 0.5f;
		heights.id11 = heights.id12 = heights.id13 = heights.id101 = heights.id666 = 1;

		GameObject qr = Make("qr", null);
		// Four holders named "0", "90", "180" and "270". domrem reads them as "/qr/0" and so on
		// for building rotations.
		for (int angle = 0; angle < 360; angle += 90)
			Make("" + angle, qr).AddComponent<povorot>().qr = Quaternion.Euler(0, angle, 0);

		// dlight and findobjload find this object by the exact name "/Directional light".
		GameObject sun = Make("Directional light", null);
		sun.AddComponent<Animation>();
		var day = sun.AddComponent<dlight>();
		day.sc = sb;
		day.anim = new AnimationClip { name = "light1" };
		day.anim2 = new AnimationClip { name = "light2" };

		GameObject builds = Make("builds", null);
		foreach (int id in models)
		{
			GameObject model = Make("id" + id, builds);
			var rem = model.AddComponent<domrem>();
			rem.found = true;
			rem.tex = new Texture();
			rem.lig = Make("lamp", model);
		}

		GameObject main = Make("main", null);
		// 231 cells named "1" to "231" on a 21-wide grid, which the save and load loops (l < 232)
		// expect. For example, n = 22 sits at (0,0,1) and n = 231 at (20,0,10).
		for (int n = 1; n <= 231; n++)
		{
			GameObject cell = Make("" + n, main);
			cell.transform.position = new Vector3((n - 1) % 21, 0, (n - 1) / 21);
			cell.AddComponent<Collider>();
			var dno = cell.AddComponent<BasicDnoSC>();
			dno.bsc = bsc;
			dno.sb = sb;
			dno.visot = heights;
		}

		GUITexture info = Make("info", gui).AddComponent<GUITexture>(), info2 = Make("info2", gui).AddComponent<GUITexture>();
		GUIText cost = Text("cost", gui), cost2 = Text("cost2", gui);
		GameObject list = null, all = Make("buttons", null);
		for (int b = 0; b < buttons.Length; b += 2)
		{
			// Each list holds six buttons. For example, b = 0 starts list1 and b = 12 starts
			// list2.
			if (b % 12 == 0) list = Make("list" + (b / 12 + 1), all);
			var button = Button<mbutton>("b" + buttons[b], list);
			button.namoff = button.name;
			button.id = int.Parse(buttons[b]);
			button.skok = buttons[b + 1];
			button.tex = new Texture { name = "picture " + buttons[b] };
			button.guit = info;
			button.text = cost;
			button.guit2 = info2;
			button.text2 = cost2;
		}

		GameObject task = Make("task", null);
		goal = task.AddComponent<zadl>();
		goal.sc = sb;
		goal.menu = Button<mbb>("menu", task);
		goal.check = Button<mbb>("check", task);
		goal.menug = goal.menu.GetComponent(typeof(GUITexture)) as GUITexture;
		goal.checkg = goal.check.GetComponent(typeof(GUITexture)) as GUITexture;
		goal.rm = new Texture { name = "menu ru" };
		goal.em = new Texture { name = "menu en" };
		goal.rc = new Texture { name = "check ru" };
		goal.ec = new Texture { name = "check en" };
		goal.tj = Text("people", task);
		goal.tp = Text("wheat", task);
		goal.td = Text("wood", task);
		goal.win = Make("win", task);
		// Hidden until the goal check passes. Print shows WON while it is active.
		goal.win.active = false;
		goal.cel = Make("goal", task);

		var save = Button<findobjsave>("save", null);
		save.sbsc = sb;
		save.savel = Level;
		// The click only sets findobjsave.save. The writing happens on findobjsave's next Update.
		save.gameObject.AddComponent<savebutt>().sc = save;

		GameObject village = Make("village", null);
		village.transform.position = new Vector3(10, 0, 5);
		spawn = Make("spawnmob", null).AddComponent<spawnmob>();
		spawn.sc = sb;
		// The spawn points lie 30 units west and east of the village and 25 units south and north
		// of it.
		spawn.p1 = Point(-20, 5);
		spawn.p2 = Point(40, 5);
		spawn.p3 = Point(10, -20);
		spawn.p4 = Point(10, 30);
		spawn.zom = Make("zombie", null);
		spawn.zom.AddComponent<Collider>();
		var life = spawn.zom.AddComponent<lives>();
		life.gm = spawn.zom;
		life.sc = sb;
		life.urc = new Color(1, 0, 0);
		life.stc = new Color(1, 1, 1);
		life.t1 = Part(spawn.zom);
		life.t2 = Part(spawn.zom);
		life.t3 = Part(spawn.zom);
		life.t4 = Part(spawn.zom);
		// The village at (10,0,5) is the middle of the 21 by 11 cell grid.
		spawn.zom.AddComponent<zombiemove>().ttr = village.transform;
		spawn.zom.active = false;
	}

	static Transform Point(float x, float z)
	{
		GameObject point = Make("spawn point", null);
		point.transform.position = new Vector3(x, 0, z);
		return point.transform;
	}

	static GameObject Part(GameObject zombie)
	{
		GameObject part = Make("part", zombie);
		part.AddComponent<Renderer>();
		return part;
	}
}
