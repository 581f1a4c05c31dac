/*
 * Runs Program.Main with space-separated arguments and checks its captured console text. The tests
 * cover the level shown, matching skin numbers, the camera target for each view, and the AI car's
 * checkpoint outcome with its analytics and ad calls. Each run swaps in a fresh StringWriter, so
 * the result holds only that run's output.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests {
	static string run(string args) {
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Main(args.Split(' '));
		return output.ToString();
	}
	[Fact]
	public void level_chooser_shows_only_the_current_level() {
		Time.timeScale = 0;
		// The "\n" after lvl10 comes from the line that follows in the printout. With level 11 no
		// object matches, so nothing is listed.
		Assert.Contains("Level shown: lvl10\n", run("10 1"));
		Assert.Equal(1, Time.timeScale);
		Assert.Contains("Level shown:\n", run("11 1"));
	}
	[Fact]
	public void track_and_loops_get_one_skin_number() {
		for (int i = 0; i < 40; i++) {
			// The backreference forces the loop digit to equal the track digit. Running 40 times
			// means a mismatch in any run fails the test.
			Assert.Matches(@"Skin: track(\d) loop\1\n", run("1 1"));
		}
	}
	[Fact]
	public void camera_looks_at_its_view() {
		Assert.Contains("looks at: w3", run("1 3"));
		Assert.Contains("looks at: w1", run("1 4"));
	}
	[Fact]
	public void ai_car_loses_the_level_after_checkpoints_in_order() {
		string output = run("3 1 1 2 3 4 5 6 7 7");
		Assert.Contains("lap_status: 7, level failed menu: True", output);
		// Splitting yields 2 parts only when "Analytics: Level 3, Lose" appears exactly once.
		Assert.Equal(2, output.Split("Analytics: Level 3, Lose").Length);
		Assert.Contains("AdMob: load interstitial\nInstantiate housead", output);
		Assert.Contains("lap_status: 3, level failed menu: False", run("3 1 1 3 3 2 7"));
		AppLovin.preloaded = true;
		output = run("3 1 1 2 3 4 5 6 7");
		// The flag is static, so it is reset here to keep other runs on the AdMob path.
		AppLovin.preloaded = false;
		Assert.Contains("AppLovin: show interstitial", output);
		Assert.DoesNotContain("AdMob", output);
	}
	[Fact]
	public void completed_level_is_never_lost() {
		GameObject car = new GameObject("AI car");
		AIparking ai = car.AddComponent<AIparking>();
		ai.saves = car.AddComponent<Save_score>();
		ai.saves.level_comp = true;
		// Builds the car directly, with lap_status 7 and level_comp already set, and skips
		// Program.
		ai.lap_status = 7;
		car.SendMessage("OnTriggerEnter", new GameObject("Checkpoint7").AddComponent<Collider>());
		Assert.False(ai.saves.level_failed);
	}
}
