/*
 * Runs Program.Main end to end, feeding console lines as frames, capturing everything printed, and
 * checking for expected fragments of HUD text, sound, GUI drawing and the final scene listing.
 */
using System;
using System.IO;
using Xunit;

// One class: the tests share the console and the scene.
public class Tests {

	static string Play(string input){
		StringWriter output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		Program.Main();
		return output.ToString();
	}

	[Fact]
	public void PickupsScoreWithSoundAndSparks(){
		// 605 empty lines give 605 frames with no keys held.
		string output = Play(new string('\n', 605));
		Assert.Contains("Scores: 200<", output);
		Assert.Contains("Car sound", output);
		Assert.Contains("Sparks(Clone) on at (3.00, 1.00, 10.00)", output);
	}

	[Fact]
	public void MapCameraAndMarkerFollowTheCar(){
		string output = Play(new string('\n', 30));
		// A yaw of 30 is the car's one-degree turn over 30 frames, and a height of 101 is the
		// car's y of 1 plus the offset of 100.
		Assert.Contains("MapCamera on at (3.00, 101.00, 10.00) turned (90.00, 30.00, 0.00)", output);
		Assert.Contains("Marker on at (3.00, -49.00, 10.00)", output);
		Assert.Contains("marker at 68,43", output);
		Assert.Contains("Bonus on at (0.00, 0.00, 0.00) turned (0.00, 50.00, 0.00)", output);
	}

	[Theory]
	[InlineData("g\n", "off")]
	[InlineData("f\n", "on")]
	[InlineData("f\nf\n", "off")]
	public void FlashLightSwitchesWithF(string input, string lights){
		Assert.Contains("Lights " + lights + " at", Play(input));
	}
}
