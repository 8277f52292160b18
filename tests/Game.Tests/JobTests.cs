/*
 * Drives the game through the helpers of Playing, one test per job the player can do. A test boots
 * or enters a scene, then feeds Do command strings: wait with seconds, click or touch with object
 * names, and key with a key name. It then checks the static fields the scripts share, scene
 * objects found by name, printed lines and saved prefs. Objects copied at run time are looked up
 * by their name with (Clone). Timing checks bracket an event between two waits, such as the Info
 * scene loading between 1.9 and 2.1 s after the tap.
 */
using System.IO;
using Host;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>One test a job, played from the scene that holds it.</summary>
	public class JobTests : Playing
	{
		[Fact]
		public void Boot_SetsAFullScreen800x480ThenLoadsTheMenu ()
		{
			// Starting from a windowed 1024x768 makes the 800x480 full-screen check prove that
			// Boot itself set the screen.
			Screen.SetResolution (1024, 768, false);
			// Emptied so that the scene list holds only the lines printed by this Boot.
			printed.Clear ();
			Play.Boot (prefs);
			Assert.Equal (new[] { 800, 480 }, new[] { Screen.width, Screen.height });
			Assert.True (Screen.fullScreen);
			Assert.Equal (new[] { "scene Boot", "scene Menu" }, printed);
		}

		[Fact]
		public void Menu_ShowsTheSavedHighScoreAndSkullTotal ()
		{
			// Written before Boot so that the menu labels read these saved values, one key=value
			// pair a line.
			File.WriteAllText (prefs, "HighScore=1234\nDauLau=56\n");
			Play.Boot (prefs);
			Do ("wait 0.1");
			Assert.Equal ("1234", Label ("lb_HighScore"));
			Assert.Equal ("56", Label ("lb_DauLau"));
		}

		[Fact]
		public void Start_ClosesTheWallsThenOpensInfo_WithTheRunReset ()
		{
			ToMap ();
			Crate (3);
			Do ("wait 1", "key Escape", "wait 0.1");
			Assert.Equal ("Menu", Engine.scene);
			// Leaving a map after the crate turned the hero into hero 3 must still reset the run:
			// score and HScore 0, 4 hearts, demsoman -1, and hero one in both intCharacter and
			// CurrentHero.
			Assert.Equal (new[] { 0, 0, 4, -1, 1, 1 }, new[] { btn_Start.score, btn_Start.HScore, btn_Start.hearth, btn_Start.demsoman, btn_Start.intCharacter, HomDo.CurrentHero });
			Assert.Equal (0f, btn_Start.MapSpeed);
			Do ("click btn_Start");
			foreach (string wall in new[] { "Wall1(Clone)", "Wall2(Clone)" }) {
				Assert.Same (Find ("UI Root").transform, Find (wall).transform.parent);
				Assert.Equal (1.1f, Find (wall).transform.localScale.x);
			}
			// Info must not load before 1.9 s after the tap and must have loaded by 2.1 s.
			Do ("wait 1.9");
			Assert.Equal ("Menu", Engine.scene);
			Do ("wait 0.2");
			Assert.Equal ("Info", Engine.scene);
		}

		[Fact]
		public void Music_SwitchesIconAndVolume_AndIsSaved ()
		{
			Do ("wait 0.1");
			int was = btn_Music.n;
			// The toggle is checked from whichever state n holds: 1 - was turns 0 into 1 and 1
			// into 0.
			int now = 1 - was;
			Do ("click btn_Music", "wait 0.1");
			Assert.Equal (now, btn_Music.n);
			Assert.Equal (now, PlayerPrefs.GetInt ("a"));
			Assert.Equal (now, AudioListener.volume);
			Assert.Null (Find (was == 1 ? "MusicOn(Clone)" : "MusicOff(Clone)"));
			// n is put back before booting again, so only the saved pref a can bring the new state
			// back.
			btn_Music.n = was;
			Play.Boot (prefs);
			Do ("wait 0.1");
			Assert.NotNull (Find (now == 1 ? "MusicOn(Clone)" : "MusicOff(Clone)"));
			Assert.Equal (now, AudioListener.volume);
		}

		[Fact]
		public void Shop_NoticeOpensOnce_AndItsExitClosesIt ()
		{
			// A second tap while the notice is open must still leave a single copy.
			Do ("wait 0.1", "click btn_Shop", "click btn_Shop", "wait 0.1");
			Assert.Equal (1, Count ("bgThongBao(Clone)"));
			Do ("click btn_ExitThongBao", "wait 0.1");
			Assert.Equal (0, Count ("bgThongBao(Clone)"));
			Do ("click btn_Shop", "wait 0.1");
			Assert.Equal (1, Count ("bgThongBao(Clone)"));
		}

		[Fact]
		public void MoreGamesAndRate_OpenTheirStoreLinks ()
		{
			Do ("click btn_Moregame", "click btn_Vote");
			Assert.Equal (new[] { "market://details?id=com.example.moregames", "market://details?id=com.game.rambodietzombie" }, Engine.urls);
		}

		[Fact]
		public void Ads_InterstitialThenBannerAfter2s_EscapeQuitsMenuAndLeavesPlay ()
		{
			// The banner must come between 1.9 and 2.1 s, after the interstitial has already
			// loaded.
			Do ("wait 1.9");
			Assert.Contains ("ad interstitial loaded", printed);
			Assert.DoesNotContain ("ad banner shown 300x250", printed);
			Do ("wait 0.2");
			Assert.Contains ("ad banner shown 300x250", printed);
			ToMap ();
			Do ("key Escape", "wait 0.1");
			Assert.Equal ("Menu", Engine.scene);
			Assert.False (Engine.quit);
			// Escape on the menu quits, after which Play.Do reports false for any further command.
			Do ("key Escape");
			Assert.False (Play.Do ("wait 0.1"));
		}

		[Fact]
		public void Info_GoStartsMapOne_BackReturnsToTheMenu ()
		{
			Do ("click btn_Start", "wait 2.1", "click btn_BackMenu", "wait 0.1");
			Assert.Equal ("Menu", Engine.scene);
			ToMap ();
			Assert.Equal ("Gameplay", Engine.scene);
		}

		[Fact]
		public void MapSetup_SpeedsUpAndRecordsTheMap ()
		{
			ToMap ();
			Assert.Equal (0.01f, btn_Start.MapSpeed, 5);
			Assert.Equal (1, btn_Pause.CurrentMap);
			Assert.Equal (0, btn_Start.score);
		}

		[Fact]
		public void Hero_SpawnsWithItsIcon_AndTheCameraFollows ()
		{
			ToMap ();
			Assert.Same (Find ("UI Root").transform, Find ("iconSung1(Clone)").transform.parent);
			Find ("Character1(Clone)").transform.position = new Vector3 (1f, 0f, 0f);
			Do ("wait 0.05");
			// With the hero at x 1 and the camera at 3.5, the camera keeps 2.5 units ahead of the
			// hero.
			Assert.Equal (3.5f, Find ("Main Camera").transform.position.x);
		}

		[Fact]
		public void Jump_ByTapOrSpace_LockedUntilLanding_ShadowHidesMeanwhile ()
		{
			ToMap ();
			GameObject hero = Find ("Character1(Clone)");
			Do ("click btn_Nhay", "wait 0.05");
			Assert.Equal (300f, hero.GetComponent<Rigidbody2D> ().force.y);
			Assert.Equal ("CharNhay", hero.GetComponent<Animator> ().state);
			Assert.Equal (0f, Find ("bong1").GetComponent<SpriteRenderer> ().color.a);
			// A tap and Space while still in the air add nothing: the force stays at the first
			// jump's 300.
			Do ("click btn_Nhay", "key Space", "wait 0.7");
			Assert.Equal (300f, hero.GetComponent<Rigidbody2D> ().force.y);
			Assert.Equal ("CharRun1", hero.GetComponent<Animator> ().state);
			GameObject road = WaitFor (o => o.tag == "road");
			// Touching a road lands the hero. The shadow then shows again 0.35 below him, and the
			// next Space adds another 300, to 600.
			Do ("touch Character1(Clone) " + road.name, "wait 0.05");
			Assert.Equal (1f, Find ("bong1").GetComponent<SpriteRenderer> ().color.a);
			Assert.Equal (hero.transform.position.y - 0.35f, Find ("bong1").transform.position.y);
			Do ("key Space", "wait 0.05");
			Assert.Equal (600f, hero.GetComponent<Rigidbody2D> ().force.y);
		}

		[Fact]
		public void Shoot_ByTapOrK_FiresTheHerosBullet ()
		{
			ToMap ();
			float x = Find ("Character1(Clone)").transform.position.x;
			Do ("click btn_Shot");
			// Checked with no wait: the bullet exists 0.7 to the right of the hero as soon as the
			// click is handled, and it is gone within 0.55 s.
			Assert.Equal (x + 0.7f, Find ("DanThuong(Clone)").transform.position.x);
			Do ("wait 0.05");
			Assert.Equal ("CharShot1", Find ("Character1(Clone)").GetComponent<Animator> ().state);
			Do ("wait 0.5");
			Assert.Null (Find ("DanThuong(Clone)"));
			Do ("key K", "wait 0.05");
			Assert.Equal (x + 0.7f, Find ("DanThuong(Clone)").transform.position.x);
		}

		[Fact]
		public void Enemies_SpawnAndScroll_BulletsKillAndCount_ContactHurts ()
		{
			ToMap ();
			// Each kind of enemy must have moved left within 0.05 s of first showing.
			foreach (string name in new[] { "Zombie12(Clone)", "ZombieBay(Clone)", "Trap3(Clone)" }) {
				Transform enemy = WaitFor (name).transform;
				float x = enemy.position.x;
				Do ("wait 0.05");
				Assert.True (enemy.position.x < x);
			}
			// The flying zombie is checked for a tilt of 45 degrees on z.
			Assert.Equal (45f, WaitFor ("ZombieBay(Clone)").transform.localEulerAngles.z);
			GameObject zombie = WaitFor ("Zombie12(Clone)");
			Do ("click btn_Shot", "touch DanThuong(Clone) Zombie12(Clone)", "wait 0.05");
			// One bullet touching the zombie counts one kill, removes the zombie and leaves a
			// ZombieDie copy.
			Assert.Equal (1, btn_Start.EnemyKill);
			Assert.DoesNotContain (zombie, Engine.objects);
			Assert.NotNull (Find ("ZombieDie(Clone)"));
			Do ("touch Character1(Clone) Trap3(Clone)", "wait 0.05");
			// Trap contact takes one heart, from 4 to 3.
			Assert.Equal (3, btn_Start.hearth);
		}

		[Fact]
		public void Hearts_HitTakesOne_PickupAddsOne_ShownInMang ()
		{
			ToMap ();
			WaitFor ("Zombie12(Clone)");
			Do ("touch Character1(Clone) Zombie12(Clone)", "wait 0.05");
			Assert.Equal (3, btn_Start.hearth);
			// With 3 hearts Mang4 is hidden and Mang3 is still shown; a picked heart brings Mang4
			// back.
			Assert.False (Find ("Mang4").GetComponent<UISprite> ().enabled);
			Assert.True (Find ("Mang3").GetComponent<UISprite> ().enabled);
			GameObject heart = WaitFor ("Hearth(Clone)");
			Do ("touch Character1(Clone) Hearth(Clone)", "wait 0.05");
			Assert.Equal (4, btn_Start.hearth);
			Assert.True (Find ("Mang4").GetComponent<UISprite> ().enabled);
			Do ("wait 1.1");
			// The picked heart must be gone within 1.15 s of the touch.
			Assert.DoesNotContain (heart, Engine.objects);
		}

		[Fact]
		public void Crate_BurstsAndTurnsTheHeroIntoItsPick ()
		{
			ToMap ();
			Crate (3);
			Assert.Equal ("HomDoNo", Find ("HomDo(Clone)").GetComponent<Animator> ().state);
			Assert.Equal (3, HomDo.CurrentHero);
			// Crate(3) swaps hero one for exactly one Character3, and hero one's icon for
			// iconSung3.
			Assert.Equal (1, Count ("Character3(Clone)"));
			Assert.Null (Find ("Character1(Clone)"));
			Assert.NotNull (Find ("iconSung3(Clone)"));
			Assert.Null (Find ("iconSung1(Clone)"));
		}

		[Fact]
		public void Ground_RoadsAndDecorations_ScrollAndRecycle ()
		{
			ToMap ();
			Transform floor = Find ("Floor1").transform;
			float x = floor.position.x;
			Do ("wait 1");
			Assert.True (floor.position.x < x);
			GameObject road = WaitFor (o => o.tag == "road");
			x = road.transform.position.x;
			Assert.True (Find ("RandomRoadPoint").transform.position.x > Find ("Main Camera").transform.position.x);
			GameObject decoration = WaitFor (o => o.name.StartsWith ("Sub"));
			Do ("wait 3.1");
			// After 4.1 s in all, the floor has been moved back ahead of the camera, the road has
			// scrolled left and the decoration has been removed.
			Assert.True (floor.position.x > Find ("Main Camera").transform.position.x);
			Assert.True (road.transform.position.x < x);
			Assert.DoesNotContain (decoration, Engine.objects);
		}

		[Fact]
		public void Score_20ASecond_HighScoreSaved_ClearAt50s_NextMap ()
		{
			ToMap ();
			Do ("wait 1");
			// 20 points a second gives about 20 after 1 s; the test accepts 20 to 23.
			Assert.InRange (btn_Start.HScore, 20, 23);
			Assert.Equal (btn_Start.HScore.ToString (), Label ("Score"));
			Assert.Equal (btn_Start.HScore, PlayerPrefs.GetInt ("HighScore"));
			// The clear must come between 49.8 and 50 s into the map, and the next map must be
			// loaded by 51 s.
			Do ("wait 48.8");
			Assert.False (GameControl1.quaman);
			Do ("wait 0.2");
			Assert.True (GameControl1.quaman);
			Assert.Same (Find ("UI Root").transform, Find ("Clear(Clone)").transform.parent);
			Do ("wait 1");
			Assert.Equal ("Gameplay2", Engine.scene);
		}

		[Fact]
		public void Death_ByPitOrBatFloor_EndsTheRun ()
		{
			ToMap ();
			Crate (2);
			// Hero two falls into the pit. After a retry, hero one touches the bat floor, which
			// kills him outright with hearts at 0.
			Do ("touch Character2(Clone) FloorDie", "wait 0.05");
			Assert.True (Find ("FloorDie").GetComponent<AudioSource> ().isPlaying);
			Assert.False (btn_Start.isStart);
			Assert.NotNull (Find ("KhungLose(Clone)"));
			Do ("click btn_Retry", "wait 0.1", "touch Character1(Clone) FloorBat", "wait 0.05");
			Assert.True (Character.isDie2);
			Assert.Equal (0, btn_Start.hearth);
			Assert.Equal ("CharDie", Find ("Character1(Clone)").GetComponent<Animator> ().state);
			Assert.NotNull (Find ("KhungLose(Clone)"));
		}

		[Fact]
		public void Pause_StopsPlay_ContinueResumes_MenuLeaves ()
		{
			ToMap ();
			Do ("click btn_Pause");
			// While paused, the score stands still for a whole second; Continue lets it grow
			// again.
			int score = btn_Start.HScore;
			Do ("wait 1");
			Assert.Equal (score, btn_Start.HScore);
			Assert.NotNull (Find ("bgPause(Clone)"));
			Do ("click btn_Continue", "wait 0.1");
			Assert.True (btn_Start.HScore > score);
			Assert.Null (Find ("bgPause(Clone)"));
			// Two pause taps in a row resume play and leave no pause panel.
			Do ("click btn_Pause", "click btn_Pause", "wait 0.1");
			Assert.True (btn_Start.isStart);
			Assert.Null (Find ("bgPause(Clone)"));
			Do ("click btn_Pause", "click btn_Menu", "wait 0.1");
			Assert.Equal ("Menu", Engine.scene);
		}

		[Fact]
		public void LoseScreen_ShowsScoreAndKills_SavesSkulls_RetryOrHome ()
		{
			ToMap ();
			WaitFor ("Zombie12(Clone)");
			// One kill and then a fall: the lose panel shows the score and 1 kill, and the kill is
			// saved as one skull in DauLau.
			Do ("click btn_Shot", "touch DanThuong(Clone) Zombie12(Clone)", "touch Character1(Clone) FloorDie", "wait 0.1");
			Assert.Equal (btn_Start.HScore.ToString (), Label ("lb_Score"));
			Assert.Equal ("1", Label ("lb_EnemyKill"));
			Assert.Equal (1, PlayerPrefs.GetInt ("DauLau"));
			Assert.Equal ("ad banner shown 300x250", printed.FindLast (line => line.StartsWith ("ad banner")));
			Do ("click btn_Retry", "wait 0.1");
			Assert.Equal ("Gameplay", Engine.scene);
			Assert.Equal (new[] { 4, 0 }, new[] { btn_Start.hearth, btn_Start.EnemyKill });
			Do ("touch Character1(Clone) FloorDie", "wait 0.1", "click btn_Home", "wait 0.1");
			Assert.Equal ("Menu", Engine.scene);
			// Going home hides the banner, and the menu shows the saved skull count.
			Assert.Equal ("ad banner hidden", printed.FindLast (line => line.StartsWith ("ad banner")));
			Assert.Equal ("1", Label ("lb_DauLau"));
		}

		[Fact]
		public void ViewportCamera_FitsBetweenItsMarkers ()
		{
			Do ("wait 0.1");
			// At 48 pixels a unit, 2 units is 96 pixels either side of x 400, giving 304 to 496
			// and width 192. 1.5 units is 72 pixels either side of y 240, giving 168 to 312 and
			// height 144.
			Camera view = Find ("Viewport Camera").GetComponent<Camera> ();
			// The main camera shows 10 units on 480 pixels; the markers stand 2 and 1.5 units out.
			Assert.Equal (new Rect (304f / 800f, 168f / 480f, 192f / 800f, 144f / 480f), view.rect);
			Assert.Equal (0.3f, view.orthographicSize, 5);
		}
	}
}
