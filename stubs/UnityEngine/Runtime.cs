// Stand-in for the Unity engine's static services: Application, Screen, PlayerPrefs (kept in a
// small text file that the host names), Random, Time (one frame = 1/60 s), WaitForSeconds, Input,
// KeyCode and Debug.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Application
	{
		/// <summary>The scene changes at the end of the frame.</summary>
		public static void LoadLevel (string name)
		{
			Engine.LoadAtEndOfFrame (name);
		}

		public static void OpenURL (string url)
		{
			Engine.urls.Add (url);
			Engine.Print ("open " + url);
		}

		public static void Quit ()
		{
			Engine.quit = true;
			Engine.Print ("quit");
		}
	}

	public static class Screen
	{
		public static int width = 1024;
		public static int height = 768;
		public static bool fullScreen;

		public static void SetResolution (int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
			fullScreen = fullscreen;
		}
	}

	public static class PlayerPrefs
	{
		static string path;
		static readonly Dictionary<string, int> values = new Dictionary<string, int> ();

		/// <summary>The file the values are kept in; setting it reads what it holds.</summary>
		public static string file {
			get { return path; }
			set {
				path = value;
				values.Clear ();
				if (File.Exists (path))
					foreach (string line in File.ReadAllLines (path)) {
						int at = line.LastIndexOf ('=');
						int v;
						if (at > 0 && int.TryParse (line.Substring (at + 1), out v))
							values [line.Substring (0, at)] = v;
					}
			}
		}

		public static int GetInt (string key)
		{
			return GetInt (key, 0);
		}

		public static int GetInt (string key, int defaultValue)
		{
			int v;
			return values.TryGetValue (key, out v) ? v : defaultValue;
		}

		public static void SetInt (string key, int value)
		{
			int v;
			if (values.TryGetValue (key, out v) && v == value)
				return;
			values [key] = value;
			if (path != null) {
				List<string> lines = new List<string> ();
				foreach (KeyValuePair<string, int> p in values)
					lines.Add (p.Key + "=" + p.Value);
				File.WriteAllLines (path, lines);
			}
		}
	}

	public static class Random
	{
		static System.Random random = new System.Random ();

		public static void InitState (int seed)
		{
			random = new System.Random (seed);
		}

		/// <summary>max is excluded; min when max is not above it.</summary>
		public static int Range (int min, int max)
		{
			return max <= min ? min : random.Next (min, max);
		}

		/// <summary>Both ends included.</summary>
		public static float Range (float min, float max)
		{
			return min + (float)random.NextDouble () * (max - min);
		}
	}

	public static class Time
	{
		public static float deltaTime {
			get { return 1f / 60f; }
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public enum KeyCode
	{
		Space,
		K,
		Escape
	}

	public static class Input
	{
		/// <summary>True during the one frame after the host pressed the key.</summary>
		public static bool GetKeyDown (KeyCode key)
		{
			return Engine.down.Contains (key);
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Engine.Print ("log " + message);
		}
	}
}
