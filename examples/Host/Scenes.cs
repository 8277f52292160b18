// The scenes and prefabs that the Unity editor would hold, built in code with the names the scripts
// look up and their public fields wired. No art: a sprite is a blank placeholder.
using System;
using System.Reflection;
using UnityEngine;

namespace Host
{
	/// <summary>
	/// Every builder runs inside Engine.Load, which clears the old scene first and calls Awake on
	/// new scripts only after the builder returns, so builders can add and wire components in any
	/// order. Register has to run before any of these scene names is loaded: Load prints and counts
	/// an error for a name that AddScene never stored.
	/// </summary>
	public static class Scenes
	{
		/// <summary>
		/// Indexed by map number minus one, so map 3 gets GameControl3.
		/// </summary>
		static readonly Type[] controls = { typeof (GameControl1), typeof (GameControl2), typeof (GameControl3), typeof (GameControl4), typeof (GameControl5) };
		/// <summary>
		/// Each map has two floors, one after the other: map m uses entries 2m-2 and 2m-1, so map 3
		/// gets Floor3 and Floor33.
		/// </summary>
		static readonly Type[] floors = { typeof (Floor1), typeof (Floor11), typeof (Floor2), typeof (Floor22), typeof (Floor3), typeof (Floor33), typeof (Floor4), typeof (Floor44), typeof (Floor5), typeof (Floor55) };
		/// <summary>
		/// Map m's zombie prefab is entry m-1, so map 1 spawns Zombie12. These are only names;
		/// every one of them gets the Zombie script.
		/// </summary>
		static readonly string[] zombies = { "Zombie12", "Zombie21", "Zombie31", "Zombie41", "Zombie51" };

		public static void Register ()
		{
			Engine.AddScene ("Boot", () => new GameObject ("Boot").AddComponent<NewBehaviourScript> ());
			Engine.AddScene ("Menu", Menu);
			Engine.AddScene ("Info", Info);
			// Map 1 is registered as plain Gameplay; maps 2 to 5 get their number appended.
			Engine.AddScene ("Gameplay", () => Map (1));
			for (int n = 2; n <= 5; n++) {
				// Each lambda must capture its own copy. A lambda that captured n itself would
				// share the one loop variable and, run after the loop, see n at 6 for every scene.
				int map = n;
				Engine.AddScene ("Gameplay" + map, () => Map (map));
			}
		}

		static void Menu ()
		{
			Common ();
			btn_Start start = Button ("btn_Start", 0f, 0f).AddComponent<btn_Start> ();
			start.wall1 = Prefab ("Wall1");
			start.wall2 = Prefab ("Wall2");
			btn_Music music = Button ("btn_Music", 3f, 2f).AddComponent<btn_Music> ();
			music.sound = Prefab ("MusicOn");
			music.notsound = Prefab ("MusicOff");
			music.AmLuong = Make ("AmLuong", 3f, 2f).transform;
			// One notice prefab is shared: the shop button holds it, and its exit button is built
			// as its child, so the button goes along whenever the notice is copied.
			GameObject notice = Prefab ("bgThongBao");
			Child (notice, "btn_ExitThongBao").AddComponent<btn_ExitThongBao> ();
			Button ("btn_Shop", 3f, 1f).AddComponent<btn_Shop> ().bgThongBao = notice;
			Button ("btn_Moregame", 3f, 0f).AddComponent<btn_Moregame> ();
			Button ("btn_Vote", 3f, -1f).AddComponent<Vote> ();
			Label ("lb_HighScore", -3f, 2f).AddComponent<lb_HighScore> ();
			Label ("lb_DauLau", -3f, 1.5f).AddComponent<lb_DauLau> ();
			new GameObject ("admob").AddComponent<admob> ();
			GameObject view = new GameObject ("Viewport Camera");
			view.AddComponent<Camera> ();
			UIViewport viewport = view.AddComponent<UIViewport> ();
			viewport.topLeft = Make ("ViewportTopLeft", -2f, 1.5f).transform;
			viewport.bottomRight = Make ("ViewportBottomRight", 2f, -1.5f).transform;
		}

