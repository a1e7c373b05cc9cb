partial class SampleStatistics
{
	/// <summary>
	/// Sizes Values for a window of size values, all of which count.
	/// </summary>
	void Allocate(int size)
	{
		Values = new double[size];
		capacity = size;
		count = size;
	}
}
