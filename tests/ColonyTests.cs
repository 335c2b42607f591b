using UnityEngine;
using Xunit;

public class ColonyTests : Scene
{
	readonly sbor sb;

	public ColonyTests()
	{
		Colony.Build();
		Host.Frame(0.1f);
		sb = Colony.sb;
	}

	static BasicDnoSC Cell(int n) { return GameObject.Find("/main/" + n).GetComponent(typeof(BasicDnoSC)) as BasicDnoSC; }

	static BasicDnoSC Built(int n, string button)
	{
		Click(button);
		Click("/main/" + n);
		Host.Frame(0.1f);
		return Cell(n);
	}

	[Fact]
	public void PlaceABuilding()
	{
		Click("/buttons/list1/b2");
		Assert.Equal("10 wood", Text("/gui/cost"));
		Assert.NotNull(GameObject.Find("/buttons/list1/now"));
		Click("/main/5");
		Host.Frame(0.1f);
		Assert.Equal(2, Cell(5).sid);
		Assert.Equal(30, sb.derevo);
		Assert.Equal(new Vector3(4, 0.5f, 0), GameObject.Find("/5").transform.position);

		Click("/buttons/list2/b444");
		Assert.NotNull(GameObject.Find("/buttons/list1/b2"));
		Click("/main/6");
		Host.Frame(0.1f);
		Assert.Equal(0, Cell(6).sid);
		Assert.Null(GameObject.Find("/6"));
		Assert.Equal(30, sb.derevo);
	}

	[Fact]
	public void BuildingsWorkOverTime()
	{
		sb.dd1 = 1;
		BasicDnoSC house = Built(1, "/buttons/list1/b2"), factory = Built(2, "/buttons/list1/b3");
		Play(80);
		Assert.Equal(8, house.sost);
		Assert.Equal(8, sb.jitel);
		Assert.Equal(16, sb.psheno);
		Assert.Equal(25, sb.derevo);
		sb.jitel = 100;
		Play(30);
		Assert.Equal("x4", factory.sostn);
		Assert.Equal(33, sb.derevo);

		sb.dd2 = sb.dd3 = 1;
		sb.cobla = 64;
		sb.iron = 128;
		sb.derevo = 544;
		foreach (string upgrade in new[] { "", "/buttons/list3/b11", "/buttons/list4/b21" })
		{
			if (upgrade != "") { Click(upgrade); Click("/1"); }
			sb.jitel = house.sost;
			sb.psheno = 0;
			Play(31);
			Assert.Equal(house.sost, sb.jitel);
		}
		Assert.Equal(21, house.sid);
	}

	[Fact]
	public void UpkeepRuinsUnpaidBuildingsAndThePalacePaysIt()
	{
		sb.cobla = 3000;
		sb.derevo = 1100;
		BasicDnoSC palace = Built(1, "/buttons/list2/b444");
		Assert.Equal(1, sb.dh);
		Click("/main/2");
		Assert.Equal(0, Cell(2).sid);
		sb.derevo = 40;
		sb.cobla = 100;
		Play(80);
		Assert.Equal(new[] { 1, 1, 0 }, new[] { sb.dd1, sb.dd2, sb.dd3 });
		Assert.Equal("x2", palace.sostn);
		Assert.Equal(36, sb.cobla);

		sb.derevo = 10;
		BasicDnoSC mill = Built(3, "/buttons/list1/b4");
		sb.dd1 = 0;
		sb.derevo = 1;
		Play(3000, 1);
		Assert.Equal(666, mill.sid);
		Assert.Equal(1, sb.derevo);
	}

	[Fact]
	public void UpgradeRotateDemolishInspectABuilding()
	{
		sb.cobla = 200;
		sb.derevo = 100;
		BasicDnoSC house = Built(90, "/buttons/list1/b2");
		Click("/buttons/list3/b11");
		Click("/90");
		Host.Frame(0.1f);
		Assert.Equal(11, house.sid);
		Assert.Equal(new[] { 136, 58 }, new[] { sb.cobla, sb.derevo });
		Assert.Equal(1f, GameObject.Find("/90").transform.position.y);

		Click("/buttons/list5/b2000");
		foreach (int pov in new[] { 1, 2, 3, 0 })
		{
			Click("/90");
			Assert.Equal(pov, house.pov);
			Assert.Equal(Quaternion.Euler(0, pov * 90, 0), GameObject.Find("/90").transform.rotation);
		}

		Play(20);
		Click("/buttons/list5/b1000");
		Click("/90");
		Host.Frame(0.1f);
		Assert.Equal(0, house.sid);
		Assert.Equal(0, sb.jitel);
		Assert.Equal(new[] { 200, 100 }, new[] { sb.cobla, sb.derevo });
		Assert.Null(GameObject.Find("/90"));

		sb.jitel = 32;
		sb.iron = sb.glass = 64;
		Built(90, "/buttons/list1/b10");
		Click("/buttons/list5/b1000");
		Click("/90");
		Assert.Equal(new[] { 200, 100 }, new[] { sb.cobla, sb.derevo });
		foreach (int[] up in new[] { new[] { 3, 12 }, new[] { 5, 13 }, new[] { 10, 23 } })
		{
			Built(90, "/buttons/list1/b" + up[0]);
			Click("/buttons/list4/b" + up[1]);
			Click("/90");
			Assert.Equal(up[1], Cell(90).sid);
			Click("/buttons/list5/b1000");
			Click("/90");
			Assert.Equal(new[] { 200, 100 }, new[] { sb.cobla, sb.derevo });
		}
		sb.jitel = 0;

		Built(6, "/buttons/list1/b3");
		Click("/buttons/list1/now");
		Click("/6");
		Assert.NotNull(((GUITexture)GameObject.Find("/gui/sost").GetComponent(typeof(GUITexture))).texture);
		Assert.Equal("x0", Text("/gui/sostt").Substring(0, 2));
		Click("/6");
		Assert.Null(((GUITexture)GameObject.Find("/gui/sost").GetComponent(typeof(GUITexture))).texture);
		Assert.Equal("", Text("/gui/sostt"));
	}

