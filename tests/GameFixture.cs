using System;
using System.Collections.Concurrent;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Threading;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Xunit;

/// <summary>
/// One running game for every test that needs it, on the one thread that owns its window and
/// device; Run hands work to that thread.
/// </summary>
public sealed class GameFixture : IDisposable
{
	readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
	internal elvoNor.TunerGame Game;

	public GameFixture()
	{
		new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) action(); }) { IsBackground = true }.Start();
		Run(() => { Game = new elvoNor.TunerGame(); Game.RunOneFrame(); });
	}

	internal void Run(Action action)
	{
		Exception error = null;
		using (ManualResetEventSlim done = new ManualResetEventSlim()) {
			work.Add(() => { try { action(); } catch (Exception e) { error = e; } done.Set(); });
			done.Wait();
		}
		if (error != null)
			ExceptionDispatchInfo.Capture(error).Throw();
	}

	/// <summary>
	/// Writes samples into the microphone stand-in's pipe and runs frames until the game has
	/// read them all; returns whether it did.
	/// </summary>
	internal bool Feed(short[] samples)
	{
		byte[] bytes = new byte[samples.Length * 2];
		Buffer.BlockCopy(samples, 0, bytes, 0, bytes.Length);
		using (FileStream pipe = new FileStream("/tmp/mic.fifo", FileMode.Open, FileAccess.Write))
			pipe.Write(bytes, 0, bytes.Length);
		bool read = false;
		for (int frame = 0; frame < 300 && !read; frame++)
			Run(() => {
				Game.RunOneFrame();
				read = true;
				for (int i = 0; i < samples.Length; i++)
					read &= AudioInput.GetSample(i) == samples[samples.Length - 1 - i] * AudioInput.SampleScale;
			});
		return read;
	}

	internal static short[] Tone(double frequency, double amplitude, int count)
	{
		short[] samples = new short[count];
		for (int i = 0; i < count; i++)
			samples[i] = (short)(amplitude * short.MaxValue * Math.Sin(2 * Math.PI * frequency * i / 44100));
		return samples;
	}

	/// <summary>
	/// The back buffer's pixels in area, after draw has drawn onto a black screen.
	/// </summary>
	internal Color[] Drawn(Action draw, Rectangle area)
	{
		Color[] pixels = new Color[area.Width * area.Height];
		Run(() => {
			elvoNor.TunerGame.Device.Clear(Color.Black);
			draw();
			elvoNor.TunerGame.Device.GetBackBufferData(area, pixels, 0, pixels.Length);
		});
		return pixels;
	}

	public void Dispose()
	{
		Run(() => Game.Dispose());
		work.CompleteAdding();
	}
}

[CollectionDefinition("Game")]
public class GameCollection : ICollectionFixture<GameFixture> { }
