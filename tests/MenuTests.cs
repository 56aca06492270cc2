using UnityEngine;
using Xunit;

public class MenuTests : Scene {
	[Fact]
	public void MainStartBeginsAFreshRun() {
		Globals.lives = 0;
		Globals.speed = 400;
		Globals.totalscore = 1234;
		Globals.progresscounter = 9;
		Globals.practicemode = 1;
		Add<MainStart>();
		Engine.Frame();
		Assert.Equal(new[] { 3, 100, 0, 0, 0 }, new[] { Globals.lives, Globals.speed, Globals.totalscore, Globals.progresscounter, Globals.practicemode });
	}
}
