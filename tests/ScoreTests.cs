/*
 * The score screen and results screen are checked by adding them with their text meshes wired,
 * then running frames. The tests read the counted total, rank titles, lives and badges, the next
 * level loaded, and the saved personal best. Inputs are the Globals statics and PlayerPrefs.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ScoreTests : Scene {
	[Fact]
	public void APassedLevelCountsScoreAndBonusIntoTheTotal() {
		Globals.levelpassed = 1;
		Globals.totalscore = 450;
		WorkScores scores = AddWithTexts<WorkScores>();
		Engine.Frame();
		// The first frame already adds 2 to the total. The rest of the level score and bonus then
		// drains into the total within 200 frames.
		Assert.Equal(452, Globals.totalscore);
		int expected = 450 + scores.levelscore + scores.bonus + 2;
		for (int frame = 0; frame < 200 && scores.levelscore != 0; frame++) Engine.Frame();
		Assert.Equal(new[] { 0, 0, expected }, new[] { scores.levelscore, scores.bonus, Globals.totalscore });
		Assert.Equal("Level Passed ", scores.leveltextPgui.text);
		Assert.Equal(expected.ToString(), scores.totalscoregui.text);
		Assert.Equal("Rudolfs lunch box", scores.RankTextgui.text);
	}

	// A total on a bound takes the higher title.
	[Theory]
	[InlineData(0, "Santa's punch bag")]
	[InlineData(500, "Rudolfs lunch box")]
	[InlineData(1000, "Snowmans nose")]
	[InlineData(2000, "Mince Pie")]
	[InlineData(2500, "Christmas Cake")]
	[InlineData(3000, "Turkey")]
	[InlineData(4000, "Christmas Tree")]
	[InlineData(4500, "White Christmas")]
	public void TheRankTitleFollowsTheTotal(int total, string title) {
		// With the level undecided, the total stays where it is, and replacing "before" proves the
		// frame writes the title. A total equal to a bound, such as 500, takes the higher title.
		Globals.levelpassed = 0;
		Globals.totalscore = total;
		WorkScores scores = AddWithTexts<WorkScores>();
		scores.RankTextgui.text = "before";
		Engine.Frame();
		Assert.Equal(title, scores.RankTextgui.text);
	}

	[Theory]
	[InlineData(3, 1)]
	[InlineData(2, 2)]
	[InlineData(1, 3)]
	public void AFailedLevelCostsALifeAndAHundredPoints(int lives, int shotBadges) {
		// With 3 lives one shot badge appears, and with 1 life three do. Badge3Shot is always
		// among them. Three seconds later the total is 300 − 100 = 200.
		Globals.lives = lives;
		Globals.levelpassed = 2;
		Globals.totalscore = 300;
		WorkScores scores = AddWithTexts<WorkScores>();
		Engine.Frame();
		Assert.Equal(lives - 1, Globals.lives);
		Assert.Equal(shotBadges, Engine.objects.Count(o => o.name.EndsWith("Shot(Clone)")));
		Assert.NotNull(GameObject.Find("Badge3Shot(Clone)"));
		Engine.Run(3);
		Assert.Equal(200, Globals.totalscore);
		Assert.Equal("Level Failed ", scores.leveltextFgui.text);
	}

	[Fact]
	public void TheLastLifeGoesBackToLevel2WithoutSpeedingUp() {
		// Losing the last life keeps level 6 until 3.2 s, then loads level 2 by 3.4 s with the
		// speed still 100.
		Application.LoadLevel(6);
		Globals.lives = 1;
		Globals.levelpassed = 2;
		Globals.practicemode = 0;
		Globals.progresscounter = 2;
		Globals.speed = 100;
		AddWithTexts<WorkScores>();
		Engine.Run(3.2f);
		Assert.Equal(6, Application.loadedLevel);
		Engine.Run(0.2f);
		Assert.Equal(2, Application.loadedLevel);
		Assert.Equal(100, Globals.speed);
	}

	[Fact]
	public void TheThirdScoreScreenSpeedsUpOnceThenReloadsThePracticeLevel() {
		// Within 0.4 s the third screen raises the speed to 150 and the video length to 5, and
		// spawns one Faster1 clone. By 1.9 s it reloads practice level 9.
		Globals.levelpassed = 0;
		Globals.lives = 3;
		Globals.progresscounter = 2;
		Globals.practicemode = 1;
		Globals.practicelevel = 9;
		AddWithTexts<WorkScores>();
		Engine.Run(0.4f);
		Assert.Equal(new[] { 150, 5 }, new[] { Globals.speed, Globals.videolength });
		Assert.Single(Engine.objects, o => o.name == "Faster1(Clone)");
		Engine.Run(1.5f);
		Assert.Equal(9, Application.loadedLevel);
	}

	[Fact]
	public void TheNextLevelIsNeverTheOneJustPlayed() {
		Globals.practicemode = 0;
		// Across thirty failed runs from level 7 with lives left, the next level is always within
		// 4 to 11 and never 7.
		for (int run = 0; run < 30; run++) {
			Application.LoadLevel(7);
			Add<StartLevel>();
			Engine.Frame();
			Globals.levelpassed = 2;
			Globals.lives = 3;
			AddWithTexts<WorkScores>();
			Engine.Run(4.5f);
			Assert.InRange(Application.loadedLevel, 4, 11);
			Assert.NotEqual(7, Application.loadedLevel);
		}
	}

	[Theory]
	[InlineData(1200, 700, "Snowmans nose", "1200", "Snowmans nose")]
	[InlineData(700, 1200, "Rudolfs lunch box", "1200", "Snowmans nose")]
	[InlineData(1200, 1200, "Snowmans nose", "1200", "Snowmans nose")]
	public void ResultsShowTheFinalScoreAndSaveANewBest(int total, int saved, string rank, string best, string bestRank) {
		// A total above the saved best replaces it (1200 over 700), a lower total keeps 1200, and
		// an equal one leaves 1200. The best's rank follows the best score.
		Globals.practicemode = 0;
		Globals.totalscore = total;
		PlayerPrefs.SetInt("PersonalBest", saved);
		Results results = AddWithTexts<Results>();
		Engine.Run(0.1f);
		Assert.Equal(new[] { total.ToString(), rank, best, bestRank },
			new[] { results.finalscoregui.text, results.finalrankinggui.text, results.besteverscoregui.text, results.besteverRankgui.text });
		Assert.Equal(best, PlayerPrefs.GetInt("PersonalBest").ToString());
		Assert.NotNull(GameObject.Find("RateMePopUp(Clone)"));
	}

	[Fact]
	public void APracticeResultKeepsItsLabelsAndSavesNoBest() {
		// In practice both best labels read "Just a Practice", and PersonalBest stays 0 because
		// Scene cleared PlayerPrefs.
		Globals.practicemode = 1;
		Globals.totalscore = 900;
		Globals.bestscore = 0;
		Results results = AddWithTexts<Results>();
		Engine.Run(0.1f);
		Assert.Equal(new[] { "900", "Just a Practice", "Just a Practice" }, new[] { results.finalscoregui.text, results.besteverscoregui.text, results.besteverRankgui.text });
		Assert.Equal(0, PlayerPrefs.GetInt("PersonalBest"));
	}
}
