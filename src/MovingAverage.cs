/// <summary>
/// Fill sets every slot to v and total to v times the length, so Average then returns v. With no
/// slots, or before Fill, Average returns 0.
/// </summary>
class MovingAverage {
	double[] values;
	int position;
	double total;
	int count;
	
	internal MovingAverage(int i) {
		values = new double[i];
	}
	
	internal void Fill(double v) {
		for (int i = 0; i<values.Length; i++) {
			values[i] = v;
		}
		total = v * values.Length;
		count = values.Length;
	}
	
	internal double Average {
		get { return count==0? 0.0: total/count; }
	}
}
