// Stand-in for the phone's accelerometer (Microsoft.Devices.Sensors), which MonoGame lacks.
// It has the members TiltSensor uses; a caller hands it a reading with Report, and every
// started accelerometer then raises it.
using System;
using System.Collections.Generic;

namespace Microsoft.Devices.Sensors
{
	class AccelerometerReadingEventArgs : EventArgs
	{
		internal double X;
	}

	class Accelerometer
	{
		static readonly List<Accelerometer> started = new List<Accelerometer>();

		internal event EventHandler<AccelerometerReadingEventArgs> ReadingChanged;

		internal void Start()
		{
			lock (started) started.Add(this);
		}

		/// <summary>
		/// Hands a reading to every started accelerometer.
		/// </summary>
		internal static void Report(double x)
		{
			Accelerometer[] targets;
			lock (started) targets = started.ToArray();
			foreach (Accelerometer accelerometer in targets) {
				EventHandler<AccelerometerReadingEventArgs> handler = accelerometer.ReadingChanged;
				if (handler != null)
					handler(accelerometer, new AccelerometerReadingEventArgs { X = x });
			}
		}
	}
}
