/*
 * Bit values for the eight controller buttons, combined with OR into masks.
 */
namespace NesOneAndroid
{
    public enum NesButtons
    {
        JOY_A = 0x1,
        JOY_B = 0x2,
        JOY_SELECT = 0x4,
        JOY_START = 0x8,
        JOY_UP = 0x10,
        JOY_DOWN = 0x20,
        JOY_LEFT = 0x40,
        JOY_RIGHT = 0x80
    }
}
