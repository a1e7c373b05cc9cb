/*
 * Two tests in the shared Game collection. The first feeds a 1 kHz tone through the fixture's pipe
 * and checks that GetSample reads it back newest first, scaled by SampleScale, and shifted by
 * targetPitch. The second starts the program as its own process with no reachable sound server and
 * expects it to still be running after five seconds.
 */
using System.Diagnostics;
using Xunit;

[Collection("Game")]
public class MicrophoneTests
{
	readonly GameFixture fixture;

	public MicrophoneTests(GameFixture fixture) { this.fixture = fixture; }

	[Fact]
	public void WhatThePipeCarriesComesBackNewestFirst()
	{
		short[] tone = GameFixture.Tone(1000, 0.5, 2048);
		Assert.True(fixture.Feed(tone));
		// Index 0 is the last sample written. Index 47 lands on 2047 - 47 = 2000.
		Assert.Equal(tone[2047] * AudioInput.SampleScale, AudioInput.GetSample(0));
		Assert.Equal(tone[2000] * AudioInput.SampleScale, AudioInput.GetSample(47));
		// With targetPitch at 3, GetSample(0) is expected to read three samples further back: 2047
		// - 3 = 2044.
		AudioInput.targetPitch = 3;
		try {
			Assert.Equal(tone[2044] * AudioInput.SampleScale, AudioInput.GetSample(0));
		} finally {
			// targetPitch is static and the fixture is shared, so it is put back even when the
			// assertion fails.
			AudioInput.targetPitch = 0;
		}
		Assert.True(AudioInput.ElapsedMs() > 0);
	}

	[Fact]
	public void WithoutASoundServerTheProgramStaysOpen()
	{
		ProcessStartInfo start = new ProcessStartInfo("dotnet", typeof(elvoNor.TunerGame).Assembly.Location);
		// No sound server, and no other OpenAL backend to fall back on.
		start.Environment["PULSE_SERVER"] = "/nonexistent";
		start.Environment["ALSOFT_DRIVERS"] = "pulse";
		using (Process program = Process.Start(start)) {
			// WaitForExit returns false while the process is still running. The process is killed
			// so that it does not outlive the test, and a timeout is the passing case.
			bool ended = program.WaitForExit(5000);
			if (!ended)
				program.Kill();
			Assert.False(ended);
		}
	}
}
