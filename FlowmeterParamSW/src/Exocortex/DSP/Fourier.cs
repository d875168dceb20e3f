// Written for this program from what ScanVM calls; it is not the published Exocortex.DSP library.
using System;
using System.Numerics;

namespace Exocortex.DSP
{
    /// <summary>
    /// Discrete Fourier transform for any length, cross-correlation from spectra and the frequency
    /// of each bin. Forward is X[k] = Σ x[n]·e^(−2πi·kn/N); Backward is scaled by 1/N, so that it
    /// undoes Forward and returns a signal at its own scale.
    /// </summary>
    public static class Fourier
    {
        /// <summary>
        /// Transforms the first length values of data into a new array.
        /// </summary>
        public static ComplexF[] FFT(ComplexF[] data, int length, FourierDirection direction)
        {
            Complex[] values = new Complex[length];
            for (int i = 0; i < length; i++)
                values[i] = new Complex(data[i].Re, data[i].Im);

            Complex[] transformed = Transform(values, (int)direction);

            ComplexF[] result = new ComplexF[length];
            double scale = (direction == FourierDirection.Backward) ? 1.0 / length : 1.0;
            for (int i = 0; i < length; i++)
                result[i] = new ComplexF { Re = (float)(transformed[i].Real * scale), Im = (float)(transformed[i].Imaginary * scale) };
            return result;
        }

        /// <summary>
        /// Circular cross-correlation c[lag] = Σ a[n]·b[n + lag] of the two signals whose spectra
        /// are given, with lag 0 at index length / 2: index i holds lag i − length / 2. A signal b
        /// that is a delayed by d samples peaks at index length / 2 + d.
        /// </summary>
        public static ComplexF[] CrossCorrelation(ComplexF[] spectrumA, ComplexF[] spectrumB, int length)
        {
            ComplexF[] product = new ComplexF[length];
            for (int i = 0; i < length; i++)
            {
                // conj(A)·B
                product[i].Re = spectrumA[i].Re * spectrumB[i].Re + spectrumA[i].Im * spectrumB[i].Im;
                product[i].Im = spectrumA[i].Re * spectrumB[i].Im - spectrumA[i].Im * spectrumB[i].Re;
            }
            ComplexF[] correlation = FFT(product, length, FourierDirection.Backward);

            ComplexF[] centred = new ComplexF[length];
            for (int i = 0; i < length; i++)
                centred[i] = correlation[((i - length / 2) % length + length) % length];
            return centred;
        }

        /// <summary>
        /// The frequency of each bin, i × sampleRate / length, in the unit of sampleRate.
        /// </summary>
        public static float[] getRealFrequencyArray(float sampleRate, int length)
        {
            float[] frequencies = new float[length];
            for (int i = 0; i < length; i++)
                frequencies[i] = i * sampleRate / length;
            return frequencies;
        }

        /// <summary>
        /// Unscaled transform with e^(−sign·2πi·kn/N): halves an even length recursively
        /// (radix 2) and sums an odd length directly.
        /// </summary>
        private static Complex[] Transform(Complex[] values, int sign)
        {
            int n = values.Length;
            Complex[] result = new Complex[n];
            if (n % 2 == 1)
            {
                for (int k = 0; k < n; k++)
                {
                    Complex sum = Complex.Zero;
                    for (int j = 0; j < n; j++)
                        sum += values[j] * Complex.FromPolarCoordinates(1, -sign * 2 * Math.PI * ((long)k * j % n) / n);
                    result[k] = sum;
                }
                return result;
            }

            Complex[] even = new Complex[n / 2];
            Complex[] odd = new Complex[n / 2];
            for (int j = 0; j < n / 2; j++)
            {
                even[j] = values[2 * j];
                odd[j] = values[2 * j + 1];
            }
            Complex[] evenResult = Transform(even, sign);
            Complex[] oddResult = Transform(odd, sign);
            for (int k = 0; k < n / 2; k++)
            {
                Complex twiddled = Complex.FromPolarCoordinates(1, -sign * 2 * Math.PI * k / n) * oddResult[k];
                result[k] = evenResult[k] + twiddled;
                result[k + n / 2] = evenResult[k] - twiddled;
            }
            return result;
        }
    }
}
