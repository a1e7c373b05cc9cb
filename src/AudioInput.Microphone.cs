using System;
using Microsoft.Xna.Framework.Audio;

static partial class AudioInput
{
	/// <summary>
	/// Sets mic up and starts it; throws where the microphone refuses.
	/// </summary>
	static void SetBufferSize(Microphone mic)
	{
		mic.BufferDuration = TimeSpan.FromMilliseconds(100);
		micBufferLength = mic.GetSampleSizeInBytes(mic.BufferDuration);
		micBuffer = new byte[micBufferLength];
		bufferLength = BufferSize * bytesPerSample;
		ringBuffer = new byte[bufferLength];
		stride = bytesPerSample;
		// MonoGame hands out no data while nothing listens for BufferReady.
		mic.BufferReady += OnBufferReady;
		mic.Start();
		captureStart = elvoNor.TunerGame.TotalTime;
	}

	static void OnBufferReady(object sender, EventArgs e)
	{
		Listening = true;
	}

	/// <summary>
	/// Copies what the active microphone has captured into the ring buffer.
	/// </summary>
	/// <returns>The number of bytes read, 0 where there is nothing new or no microphone.</returns>
	static int ReadMicrophone()
	{
		if (ActiveMicrophone == null)
			return 0;
		int count = ActiveMicrophone.GetData(micBuffer);
		for (int i = 0; i < count; i++) {
			ringBuffer[writePosition] = micBuffer[i];
			writePosition = (writePosition + 1) % bufferLength;
		}
		return count;
	}
}
