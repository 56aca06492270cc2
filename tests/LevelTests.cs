/*
 * Level scripts are driven by adding each one to a fresh object, sending it mouse or trigger
 * messages or running frames, then checking Globals.levelpassed, positions or spawned objects. The
 * base class starts each test with no objects and nothing saved. Results are read as 0 undecided,
 * 1 passed and 2 failed, matching the score screen's texts.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : Scene {
	// Paper beats the devil's 3, scissors its 1, stone its 2; a tap before the pick does nothing.
	[Theory]
	[InlineData(typeof(paper), 1, 2)]
	[InlineData(typeof(paper), 2, 2)]
	[InlineData(typeof(paper), 3, 1)]
	[InlineData(typeof(Scissors), 1, 1)]
	[InlineData(typeof(Scissors), 2, 2)]
	[InlineData(typeof(Scissors), 3, 2)]
	[InlineData(typeof(Stone), 1, 2)]
	[InlineData(typeof(Stone), 2, 1)]
	[InlineData(typeof(Stone), 3, 2)]
	[InlineData(typeof(Scissors), 0, 0)]
	public void RockPaperScissorsAgainstTheDevilsPick(Type button, int pick, int levelpassed) {
		Component script = Add(button);
		// The first frame runs Awake and Start before the devil's pick is set. The second frame
		// lets Update run with the pick in place.
		Engine.Frame();
		Globals.devilspaperchoice = pick;
		if (script is paper) ((paper)script).showmedevil = pick;
		Engine.Frame();
		// The result is cleared after the frames, so only the tap decides it. With pick 0, the tap
		// must leave it at 0.
		Globals.levelpassed = 0;
		Tap(script);
		Assert.Equal(levelpassed, Globals.levelpassed);
	}

	[Fact]
	public void TwentyTapsClimbTheStairsAndAHeldPressOnlyOne() {
		TapClimbStairs climb = Add<TapClimbStairs>();
		climb.ones = Add<tk2dSpriteAnimator>("ones");
		Engine.Frame();
		Globals.levelpassed = 0;
		// Two presses without a release move nextframe only to 1, so a held press counts once.
		climb.gameObject.SendMessage("OnMouseDown");
		climb.gameObject.SendMessage("OnMouseDown");
		Assert.Equal(1, climb.nextframe);
		climb.gameObject.SendMessage("OnMouseUp");
		// Taps 2 to 19 leave the level undecided, and the twentieth passes it and plays clip 20 on
		// the ones animator.
		for (int tap = 2; tap < 20; tap++) Tap(climb);
		Assert.Equal(0, Globals.levelpassed);
		Tap(climb);
		Assert.Equal(new[] { 20, 1 }, new[] { climb.nextframe, Globals.levelpassed });
		Assert.EndsWith("ones plays clip 20\n", output.ToString());
	}

	[Fact]
	public void AWhistleReleaseMovesThePoliceUp() {
		Globals.speed = 150;
		TapWhistle whistle = Add<TapWhistle>();
		whistle.police = new GameObject("police");
		Tap(whistle);
		// At the default 60 frames a second this is 1/60 × 150 / 0.12, about 20.833, checked to
		// three decimals.
		Assert.Equal(Time.deltaTime * 150 / 0.12f, whistle.police.transform.position.y, 3);
	}

	[Fact]
	public void TheTimeBarMovesLeftWithTheSpeed() {
		Globals.speed = 150;
		MoveTime bar = Add<MoveTime>();
		Engine.Frame();
		// At 60 frames a second one frame moves the bar by -240/60 = -4.
		Assert.Equal(-Time.deltaTime * 240, bar.transform.position.x, 3);
	}

	[Theory]
	[InlineData(typeof(LoudWhistle), "Man", 5, 1)]
	[InlineData(typeof(LoudWhistle), "Police", 5, 0)]
	[InlineData(typeof(Testboxcrash), "Man", 5, 2)]
	[InlineData(typeof(MoveTime), "TimeOut", 8, 1)]
	[InlineData(typeof(MoveTime), "TimeOut", 6, 2)]
	public void TriggersDecideTheLevel(Type script, string tag, int level, int levelpassed) {
		// The level is loaded first because LoadLevel removes every object that is not kept.
		Application.LoadLevel(level);
		Globals.levelpassed = 0;
		// The trigger is sent without a frame, so the script's Awake and Start have not run.
		Collider thing = Add<Collider>(tag);
		thing.gameObject.tag = tag;
		Add(script).gameObject.SendMessage("OnTriggerEnter", thing);
		Assert.Equal(levelpassed, Globals.levelpassed);
	}

	[Theory]
	[InlineData(typeof(icer), 1)]
	[InlineData(typeof(win), 1)]
	[InlineData(typeof(lose), 2)]
	public void TappingDecidesTheLevel(Type script, int levelpassed) {
		Globals.levelpassed = 0;
		Tap(Add(script));
		Assert.Equal(levelpassed, Globals.levelpassed);
	}

	[Theory]
	[InlineData(0.5f, 25)]
	[InlineData(-0.5f, -25)]
	[InlineData(0.2f, 0)]
	public void TheSkierMovesOnlyPastTheTiltThreshold(float tilt, float x) {
		Moveskiman skier = Add<Moveskiman>();
		Input.acceleration = new Vector3(tilt, 0, 0);
		Engine.Frame();
		// One frame moves the skier 25 either way for a tilt of ±0.5, while a tilt of 0.2 leaves
		// it at 0.
		Assert.Equal(x, skier.transform.position.x);
	}

	[Fact]
	public void DraggedSnowKeepsItsGrabPointAndHidesTheCursor() {
		// Camera.main needs a camera object. Screen and world points are equal here, so the grab
		// offset is (12,13) − (10,10) = (2,3), and a drag to (50,60) ends at (48,57).
		Add<Camera>("camera");
		DragSnow snow = Add<DragSnow>();
		snow.transform.position = new Vector3(10, 10, 0);
		Input.mousePosition = new Vector3(12, 13, 0);
		snow.gameObject.SendMessage("OnMouseDown");
		Assert.False(Cursor.visible);
		Input.mousePosition = new Vector3(50, 60, 0);
		snow.gameObject.SendMessage("OnMouseDrag");
		snow.gameObject.SendMessage("OnMouseUp");
		Assert.Equal(new Vector3(48, 57, 0), snow.transform.position);
		Assert.True(Cursor.visible);
	}

	[Fact]
	public void TouchingThePlaneExplodesItWhereThePlaneIs() {
		new GameObject("Plane").transform.position = new Vector3(3, 4, 0);
		Tap(Add<TouchPlane>("target"));
		Assert.Equal(new Vector3(3, 4, 0), GameObject.Find("PlaneCrash(Clone)").transform.position);
		Assert.Null(GameObject.Find("target"));
	}

	[Theory]
	[InlineData(11, 0, 1)]
	[InlineData(10, 0, 0)]
	[InlineData(11, 1, 0)]
	public void AClickShootsAHoleOnlyWhileLevel11IsUndecided(int level, int levelpassed, int holes) {
		Application.LoadLevel(level);
		Globals.levelpassed = levelpassed;
		// The hole is expected at z 10. Only level 11 with the result still 0 gives one hole.
		Add<spawnholes>().gameObject.AddComponent<Camera>();
		Input.mousePosition = new Vector3(5, 6, 0);
		Input.mouseButtonDown = true;
		Engine.Frame();
		Assert.Equal(Enumerable.Repeat(new Vector3(5, 6, 10), holes), Engine.objects.Where(o => o.name == "Bullethole(Clone)").Select(o => o.transform.position));
	}

	[Fact]
	public void AHoleGoesAfterASecond() {
		Add<n>("hole");
		// The hole is still there after 0.95 s and gone by 1.05 s.
		Engine.Run(0.95f);
		Assert.NotNull(GameObject.Find("hole"));
		Engine.Run(0.1f);
		Assert.Null(GameObject.Find("hole"));
	}

	[Fact]
	public void ChooseManSpawnsOneLayout() {
		for (int run = 0; run < 10; run++) {
			// Each of ten runs starts from no objects, so exactly one LevelObjects object must
			// come from that run alone.
			Engine.objects.Clear();
			Add<ChooseMan>();
			Engine.Frame();
			Assert.Single(Engine.objects, o => o.name.StartsWith("LevelObjects"));
		}
	}
}
