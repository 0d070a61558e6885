/*
 * Command function codes with explicit byte values 0x01 through 0x04.
 */
namespace Sunny.UI.Demo.Enum
{
    public enum CommandFuncEnum
    {
        ReadMultiple = 0x01,
        WriteSingle = 0x02,
        WriteMultiple = 0x03,
        OldHighFreqInv = 0x04,
    }
}
