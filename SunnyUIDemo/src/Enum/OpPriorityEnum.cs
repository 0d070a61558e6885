namespace Sunny.UI.Demo.Enum
{
    /// <summary>
    /// 输出优先级
    /// </summary>
    public enum OpPriorityEnum
    {
        /// <summary>
        /// Implicit values 0 to 2 in declared order.
        /// </summary>
        UtilityFrist,//市电优先
        SolarFrist,
        SolarBatUtility,
    }
}
