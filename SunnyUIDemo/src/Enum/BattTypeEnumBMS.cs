/*
 * Three battery types named in Chinese, implicitly numbered 0, 1 and 2.
 */
namespace Sunny.UI.Demo.Enum
{
    public enum BattTypeEnumBMS
    {
        磷酸铁锂,
        三元锂,
        钛酸锂,
    };
}
