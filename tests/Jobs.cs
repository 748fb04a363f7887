/*
 * Runs the example as a child process on scripted input lines and checks, frame by frame, the
 * sound and GUI lines it prints and its status line.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class Jobs {
	// Runs the example in a process of its own on these frames; what frame i prints matches patterns[i].
	static string[] Check(string input, params string[] patterns) {
		var p = Process.Start(new ProcessStartInfo("dotnet", [AppContext.BaseDirectory + "Example.dll"]) { RedirectStandardInput = true, RedirectStandardOutput = true });
		p.StandardInput.Write(input);
		p.StandardInput.Close();
		// The zero-width lookbehind splits right after each status line, so chunk i holds frame
		// i's printed lines followed by its t= line, and an empty chunk comes last.
		var frames = Regex.Split(p.StandardOutput.ReadToEnd(), "(?m)(?<=^t=.*\n)");
		for (int i = 0; i < patterns.Length; i++)
			Assert.Matches("(?s)" + patterns[i], frames[i]);
		return frames;
	}

	[Fact] public void Flashlight() => Check("f\n\nf\n", "play Click.*light=False", "light=False", "play Click.*light=True");
	[Fact] public void Laser() => Check("\ng\n\ng\n", "laser=False", "laser=True", "laser=True", "laser=False");
	[Fact] public void WeaponSwitch() => Check("1\n2\n1 2\n", "^play PistolSwitch\n.*gun=Pistol hud=Pistol",
		"^play SMGSwitch\n.*gun=SMG hud=SMG", "^play PistolSwitch\n(?!.*SMG).*gun=Pistol hud=Pistol");
	[Fact] public void Fire() => Check("Fire2\n", "play Shot");
	[Fact] public void Burp() => Check("b\n", "play Burp");
	[Fact] public void Footsteps() => Check("w\nw\n\n", "play Walk", "^(?!.*Walk)", "stop Walk");
	[Fact] public void Crosshair() => Check("@100,50\n\n", @"draw Crosshair \(88, 38, 25, 25\).*cursor=False", @"draw Crosshair \(88, 38");
	[Fact] public void Camera() => Check(">3,4\n", @"camera=\(3, 4, -11\)");
	/// <summary>
	/// Six empty frames print t=0.5 up to t=3; Shell still listed at t=2.5 but gone at t=3 puts its
	/// removal time above 2.5 and at most 3.
	/// </summary>
	[Fact] public void Shell() => Check("\n\n\n\n\n\n", "", "", "", "", "t=2.5 .*Shell", "t=3 (?!.*Shell)");

	/// <summary>
	/// Frames hold p, nothing, enter, p, enter; slicing five chunks drops the trailing empty one.
	/// </summary>
	[Fact]
	public void Pause() => Assert.Equal([1, 1, 1, 0, 1], Check("p\n\nenter\np\nenter\n")[..5].Select(f => Regex.Matches(f, @"box PauseScreen \(0, 0, 1300, 900\)").Count));
}