		static void Info ()
		{
			Common ();
			Button ("btn_Go", 2f, -1f).AddComponent<btn_Go> ();
			Button ("btn_BackMenu", -2f, -1f).AddComponent<btn_BackMenu> ();
		}

		/// <summary>One of the five maps; they differ in their GameControl, floors and zombie.</summary>
		static void Map (int map)
		{
			Common ();
			new GameObject ("GameControl").AddComponent (controls [map - 1]);
			GameObject[] icons = new GameObject[6];
			// Icon i+1 lands at index i, the order SpawnChar is wired in below.
			for (int i = 0; i < 6; i++) {
				icons [i] = Prefab ("iconSung" + (i + 1));
				icons [i].AddComponent<IconSung> ();
			}
			GameObject clear = Prefab ("Clear");
			GameObject lose = Prefab ("KhungLose");
			Child (lose, "btn_Retry").AddComponent<btn_Retry> ();
			Child (lose, "btn_Home").AddComponent<btn_Home> ();
			Child (lose, "lb_Score").AddComponent<UILabel> ().gameObject.AddComponent<lb_Score> ();
			Child (lose, "lb_EnemyKill").AddComponent<UILabel> ().gameObject.AddComponent<lb_EnemyKill> ();
			GameObject[] heroes = new GameObject[6];
			Type[] heroScripts = { typeof (Character), typeof (Character2), typeof (Character3), typeof (Character4), typeof (Character5), typeof (Robot4) };
			for (int i = 0; i < 6; i++) {
				// Indices 0 to 4 become Character1 to Character5, tagged character; index 5 is the
				// Robot, tagged Robot, with the Robot4 script from heroScripts.
				heroes [i] = Body (i < 5 ? "Character" + (i + 1) : "Robot", i < 5 ? "character" : "Robot");
				Component hero = heroes [i].AddComponent (heroScripts [i]);
				// Wire skips any field a script does not declare, so all six can be offered the
				// same set. Every hero points back to hero one and to the first icon for both icon
				// fields.
				Wire (hero, "jumpHeigh", 300f);
				Wire (hero, "QuaMan", clear);
				Wire (hero, "retry", lose);
				Wire (hero, "character1", heroes [0]);
				Wire (hero, "iconSung", icons [0]);
				Wire (hero, "iconSung1", icons [0]);
			}
			SpawnChar spawn = new GameObject ("SpawnChar").AddComponent<SpawnChar> ();
			for (int i = 0; i < 6; i++) {
				// char1 to char6 and icon1 to icon6 follow the array order, so charN and iconN
				// belong to the same hero.
				Wire (spawn, "char" + (i + 1), heroes [i]);
				Wire (spawn, "icon" + (i + 1), icons [i]);
			}
			Label ("Score", 0f, 2.5f).AddComponent<Score> ();
			Label ("txtTimeChar", 0.5f, 2.1f).AddComponent<txtTimeChar> ();
			// Four life markers run from x -3.6 to -2.4 in steps of 0.4: i = 1 gives -4 + 0.4 =
			// -3.6.
			for (int i = 1; i <= 4; i++)
				Make ("Mang" + i, -4f + 0.4f * i, 2.5f).AddComponent<UISprite> ();
			Make ("PointState", -3f, 2.5f);
			new GameObject ("HearthController").AddComponent<HearthController> ().retry = lose;
			GameObject pause = Prefab ("bgPause");
			Child (pause, "btn_Continue").AddComponent<btn_Continue> ();
			Child (pause, "btn_Menu").AddComponent<btn_Menu> ();
			Button ("btn_Pause", 4f, 2.5f).AddComponent<btn_Pause> ().bgPause = pause;
			Button ("btn_Nhay", -4f, -2f).AddComponent<btn_Nhay> ().gameObject.AddComponent<AudioSource> ();
			btn_Shot shot = Button ("btn_Shot", 4f, -2f).AddComponent<btn_Shot> ();
			// Each bullet prefab is named and tagged after its script, so DanThuong's copies carry
			// the tag DanThuong.
			shot.danthuong = Bullet (typeof (DanThuong));
			shot.dan2 = Bullet (typeof (DanNhanh));
			shot.dan3 = Bullet (typeof (DanToa));
			shot.dan4 = Bullet (typeof (DanBazoka));
			shot.dan5 = Bullet (typeof (DanLua));
			Make ("bong1", -2f, -0.35f).AddComponent<SpriteRenderer> ().gameObject.AddComponent<Bong> ();
			Make ("bong2", -2.2f, -1f).AddComponent<SpriteRenderer> ().gameObject.AddComponent<Bong2> ();
			Make ("RandomRoadPoint", 4f, 0f).AddComponent<ObjectRoad> ();
			SpawnRoad roads = new GameObject ("SpawnRoad").AddComponent<SpawnRoad> ();
			// Ten road prefabs, Road1 to Road10, all tagged road; the tests find a road by that
			// tag.
			roads.road = new GameObject[10];
			for (int i = 0; i < 10; i++) {
				roads.road [i] = Prefab ("Road" + (i + 1));
				roads.road [i].tag = "road";
				roads.road [i].AddComponent<Collider2D> ();
				roads.road [i].AddComponent<Road> ();
			}
			Make (floors [2 * map - 2].Name, 0f, -0.38f).AddComponent (floors [2 * map - 2]);
			Make (floors [2 * map - 1].Name, 8f, -0.36f).AddComponent (floors [2 * map - 1]);
			// The pit below the floors is a trigger tagged FloorDie; FloorBat above it has a solid
			// collider.
			GameObject pit = Make ("FloorDie", 0f, -4f);
			pit.tag = "FloorDie";
			pit.AddComponent<Collider2D> ().isTrigger = true;
			pit.AddComponent<AudioSource> ();
			pit.AddComponent<FloorDie> ();
			GameObject bat = Make ("FloorBat", 0f, -3f);
			bat.tag = "FloorBat";
			bat.AddComponent<Collider2D> ();
			HomDo box = Body ("HomDo", "Untagged").AddComponent<HomDo> ();
			// The crate's vatpham is the very heroes array SpawnChar gets, so one index means the
			// same hero for both.
			box.vatpham = heroes;
			box.VoKinh = Prefab ("VoKinh");
			new GameObject ("SpawnBox").AddComponent<SpawnBox> ().box = box.gameObject;
			GameObject heart = Prefab ("Hearth");
			heart.AddComponent<Collider2D> ().isTrigger = true;
			heart.AddComponent<AudioSource> ();
			heart.AddComponent<Hearth> ();
			new GameObject ("SpawnHearth").AddComponent<SpawnHearth> ().hearth = heart;
			new GameObject ("SpawnSub1").AddComponent<SpawnSub1> ().sub1 = Prefab ("Sub1").AddComponent<Destroy2> ().gameObject;
			new GameObject ("SpawnSub2").AddComponent<SpawnSub2> ().sub1 = Prefab ("Sub2").AddComponent<Destroy3> ().gameObject;
			GameObject trapno = Prefab ("TrapNo");
			// The trap array is shared with SpawnTrap below, and every trap holds the same TrapNo
			// prefab.
			GameObject[] traps = { Prefab ("Trap3"), Prefab ("Trap4") };
			foreach (GameObject trap in traps) {
				trap.AddComponent<SpriteRenderer> ();
				trap.AddComponent<Rigidbody2D> ();
				trap.AddComponent<Collider2D> ();
				trap.AddComponent<AudioSource> ();
				trap.AddComponent<Trap> ().trapno = trapno;
			}
			new GameObject ("SpawnTrap").AddComponent<SpawnTrap> ().trap = traps;
			GameObject blood = Prefab ("MatMau");
			blood.AddComponent<Destroy1> ();
			GameObject dead = Prefab ("ZombieDie");
			dead.AddComponent<Destroy4> ();
			// The blood and death prefabs are made once and passed to both the map's zombie and
			// the flying zombie.
			GameObject zombie = Zombie (zombies [map - 1], typeof (Zombie), blood, dead);
			new GameObject ("SpawnZombie").AddComponent<SpawnZombie> ().zombie = new[] { zombie };
			new GameObject ("SpawnZombie1").AddComponent<SpawnZombie1> ().zombie = new[] { zombie };
			new GameObject ("SpawnZombieBay").AddComponent<SpawnZombieBay> ().zombie = Zombie ("ZombieBay", typeof (ZombieBay), blood, dead);
		}

