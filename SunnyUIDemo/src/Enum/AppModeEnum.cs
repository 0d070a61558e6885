/*
 * Two-value enum: APL is 0 and UPS is 1 by default numbering.
 */
namespace Sunny.UI.Demo.Enum
{
    public enum AppModeEnum { APL, UPS }
}