	[Fact]
	public void ResourcesOnScreenAndDayNight()
	{
		sb.iron = 7;
		GameObject lamp = (GameObject.Find("/" + Built(5, "/buttons/list1/b2").name).GetComponent(typeof(domrem)) as domrem).lig;
		Animation sun = GameObject.Find("/Directional light").GetComponent(typeof(Animation)) as Animation;
		Assert.Equal(new[] { "7", "30", "20" }, new[] { Text("/gui/iron"), Text("/gui/wood"), Text("/gui/wheat") });
		Assert.Equal("light1", sun.playing);
		Assert.False(lamp.active);

		sb.time = 301;
		Play(2);
		Assert.Equal("light2", sun.playing);
		Assert.True(lamp.active);
		sb.time = 0.5f;
		Play(1);
		Assert.Equal(2, sb.night);
		Assert.Equal(600, sb.time, 0);
		Assert.Equal("light1", sun.playing);
		Assert.False(lamp.active);
	}

	[Fact]
	public void LevelGoals()
	{
		zadl goal = Colony.goal;
		Click("/task/check");
		Assert.Equal(new[] { "0/32", "20/30", "40/40" }, new[] { goal.tj.text, goal.tp.text, goal.td.text });
		Assert.False(goal.win.active);
		sb.jitel = 32;
		sb.psheno = 30;
		Click("/task/check");
		Assert.True(goal.win.active);
		Assert.False(goal.cel.active);
		Assert.Equal(1, PlayerPrefs.GetInt("lc"));

		Assert.Equal(goal.em, goal.menug.texture);
		PlayerPrefs.SetInt("lang", 1);
		Click("/task/menu");
		Assert.Equal(goal.rc, goal.checkg.texture);
		Assert.Equal(0, Application.asked);

		var kills = Add<zadNG>("kills");
		kills.sc = sb;
		kills.menu = Add<mbb>("kills menu");
		kills.check = Add<mbb>("kills check");
		kills.menug = kills.checkg = Add<GUITexture>("kills buttons");
		kills.tj = Add<GUIText>("kills text");
		kills.win = new GameObject("kills won") { active = false };
		kills.cel = new GameObject("kills goal");
		sb.zk = 200;
		Click("/kills check");
		Assert.Equal("200/200", kills.tj.text);
		Assert.True(kills.win.active);
	}

	[Fact]
	public void SaveAndLoadAGame()
	{
		BasicDnoSC house = Built(5, "/buttons/list1/b2");
		Click("/buttons/list5/b2000");
		Click("/5");
		Play(30);
		sb.iron = 9;
		PlayerPrefs.SetInt("lc", 4);
		PlayerPrefs.SetInt("lang", 1);
		PlayerPrefs.SetInt("stale", 1);
		Click("/save");
		float time = sb.time;

		Host.Clear();
		Colony.Build();
		Add<loadsc>("load").objload = new GameObject("loading");
		Click("/load");
		Assert.Equal(Colony.Level, Application.asked);
		Host.Clear();
		Colony.Build();
		Add<findobjload>("loader").sbsc = Colony.sb;
		Host.Frame(0.1f);
		BasicDnoSC loaded = Cell(5);
		Assert.Equal(new[] { 2, 1, house.sost }, new[] { loaded.sid, loaded.pov, loaded.sost });
		Assert.Equal(new[] { 9, 30, house.sost }, new[] { Colony.sb.iron, Colony.sb.derevo, Colony.sb.jitel });
		Assert.Equal(time, Colony.sb.time);
		Assert.Equal(new[] { 4, 1, 0 }, new[] { PlayerPrefs.GetInt("lc"), PlayerPrefs.GetInt("lang"), PlayerPrefs.GetInt("stale") });
		Play(0.2f);
		Assert.Equal(Quaternion.Euler(0, 90, 0), GameObject.Find("/5").transform.rotation);
	}

	[Fact]
	public void CostChecksNeedEveryResource()
	{
		sb.psheno = 15;
		Assert.Equal(0, Built(1, "/buttons/list1/b5").sid);
		sb.psheno = 16;
		Click("/main/1");
		Assert.Equal(new[] { 5, 20, 0 }, new[] { Cell(1).sid, sb.derevo, sb.psheno });

		Click("/buttons/list4/b13");
		sb.cobla = 128;
		Click("/1");
		Assert.Equal(5, Cell(1).sid);
		Assert.Equal(128, sb.cobla);
	}
}
