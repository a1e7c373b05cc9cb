/*
 * Orders indices into AudioInput.complexSamples by their Real part, largest first, so a sorted
 * index array lists the largest values at its front.
 */
using System.Collections.Generic;

class PeakComparer : IComparer<int> {
	public int Compare(int x, int y) {
		if (AudioInput.complexSamples[y].Real < AudioInput.complexSamples[x].Real)
			return -1;
		if (AudioInput.complexSamples[y].Real > AudioInput.complexSamples[x].Real)
			return 1;
		return 0;
	}
}
