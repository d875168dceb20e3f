// Written for this program from what ScanVM calls; it is not the published Exocortex.DSP library.
using System;

namespace Exocortex.DSP
{
    /// <summary>
    /// A complex number in single precision: a sample or a spectrum bin.
    /// </summary>
    public struct ComplexF
    {
        public float Re;
        public float Im;

        public ComplexF(float real)
        {
            Re = real;
            Im = 0;
        }

        public float GetModulus()
        {
            return (float)Math.Sqrt((double)Re * Re + (double)Im * Im);
        }
    }
}
