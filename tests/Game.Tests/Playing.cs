using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Host;
using UnityEngine;
using Xunit;

// The scripts share static state, as they do across Unity's scenes.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Game.Tests
{
	/// <summary>
	/// Each test boots the game the way the host does, with saved values of its own, plays it with
	/// the host's commands, and ends with no script having thrown.
	/// </summary>
	public abstract class Playing : IDisposable
	{
		protected readonly List<string> printed = new List<string> ();
		protected readonly string prefs = Path.GetTempFileName ();

		protected Playing ()
		{
			Engine.Output = printed.Add;
			// A new process starts with the scripts' flags down; a test before may have left some up.
			foreach (Type script in typeof (btn_Start).Assembly.GetTypes ())
				foreach (FieldInfo flag in script.GetFields (BindingFlags.Public | BindingFlags.Static))
					if (script.Namespace == null && flag.FieldType == typeof (bool))
						flag.SetValue (null, false);
			UnityEngine.Random.InitState (7);
			Play.Boot (prefs);
		}

		public void Dispose ()
		{
			Engine.Output = Console.WriteLine;
			File.Delete (prefs);
			Assert.Equal ("", string.Join ("\n", printed.FindAll (line => line.StartsWith ("error"))));
		}

		protected static void Do (params string[] commands)
		{
			foreach (string command in commands)
				Play.Do (command);
		}

		protected static GameObject Find (string name)
		{
			return GameObject.Find (name);
		}

		protected static int Count (string name)
		{
			return Engine.objects.FindAll (o => o.name == name).Count;
		}

		protected static string Label (string name)
		{
			return Find (name).GetComponent<UILabel> ().text;
		}

		/// <summary>The clone of the hero in play, as the scripts name it.</summary>
		protected static string Hero {
			get { return HomDo.CurrentHero == 6 ? "Robot(Clone)" : "Character" + HomDo.CurrentHero + "(Clone)"; }
		}

		/// <summary>From the Menu through Start and the Info screen's Go into map 1.</summary>
		protected static void ToMap ()
		{
			Do ("wait 0.1", "click btn_Start", "wait 2.1", "click btn_Go", "wait 0.1");
		}

		/// <summary>Plays on until such an object is in the scene and has lived one frame.</summary>
		protected static GameObject WaitFor (Predicate<GameObject> match)
		{
			for (int frame = 0; frame < 45 * 60; frame++) {
				GameObject go = Engine.objects.Find (match);
				Engine.Frame ();
				if (go != null)
					return go;
			}
			throw new Xunit.Sdk.XunitException ("nothing of the kind came");
		}

		protected static GameObject WaitFor (string name)
		{
			return WaitFor (o => o.name == name);
		}

		/// <summary>Seeds Unity's random numbers so that the next Range (0, n) gives want.</summary>
		protected static void NextRange (int n, int want)
		{
			for (int seed = 0; ; seed++) {
				UnityEngine.Random.InitState (seed);
				if (UnityEngine.Random.Range (0, n) == want) {
					UnityEngine.Random.InitState (seed);
					return;
				}
			}
		}

		/// <summary>A crate drops, the hero bursts it and its pick (0 to 5) lands on that hero.</summary>
		protected static void Crate (int hero)
		{
			NextRange (1500, 1);
			WaitFor ("HomDo(Clone)");
			NextRange (6, hero - 1);
			Do ("touch " + Hero + " HomDo(Clone)", "wait 0.1");
		}
	}
}
