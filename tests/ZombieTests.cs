/*
 * Checks how zombies behave in a built colony: night waves, damage from traps, a tower and a
 * trigger zone, a spawned golem guarding its station, and zombies entering the village gate. Each
 * test gets a fresh constructor run, which builds the colony, keeps its sbor and the BasicDnoSC at
 * "/main/5", sets "/main" inactive and runs one frame. Helpers place zombies and components at
 * fixed points. Tests then advance time with Play, single frames or SendMessage and assert on the
 * scripts' fields.
 */
using UnityEngine;
using Xunit;

public class ZombieTests : Scene
{
	readonly sbor sb;
	readonly BasicDnoSC house;

	public ZombieTests()
	{
		Colony.Build();
		sb = Colony.sb;
		house = GameObject.Find("/main/5").GetComponent(typeof(BasicDnoSC)) as BasicDnoSC;
		GameObject.Find("/main").active = false;
		Host.Frame(0.1f);
	}

	static lives Zombie(float x, float z)
	{
		var mob = (GameObject)Object.Instantiate(Colony.spawn.zom, new Vector3(x, 0, z), Quaternion.identity);
		mob.active = true;
		mob.name = "zombie";
		((zombiemove)mob.GetComponent(typeof(zombiemove))).speed = 0;
		// This frame lets the copy's scripts start before the caller reads its lives.
		Host.Frame(0.1f);
		return mob.GetComponent(typeof(lives)) as lives;
	}

	static T Facing<T>(string name, float x, float z) where T : Component
	{
		T script = Add<T>(name);
		script.transform.position = new Vector3(x, 0, z);
		return script;
	}

	[Fact]
	public void NightWaves()
	{
		// Twenty seconds is 200 frames of 0.1, and with the starting values no zombie may appear
		// in that time.
		Play(20);
		Assert.Null(GameObject.Find("zombie"));
		sb.night = 2;
		// Setting time to 299 on night 2 should start a wave within the next five seconds, with a
		// q of 20.
		sb.time = 299;
		Play(5);
		GameObject mob = GameObject.Find("zombie");
		var life = mob.GetComponent(typeof(lives)) as lives;
		Assert.Equal(20, life.q);
		Vector3 start = mob.transform.position, village = GameObject.Find("village").transform.position;
		// The spawn x must lie within 10 of -20, 40 or 10.
		Assert.Contains(new[] { -20f, 40, 10 }, x => System.Math.Abs(start.x - x) <= 10);
		Play(1);
		// Ten frames of 0.1 seconds should bring the zombie 0.1 closer to the village on the flat
		// plane, to three decimals.
		Assert.Equal(Distance(start, village) - 0.1f, Distance(mob.transform.position, village), 3);

		life.uron = true;
		Host.Frame(0.1f);
		Assert.Equal(new Color(1, 0, 0), life.t1.renderer.material.color);
		// The prefab's colour stays white, so the red tint applies only to the copy.
		Assert.Equal(new Color(1, 1, 1), ((lives)Colony.spawn.zom.GetComponent(typeof(lives))).t1.renderer.material.color);
		life.q = 0;
		Host.Frame(0.1f);
		Assert.True(mob == null);
		Assert.Equal(1, sb.zk);
		Assert.True(Colony.spawn.zom != null);
	}