		static void Common ()
		{
			// Every scene gets a main camera tagged MainCamera, 10 units back on z, and an empty
			// UI Root. The tests expect shown panels such as Clear and KhungLose to sit under UI
			// Root.
			GameObject camera = new GameObject ("Main Camera");
			camera.tag = "MainCamera";
			camera.transform.position = new Vector3 (0f, 0f, -10f);
			camera.AddComponent<Camera> ();
			new GameObject ("UI Root");
		}

		static GameObject Make (string name, float x, float y)
		{
			GameObject go = new GameObject (name);
			go.transform.position = new Vector3 (x, y, 0f);
			return go;
		}

		static GameObject Prefab (string name)
		{
			return new GameObject (name, true);
		}

		/// <summary>A button: NGUI and Unity both need a collider to deliver a tap.</summary>
		static GameObject Button (string name, float x, float y)
		{
			GameObject go = Make (name, x, y);
			go.AddComponent<BoxCollider> ();
			return go;
		}

		static GameObject Label (string name, float x, float y)
		{
			GameObject go = Make (name, x, y);
			go.AddComponent<UILabel> ();
			return go;
		}

		/// <summary>A child of a prefab, copied with it; its collider lets the buttons among them take taps.</summary>
		static GameObject Child (GameObject parent, string name)
		{
			// The child is built as a prefab of its own, then parented. Engine.Copy copies a
			// source's transform children, which is how the child comes along with its parent.
			GameObject go = Prefab (name);
			go.AddComponent<BoxCollider> ();
			go.transform.parent = parent.transform;
			return go;
		}

