/*
 * Chooses a microphone and reads signed 16-bit samples back out of a byte ring buffer. TunerGame
 * calls Poll once, on its first Update. It calls HasSignal on every Update and runs the visualizer
 * only when that returns true. GetSample steps backward from writePosition in units of stride
 * bytes, so writePosition, stride, bufferLength and ringBuffer must agree before it is called.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;

/// <summary>
/// Holds the audio data in the byte array
/// that comes from the microphone.
/// </summary>
static partial class AudioInput
{
	internal const double SampleScale = 3.0517578125e-05;
	const int bytesPerSample = 2;
	internal const int Bits = 12;
	internal const double ScaleFactor = 1.662407e+06;
	internal const int BufferSize = 4096;
	internal const int HalfBufferSize = 2048;
	internal const double InverseBufferSize = 0.000244140625;
	const int blockLimit = 32;
	const int retryLimit = 100;
	internal const double Pi = 3.141592653589793;
	internal const double TwoPi = 6.283185307179586;
	internal const double InversePi = 0.3183098861837907;
	internal static int sampleCount;
	static int readPosition;
	internal static double level;
	internal static int stride;
	static int blockSize;
	static double peakLevel;
	static int bufferLength;
	static int fillCount;
	static int lagCount;
	internal static double[] samples;
	internal static double[][] sampleBlocks;
	internal static int blockIndex;
	internal static int bufferFill;
	internal static double targetPitch;
	internal static double frequency;
	internal static int channel;
	internal static int pitchIndex;
	static double[] weights;
	internal static Microphone ActiveMicrophone;
	static double captureStart;
	static byte[] micBuffer;
	static int micBufferLength;
	static double lastTime;
	static bool started;
	static int readCount;
	internal static bool Listening;
	static int availableBytes;

	internal static void Poll()
	{
		try {
			SelectMicrophone();
		} catch (NoAudioHardwareException) {
			// Without a sound device there is no microphone to pick, and nothing is heard.
		}
	}
	
	/// <summary>
	/// Tries Microphone.Default first, then each entry of Microphone.All in order, and stops at the
	/// first one TryMicrophone accepts. Poll ignores the result.
	/// </summary>
	static bool SelectMicrophone()
	{
		if (TryMicrophone(Microphone.Default))
			return true;
		foreach (Microphone mic in Microphone.All) {
			if (TryMicrophone(mic)) return true;
		}
		return false;
	}
	
	/// <summary>
	/// SetBufferSize runs before the old microphone is stopped. If it throws, the previous
	/// ActiveMicrophone stays selected and the method returns false. Errors while stopping the old
	/// microphone are ignored, and the switch still happens.
	/// </summary>
	static bool TryMicrophone(Microphone mic)	{
		if (mic == null)
			return false;
		try	{
			SetBufferSize(mic);
			try	{
				if (ActiveMicrophone != null)
					ActiveMicrophone.Stop();
			} catch {
			}
			ActiveMicrophone = mic;
			return true;
		} catch {
		}
		return false;
	}
	
	internal static int ElapsedMs() {
		return (int)(elvoNor.TunerGame.TotalTime - captureStart);
	}
	
	internal static bool HasSignal()
	{
		// Any nonzero result counts as signal, including a negative one.
		availableBytes = ReadMicrophone();
		return availableBytes != 0;
	}
	
	internal static double GetSample(int index)
	{
		// Example: writePosition 100, index 0, targetPitch 2.4 (adding 0.5 and truncating gives 2)
		// and stride 4 give 100 − 3·4 = 88.
		index = writePosition - (1 + index + (int)(targetPitch + 0.5)) * stride;
		// A negative position wraps once by bufferLength. If it is still negative, the sample is
		// read as silence.
		if (index < 0)
			index += bufferLength;
		if (index < 0)
			return 0d;
		// The low byte is taken unsigned and the high byte as sbyte shifted left 8, giving a
		// signed little-endian value. Bytes 0x00, 0xFF give −256 before scaling by SampleScale.
		return (ringBuffer[index] + ((sbyte)ringBuffer[index + 1] << 8)) * SampleScale;
	}
	
	static byte[] ringBuffer = new byte[2];
	static int ringStart = 0;
	static int writePosition = 0;
	internal static Complex[] complexSamples = new Complex[BufferSize];
}
