internal struct Complex {
	internal double Real;
	internal double Imaginary;
	internal Complex(double re, double im) {
		Real = re;
		Imaginary = im;
	}
	/// <summary>
	/// Multiplies by the conjugate of the argument, not by the argument itself.
	/// </summary>
	internal void Multiply(Complex bomp) {
		// The old real part is saved because Real is overwritten before Imaginary is worked out.
		double krr=Real;
		Real=krr*bomp.Real + Imaginary*bomp.Imaginary;
		Imaginary=Imaginary*bomp.Real - krr*bomp.Imaginary;
	}
}
