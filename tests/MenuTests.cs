/*
 * Menu, settings, music and ad scripts are checked by setting the shared statics, adding the
 * script, tapping it or running frames, and then reading the statics, the loaded level, the
 * remaining objects or the printed output captured by Scene.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class MenuTests : Scene {
	[Fact]
	public void MainStartBeginsAFreshRun() {
		// Every value starts away from its fresh-run value, so the check proves MainStart resets
		// each: lives 3, speed 100 and the rest 0.
		Globals.lives = 0;
		Globals.speed = 400;
		Globals.totalscore = 1234;
		Globals.progresscounter = 9;
		Globals.practicemode = 1;
		Add<MainStart>();
		Engine.Frame();
		Assert.Equal(new[] { 3, 100, 0, 0, 0 }, new[] { Globals.lives, Globals.speed, Globals.totalscore, Globals.progresscounter, Globals.practicemode });
	}

	[Fact]
	public void StartLevelClearsThePerLevelFlags() {
		Globals.levelpassed = Globals.targethit = Globals.movecarleft = Globals.movecarright = Globals.movecarup = 1;
		Globals.Jumping = Globals.keycode = Globals.devilspaperchoice = Globals.playerspaperchoice = 1;
		Add<StartLevel>();
		Engine.Frame();
		Assert.All(new[] { Globals.levelpassed, Globals.targethit, Globals.movecarleft, Globals.movecarright, Globals.movecarup,
			Globals.Jumping, Globals.keycode, Globals.devilspaperchoice, Globals.playerspaperchoice }, flag => Assert.Equal(0, flag));
	}

	[Theory]
	[InlineData(typeof(BackMain), 0, 0, 0)]
	[InlineData(typeof(Restart), 0, 1, 0)]
	[InlineData(typeof(Settings), 3, 1, 1)]
	[InlineData(typeof(LoadPractice), 13, 1, 1)]
	public void MenuButtonsLoadTheirLevel(Type button, int level, int practicemode, int logodone) {
		// Level 5 is loaded first, so a button that loads nothing would leave 5. Only Settings and
		// LoadPractice set logodone, and only BackMain clears practice mode.
		Application.LoadLevel(5);
		Globals.practicemode = 1;
		Globals.logodone = 0;
		Tap(Add(button));
		Assert.Equal(new[] { level, practicemode, logodone }, new[] { Application.loadedLevel, Globals.practicemode, Globals.logodone });
	}

	[Theory]
	[InlineData(typeof(P1), 4)]
	[InlineData(typeof(P2), 5)]
	[InlineData(typeof(P3), 6)]
	[InlineData(typeof(P4), 7)]
	[InlineData(typeof(P5), 8)]
	[InlineData(typeof(P6), 9)]
	[InlineData(typeof(P7), 10)]
	[InlineData(typeof(P8), 11)]
	[InlineData(typeof(P9), 12)]
	public void PracticePicksLoadTheirLevel(Type pick, int level) {
		// Each pick Pn turns practice mode on, stores level n + 3 as the practice level and loads
		// it.
		Globals.practicemode = 0;
		Tap(Add(pick));
		Assert.Equal(new[] { 1, level, level }, new[] { Globals.practicemode, Globals.practicelevel, Application.loadedLevel });
	}

	[Fact]
	public void ProceedLoadsLevel1AfterTheVideo() {
		Application.LoadLevel(0);
		// With a two-second video the level is still 0 at 1.9 s and becomes 1 by 2.1 s.
		Globals.videolength = 2;
		Add<Proceed>();
		Engine.Run(1.9f);
		Assert.Equal(0, Application.loadedLevel);
		Engine.Run(0.2f);
		Assert.Equal(1, Application.loadedLevel);
	}

	[Theory]
	[InlineData(typeof(MusicON), 1, 1, 0, 1, "MusicOff(Clone)")]
	[InlineData(typeof(MusicOff), 0, 0, 1, 0, "MusicOn(Clone)")]
	[InlineData(typeof(SoundsON), 1, 1, 1, 0, "SoundOff(Clone)")]
	[InlineData(typeof(SoundsOff), 0, 0, 0, 1, "SoundOn(Clone)")]
	public void SettingsButtonsSwapThemselvesAndSpawnButtonsFollows(Type button, int music, int sound, int musicAfter, int soundAfter, string spawned) {
		MusicGlobal.musicon = music;
		MusicGlobal.soundfxon = sound;
		// The tapped button's own object is gone, and the only object left is its opposite clone.
		Tap(Add(button, "button"));
		Assert.Equal(new[] { musicAfter, soundAfter }, new[] { MusicGlobal.musicon, MusicGlobal.soundfxon });
		Assert.Equal(new[] { spawned }, Engine.objects.Select(o => o.name));
		Engine.objects.Clear();
		// Objects are cleared so that SpawnButtons runs alone. Skip(1) passes over its own object
		// to reach the pair it spawns.
		Add<SpawnButtons>();
		Engine.Frame();
		string[] pair = { musicAfter == 1 ? "MusicOn(Clone)" : "MusicOff(Clone)", soundAfter == 1 ? "SoundOn(Clone)" : "SoundOff(Clone)" };
		Assert.Equal(pair, Engine.objects.Skip(1).Select(o => o.name));
	}

	[Fact]
	public void TheFirstMusicPlayerOutlivesLevelsAndFollowsTheSetting() {
		MusicGlobal.musicon = 1;
		MusicGlobal.MemoryMusicPlaying = 0;
		AudioSource first = Add<PlayMusic>("first").gameObject.AddComponent<AudioSource>();
		Engine.Frame();
		// After the level load only "first" is left, so the first player survives and the second
		// one removes itself.
		Application.LoadLevel(4);
		Add<PlayMusic>("second").gameObject.AddComponent<AudioSource>();
		Engine.Frame();
		Assert.Equal(new[] { "first" }, Engine.objects.Select(o => o.name));
		Assert.True(first.isPlaying);
		// Switching the music off stops the kept player on the next frame.
		MusicGlobal.musicon = 0;
		Engine.Frame();
		Assert.False(first.isPlaying);
		// A copy made while the music is off goes too, so switching on plays one track.
		Application.LoadLevel(5);
		Add<PlayMusic>("third").gameObject.AddComponent<AudioSource>();
		Engine.Frame();
		MusicGlobal.musicon = 1;
		Engine.Frame();
		Assert.Equal(new[] { "first" }, Engine.objects.Select(o => o.name));
		Assert.True(first.isPlaying);
	}

	[Theory]
	[InlineData(typeof(PromoLink), "Open URL https://play.google.com/store/apps/details?id=")]
	[InlineData(typeof(Rate), "Open URL market://details?id=")]
	public void StoreLinksOpenTheStorePage(Type link, string address) {
		Tap(Add(link));
		// StartsWith is used because the printed line goes on after the store prefix.
		Assert.StartsWith(address, output.ToString());
	}

	[Fact]
	public void MoviesPlayFullScreen() {
		// A tenth of a second of frames prints both movies and then the scene message, in that
		// order.
		Add<MoviePlay>().moviename = "intro.mp4";
		Add<videocontroller>();
		Engine.Run(0.1f);
		Assert.Equal(new[] { "Movie intro.mp4 plays, controls Hidden, scaling Fill", "Movie L1lose.mp4 plays, controls CancelOnInput, scaling Fill", "Move Scene" },
			output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries));
	}

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void AdsStartOnlyWhereSupported(bool supported) {
		// These statics outlive each test, so they are reset here. Test mode on and no game id
		// mean a supported run must itself set a real id with test mode off.
		Advertisement.isSupported = supported;
		Advertisement.isInitialized = false;
		Advertisement.testMode = true;
		Advertisement.gameId = null;
		Add<UnityAds>();
		Engine.Frame();
		Assert.Equal(supported, Advertisement.isInitialized);
		if (supported) Assert.False(Advertisement.testMode || string.IsNullOrEmpty(Advertisement.gameId));
		else Assert.Equal("Platform not supported", output.ToString().Trim());
	}
}