		/// <summary>A prefab with a body, as heroes and the crate have.</summary>
		static GameObject Body (string name, string tag)
		{
			GameObject go = Prefab (name);
			// The tag tells the kinds apart: character for Character1 to Character5, Robot for the
			// robot, Untagged for the crate.
			go.tag = tag;
			go.AddComponent<Animator> ();
			go.AddComponent<Rigidbody2D> ();
			go.AddComponent<Collider2D> ();
			go.AddComponent<AudioSource> ();
			return go;
		}

		static GameObject Bullet (Type script)
		{
			GameObject go = Prefab (script.Name);
			go.tag = script.Name;
			go.AddComponent<Collider2D> ().isTrigger = true;
			go.AddComponent (script);
			return go;
		}

		static GameObject Zombie (string name, Type script, GameObject blood, GameObject dead)
		{
			GameObject go = Prefab (name);
			go.tag = "Zombie";
			go.AddComponent<Rigidbody2D> ();
			go.AddComponent<Collider2D> ();
			Component zombie = go.AddComponent (script);
			Wire (zombie, "matmau", blood);
			Wire (zombie, "die", dead);
			return go;
		}

		/// <summary>Sets a public field that this script declares, as the editor's inspector does.</summary>
		static void Wire (Component script, string field, object value)
		{
			// GetField with only a name finds public fields alone and matches case exactly, so a
			// private or misspelled field is skipped without notice. A field whose type cannot
			// take the value makes SetValue throw.
			FieldInfo f = script.GetType ().GetField (field);
			if (f != null)
				f.SetValue (script, value);
		}
	}
}
