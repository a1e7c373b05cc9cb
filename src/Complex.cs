/// <summary>
/// A pair of doubles. Multiply multiplies in place by the conjugate of other: (1+2i) with (3+4i)
/// becomes 11+2i.
/// </summary>
internal struct Complex {
	internal double Real;
	internal double Imaginary;
	internal Complex(double re, double im) {
		Real = re;
		Imaginary = im;
	}
	internal void Multiply(Complex other) {
		double oldReal=Real;
		Real=oldReal*other.Real + Imaginary*other.Imaginary;
		Imaginary=Imaginary*other.Real - oldReal*other.Imaginary;
	}
}
