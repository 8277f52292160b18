// The host's part, which Unity plays in the real game: it boots the first scene, then passes the
// player's typed commands to the scripts as taps, keys, contacts and the passing of time.
using System;
using System.Globalization;
using System.Text;
using UnityEngine;

namespace Host
{
	public static class Play
	{
		public static void Main ()
		{
			Boot (Environment.GetEnvironmentVariable ("GAME_PREFS") ?? "game.prefs");
			string line;
			while ((line = Console.ReadLine ()) != null && Do (line)) {
			}
		}

		/// <summary>Builds the boot scene with its saved values in prefsFile and runs its first frame.</summary>
		public static void Boot (string prefsFile)
		{
			Scenes.Register ();
			PlayerPrefs.file = prefsFile;
			Engine.errors = 0;
			Engine.quit = false;
			Engine.urls.Clear ();
			Engine.Load ("Boot");
			Engine.Frame ();
		}

		/// <summary>Runs one command; false once the game has quit.</summary>
		public static bool Do (string line)
		{
			string[] words = line.Trim ().Split (new[] { ' ' }, 2);
			string arg = words.Length > 1 ? words [1].Trim () : "";
			float seconds;
			KeyCode key;
			if (words [0] == "click")
				Click (arg);
			else if (words [0] == "key" && Enum.TryParse (arg, out key))
				Engine.Press (key);
			else if (words [0] == "touch")
				Touch (arg.Split (new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
			else if (words [0] == "wait" && float.TryParse (arg, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
				Engine.Run (seconds);
			else if (words [0] == "show")
				Show ();
			else if (words [0] != "")
				Engine.Print ("unknown command: " + line.Trim () + " (click NAME, key Space|K|Escape, touch A B, wait SECONDS, show)");
			return !Engine.quit;
		}

		/// <summary>The object gets OnMouseDown, then OnClick, only while its collider is enabled.</summary>
		static void Click (string name)
		{
			GameObject go = Found (name);
			if (go == null)
				return;
			BoxCollider box = go.GetComponent<BoxCollider> ();
			if (box == null || !box.enabled) {
				Engine.Print (name + " takes no taps");
				return;
			}
			Engine.Send (go, "OnMouseDown", null);
			Engine.Send (go, "OnClick", null);
		}

		/// <summary>A trigger on either side makes it a trigger contact, else a collision.</summary>
		static void Touch (string[] names)
		{
			if (names.Length != 2) {
				Engine.Print ("touch takes two names");
				return;
			}
			GameObject a = Found (names [0]);
			GameObject b = Found (names [1]);
			if (a == null || b == null)
				return;
			Collider2D ca = a.GetComponent<Collider2D> ();
			Collider2D cb = b.GetComponent<Collider2D> ();
			if (ca == null || cb == null) {
				Engine.Print ((ca == null ? a : b).name + " has no collider");
			} else if (ca.isTrigger || cb.isTrigger) {
				Engine.Send (a, "OnTriggerEnter2D", cb);
				Engine.Send (b, "OnTriggerEnter2D", ca);
			} else {
				Engine.Send (a, "OnCollisionEnter2D", new Collision2D { gameObject = b });
				Engine.Send (b, "OnCollisionEnter2D", new Collision2D { gameObject = a });
			}
		}

		static GameObject Found (string name)
		{
			GameObject go = GameObject.Find (name);
			if (go == null)
				Engine.Print ("no object " + name);
			return go;
		}

		/// <summary>One line an object: its name, position and what its components show.</summary>
		static void Show ()
		{
			Engine.Print ("scene " + Engine.scene + ":");
			foreach (GameObject go in Engine.objects) {
				StringBuilder s = new StringBuilder ("  " + go.name + " " + go.transform.position);
				UILabel label = go.GetComponent<UILabel> ();
				if (label != null)
					s.Append (" label \"" + label.text + "\"");
				UISprite sprite = go.GetComponent<UISprite> ();
				if (sprite != null)
					s.Append (sprite.enabled ? " shown" : " hidden");
				SpriteRenderer renderer = go.GetComponent<SpriteRenderer> ();
				if (renderer != null)
					s.Append (" alpha " + renderer.color.a.ToString ("0.##", CultureInfo.InvariantCulture));
				Animator animator = go.GetComponent<Animator> ();
				if (animator != null && animator.state != null)
					s.Append (" playing " + animator.state);
				AudioSource audio = go.GetComponent<AudioSource> ();
				if (audio != null && audio.isPlaying)
					s.Append (" sound on");
				Camera camera = go.GetComponent<Camera> ();
				if (camera != null)
					s.Append (" camera rect " + camera.rect);
				Engine.Print (s.ToString ());
			}
		}
	}
}
