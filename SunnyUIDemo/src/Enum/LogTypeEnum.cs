/*
 * Log types: Normal is 0 and Error is explicitly 4, skipping 1 to 3.
 */
namespace Sunny.UI.Demo.Enum
{
    public enum LogTypeEnum
    {
        Normal,
        Error = 4,
    }
}
