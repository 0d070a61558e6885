/*
 * Four charging modes with Chinese names, implicitly numbered 0 to 3.
 */
namespace Sunny.UI.Demo.Enum
{
    public enum ChgModeEnum { 无充电, 恒流充电, 恒压充电, 浮充充电 }
}
