/*
 * Checks the rules the jobs rest on, using the same Playing helpers as the job tests. It covers
 * the heart limits, each special hero's ammo, the robot's timer, shadow offsets, the map order
 * with its growing clear bonus, and when pause and menu taps are refused.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>The rules that the jobs rest on, related cases grouped.</summary>
	public class RuleTests : Playing
	{
		[Fact]
		public void Hearts_CappedAtFour_LoseScreenAtZero ()
		{
			ToMap ();
			WaitFor ("Hearth(Clone)");
			Do ("touch Character1(Clone) Hearth(Clone)", "wait 0.05");
			Assert.Equal (4, btn_Start.hearth);
			// Four hits take the four hearts; each one waits until a Zombie12 copy has a solid
			// collider, not a trigger, before touching it.
			for (int hit = 0; hit < 4; hit++) {
				WaitFor (o => o == Find ("Zombie12(Clone)") && !o.GetComponent<Collider2D> ().isTrigger);
				Do ("touch Character1(Clone) Zombie12(Clone)", "wait 0.3");
			}
			Do ("wait 0.3");
			Assert.Equal (0, btn_Start.hearth);
			Assert.Same (Find ("UI Root").transform, Find ("KhungLose(Clone)").transform.parent);
			for (int i = 1; i <= 4; i++)
				Assert.False (Find ("Mang" + i).GetComponent<UISprite> ().enabled);
			Assert.False (btn_Start.isStart);
		}

		/// <summary>
		/// Rows give the hero, starting ammo and cost of a shot. Hero 3 starts at +36, and the loop
		/// fires while more than 3 is left, at 36, 33 and so on down to 6. Those 11 shots leave +3,
		/// and the next shot empties it.
		/// </summary>
		[Theory]
		[InlineData (2, 20, 1)]
		[InlineData (3, 36, 3)]
		[InlineData (4, 10, 1)]
		[InlineData (5, 10, 1)]
		public void SpecialHeroes_SpendTheirAmmo_ThenTurnBackIntoHeroOne (int hero, int ammo, int cost)
		{
			ToMap ();
			Crate (hero);
			Assert.Equal ("+" + ammo, Label ("txtTimeChar"));
			for (int left = ammo; left > cost; left -= cost)
				Do ("click btn_Shot", "wait 0.05");
			Assert.Equal ("+" + cost, Label ("txtTimeChar"));
			Assert.Equal (hero, HomDo.CurrentHero);
			Do ("click btn_Shot", "wait 0.1");
			Assert.Equal (1, HomDo.CurrentHero);
			Assert.Equal (1, Count ("Character1(Clone)"));
			Assert.Null (Find ("Character" + hero + "(Clone)"));
			Assert.NotNull (Find ("iconSung1(Clone)"));
			Assert.Null (Find ("iconSung" + hero + "(Clone)"));
		}

		[Fact]
		public void Robot_TurnsBackIntoHeroOneAfter15s ()
		{
			ToMap ();
			Crate (6);
			// The robot shows 14 s at once and turns back between 14.7 and 15.1 s.
			Assert.Equal ("14 s", Label ("txtTimeChar"));
			Do ("wait 14.7");
			Assert.NotNull (Find ("Robot(Clone)"));
			Do ("wait 0.4");
			Assert.Null (Find ("Robot(Clone)"));
			Assert.Equal (1, HomDo.CurrentHero);
			Assert.NotNull (Find ("Character1(Clone)"));
		}

		[Theory]
		[InlineData (1)]
		[InlineData (2)]
		[InlineData (3)]
		[InlineData (4)]
		[InlineData (5)]
		[InlineData (6)]
		public void Shadows_FollowEachHero (int hero)
		{
			ToMap ();
			Crate (hero);
			Find (Hero).transform.position = new Vector3 (-1f, 0.5f, 0f);
			Do ("wait 0.05");
			Vector3 shadow = Find (hero == 6 ? "bong2" : "bong1").transform.position;
			// With the hero at (-1, 0.5), bong1 sits 0.35 below at y 0.15, and the robot's bong2
			// sits 0.2 to the left and 1 below; both are at z 1.
			Assert.Equal (hero == 6 ? new Vector3 (-1.2f, -0.5f, 1f) : new Vector3 (-1f, 0.15f, 1f), shadow);
		}

		[Fact]
		public void Maps_FollowInOrder_BonusGrowsWithEachClear_RetryReplaysTheMap ()
		{
			ToMap ();
			Do ("wait 51.1");
			// The first clear of a run adds 1000 and the second 2000, for 3000. After a retry the
			// score is 0 and the next clear gives 1000 again; clearing map 5 leads back to map 1.
			Assert.Equal (new object[] { "Gameplay2", 1000 }, new object[] { Engine.scene, btn_Start.score });
			Do ("wait 51.1");
			Assert.Equal (new object[] { "Gameplay3", 3000 }, new object[] { Engine.scene, btn_Start.score });
			Do ("touch Character1(Clone) FloorDie", "wait 0.1", "click btn_Retry", "wait 0.1");
			Assert.Equal (new object[] { "Gameplay3", 0 }, new object[] { Engine.scene, btn_Start.score });
			Do ("wait 51.1");
			Assert.Equal (new object[] { "Gameplay4", 1000 }, new object[] { Engine.scene, btn_Start.score });
			Do ("wait 51.1");
			Assert.Equal ("Gameplay5", Engine.scene);
			Do ("wait 51.1");
			Assert.Equal ("Gameplay", Engine.scene);
			Assert.Equal (1, btn_Pause.CurrentMap);
		}

		[Fact]
		public void PauseMenu_LeavesOnlyWithAMapRecorded ()
		{
			ToMap ();
			Do ("click btn_Pause");
			// With no map recorded, the menu tap is ignored and the map stays loaded.
			btn_Pause.CurrentMap = 0;
			Do ("click btn_Menu", "wait 0.1");
			Assert.Equal ("Gameplay", Engine.scene);
			btn_Pause.CurrentMap = 1;
			Do ("click btn_Menu", "wait 0.1");
			Assert.Equal ("Menu", Engine.scene);
		}

		[Fact]
		public void LoseScreen_DisablesPause ()
		{
			ToMap ();
			Do ("touch Character1(Clone) FloorDie", "wait 0.1", "click btn_Pause", "wait 0.1");
			Assert.Contains ("btn_Pause takes no taps", printed);
			Assert.Null (Find ("bgPause(Clone)"));
		}
	}
}