	/// <summary>
	/// The y difference is ignored, so height does not affect the distance.
	/// </summary>
	static float Distance(Vector3 a, Vector3 b) { return (float)System.Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.z - b.z) * (a.z - b.z)); }

	[Fact]
	public void Defences()
	{
		var station = Add<domrem>("station");
		station.sc = house;
		station.lig = new GameObject("lamp");
		var spikes = Facing<trap>("trap", 0, -5);
		spikes.sc = station;
		spikes.yron = 3;
		spikes.namean = "spring";
		spikes.animobj = spikes.gameObject.AddComponent<Animation>();
		// At z -4.2 this zombie is 0.8 from the trap at z -5, and one second with yron 3 leaves q
		// at 7.
		lives first = Zombie(0, -4.2f);
		Play(1);
		Assert.Equal(7, first.q);
		Assert.Equal(1, house.sost);
		Assert.Equal("spring", spikes.animobj.playing);
		// This trap has no zombie near it, yet it still plays "spring" after one frame.
		var sprung = Facing<trap>("trap2", 5, 5);
		sprung.sc = station;
		sprung.namean = "spring";
		sprung.animobj = sprung.gameObject.AddComponent<Animation>();
		Host.Frame(0.1f);
		Assert.Equal("spring", sprung.animobj.playing);

		var tower = Facing<killmob>("tower", 20, 0);
		tower.ms = sb;
		tower.nado = 2;
		tower.ps = new GameObject("flash");
		sb.attack1 = 3;
		lives second = Zombie(20, 1);
		// At one unit from the tower, one frame is enough to leave q at 6 and attack1 at 1 (down
		// from 3).
		Assert.Equal(new[] { 6, 1 }, new[] { (int)second.q, sb.attack1 });
		Assert.True(tower.ps.active);
		Play(2);
		Assert.Equal(6, second.q);
		// Two more seconds do no further damage, and the flash goes off again.
		Assert.False(tower.ps.active);

		var ship = Add<ship>("spikes");
		Host.Frame(0.1f);
		Collider body = second.GetComponent(typeof(Collider)) as Collider;
		// A single OnTriggerStay is enough for five seconds to take q from 6 to 4; after
		// OnTriggerExit, another five seconds leave it at 4.
		ship.gameObject.SendMessage("OnTriggerStay", body);
		Play(5);
		Assert.Equal(4, second.q);
		ship.gameObject.SendMessage("OnTriggerExit", body);
		Play(5);
		Assert.Equal(4, second.q);
	}

	[Fact]
	public void GolemDefendsItsStation()
	{
		var golem = new GameObject("golem");
		golem.transform.position = new Vector3(0, 0, -50);
		golem.AddComponent<Collider>();
		golem.AddComponent<Animation>();
		var brain = golem.AddComponent<golem>();
		brain.th = golem;
		GameObject eyes = new GameObject("eyes");
		eyes.transform.parent = golem.transform;
		eyes.transform.localPosition = new Vector3(0, 0.3f, 0);
		brain.ms = eyes.AddComponent<gatt>();
		brain.ms.ms = brain;
		golem.active = false;
		var spawner = Facing<spawng>("station", 30, 0);
		spawner.sp = golem;
		Host.Frame(0.1f);
		GameObject guard = GameObject.Find("/golem");
		var guardBrain = guard.GetComponent(typeof(golem)) as golem;
		// The spawned copy's references must point at the copy, not at the inactive template.
		Assert.NotEqual(brain, guardBrain.ms.ms);
		Assert.Equal(guard, guardBrain.th);

		lives mob = Zombie(30, 3);
		Play(15);
		Assert.True(mob == null);
		Assert.Equal(1, sb.zk);
		Play(15);
		// Once the zombie is dead, the guard goes back to the station's position within 15
		// seconds.
		Assert.Equal(new Vector3(30, 0, 0), guard.transform.position);
		Assert.False(guardBrain.viz);
		Object.Destroy(spawner.gameObject);
		Host.Frame(0.1f);
		Assert.True(guard == null);
	}

	[Fact]
	public void ZombiesReachTheVillage()
	{
		var gate = Add<killvill>("village gate");
		gate.ms = house;
		gate.fail = new GameObject("fail") { active = false };
		// Starting at sost 2, the first zombie through lowers it to 1 without failing. The second
		// zombie sets fail active and zeroes iron, derevo and jitel.
		house.sost = 2;
		sb.iron = 5;
		Host.Frame(0.1f);
		lives first = Zombie(0, 0), second = Zombie(1, 0);
		gate.gameObject.SendMessage("OnTriggerEnter", first.GetComponent(typeof(Collider)));
		Host.Frame(0.1f);
		Assert.True(first == null);
		Assert.Equal(1, house.sost);
		Assert.False(gate.fail.active);
		gate.gameObject.SendMessage("OnTriggerEnter", second.GetComponent(typeof(Collider)));
		Host.Frame(0.1f);
		Assert.True(gate.fail.active);
		Assert.Equal(new[] { 0, 0, 0 }, new[] { sb.iron, sb.derevo, sb.jitel });

		gate.fail.active = false;
		house.sost = 1;
		sb.iron = 5;
		// Starting at sost 1, two zombies entering in the same frame also end in fail.
		foreach (lives mob in new[] { Zombie(0, 0), Zombie(1, 0) }) gate.gameObject.SendMessage("OnTriggerEnter", mob.GetComponent(typeof(Collider)));
		Host.Frame(0.1f);
		Assert.True(gate.fail.active);
		Assert.Equal(0, sb.iron);
	}
}
