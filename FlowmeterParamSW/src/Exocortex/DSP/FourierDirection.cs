/*
 * Names the two transform directions: Forward is 1 and Backward is -1.
 */
namespace Exocortex.DSP
{
    public enum FourierDirection {
        Forward = 1,
        Backward = -1
    }
}
