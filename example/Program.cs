using System;
using System.Globalization;
using UnityEngine;

// Plays the colony level at a fixed step, reading commands from standard input until it ends:
// "click PATH" sends OnMouseUp to that object, "wait SECONDS" plays that many seconds of frames,
// "key NAME" releases that key in the next frame. After each command it prints what the screen shows.
public static class Program
{
	/// <summary>
	/// Seconds per frame. For example, "wait 2.5" plays Round(25) = 25 frames, and "wait 0.04"
	/// plays none.
	/// </summary>
	const float Step = 0.1f;

	public static void Main()
	{
		Application.loadedLevel = Colony.Level;
		Application.loadedLevelName = "colony";
		Colony.Build();
		Host.Frame(Step);
		Print();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			// Only the first space splits, so a path may hold spaces, as in "click /Directional
			// light".
			string[] words = line.Trim().Split(' ', 2);
			string arg = words.Length > 1 ? words[1] : "";
			float seconds = 0;
			if (words[0] == "click")
			{
				GameObject target = GameObject.Find(arg);
				if (target == null) Console.WriteLine("no object " + arg);
				else target.SendMessage("OnMouseUp");
			}
			else if (words[0] == "key")
			{
				if (Enum.TryParse(arg, out KeyCode key)) Host.ReleaseKey(key);
				else Console.WriteLine("no key " + arg);
			}
			else if (words[0] != "wait") Console.WriteLine("commands: click PATH, wait SECONDS, key NAME");
			else if (!float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) Console.WriteLine("wait needs a number of seconds");
			// Every command other than wait plays exactly one frame, including unknown commands. A
			// wait with a bad number keeps seconds at 0 and plays no frames.
			int frames = words[0] == "wait" ? (int)Math.Round(seconds / Step) : 1;
			for (int f = 0; f < frames; f++) Host.Frame(Step);
			Print();
		}
	}

	static void Print()
	{
		sbor sb = Colony.sb;
		Console.WriteLine("people " + sb.guij.text + "  wood " + sb.guid.text + "  wheat " + sb.guip.text + "  coal " + sb.guic.text
			+ "  iron " + sb.guii.text + "  glass " + sb.guig.text + "  lat " + sb.guil.text + "  mex " + sb.guim.text + "  attack " + sb.guia1.text);
		Console.WriteLine("clock " + (int)sb.time + "  night " + sb.night + "  goal: people " + Colony.goal.tj.text + "  wheat " + Colony.goal.tp.text
			+ "  wood " + Colony.goal.td.text + (Colony.goal.win.active ? "  WON" : "") + (Application.asked != null ? "  level asked: " + Application.asked : ""));
	}
}
