/*
 * Holds Values together with a power and a median. UpdateMedian sorts a separate index array,
 * using this class as the comparer, so Values itself is never reordered.
 */
using System;
using System.Collections.Generic;

partial class SampleStatistics : IComparer<int>
{
	internal double[] Values;
	int[] order;
	int capacity;
	int count;
	double power;
	double median;

	internal SampleStatistics(int size)
	{
		Allocate(size);
	}

	internal double PowerValue
	{
		get { return power; }
	}

	internal double Power
	{
		get { return power; }
	}

	internal double Median
	{
		get { return median; }
	}

	internal void UpdateMedian()
	{
		// The identity order is rebuilt only when Values changes length. Otherwise the previous
		// sorted order is reused as the starting point.
		if (order == null || order.Length != Values.Length) {
			order = new int[Values.Length];
			for (int i = 0; i < order.Length; i++) {
				order[i] = i;
			}
		}
		Array.Sort(order, 0, count, this);
		// Only the first count indices are sorted. With count 4 the median is at sorted position
		// 1, the lower of the two middle values. PowerDb and MedianDb give negative infinity for a
		// zero value.
		median = Values[order[(count - 1) / 2]];
	}

	public int Compare(int x, int y)
	{
		if (Values[x] < Values[y])
			return -1;
		if (Values[x] > Values[y])
			return 1;
		return 0;
	}

	internal double PowerDb
	{
		get { return 10d * Math.Log10(Power); }
	}

	internal double MedianDb
	{
		get { return 10d * Math.Log10(Median); }
	}
}
