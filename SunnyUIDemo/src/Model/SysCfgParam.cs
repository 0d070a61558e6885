using System;

namespace Sunny.UI.Demo.Model
{
    /// <summary>
    /// 系统配置参数
    /// </summary>
    public static class SysCfgParam
    {
        /// <summary>
        /// 数据库记录清除周期
        /// </summary>
        public static String DataClrCycle { get; set; }

        /// <summary>
        /// 允许错误次数
        /// </summary>
        public static String AllowErrTimes { get; set; }
        /// <summary>
        /// Password for the settings pages, set from its initializer and changeable at run time
        /// through the public setter.
        /// </summary>
        public static String SettingPwd { get; set; } = "SETTING_PASSWORD_PLACEHOLDER";
    }
}
