/*
 * Checks for an update with the password, software id and version, copies two settings from
 * SystemCfg.xml into SysCfgParam, then runs the main form.
 */
using System;
using System.Windows.Forms;
using Sunny.UI.Demo.Forms;
using Sunny.UI.Demo.Model;
using Sunny.UI.Demo.Util;

namespace Sunny.UI.Demo
{
    static class Program
    {
        /// <summary>
        /// 更新密码（AES 密钥和 IV，16 个字符），占位值
        /// </summary>
        private const string UpdatePassword = "UPDATE_PASSWORD!";
        private const int SoftwareId = 1001;
        private const float Version = 1.0f;

        [STAThread]
        static void Main(string[] args)
        {
            // Returns true to go on; otherwise it has ended the process.
            PriveZo.Update.Core.Update.CheckUpdate(args, UpdatePassword, SoftwareId, Version);

            // Each Read reloads SystemCfg.xml, and a missing file or node throws here, before any
            // form opens.
            SysCfgParam.AllowErrTimes = XmlHelper.Read("/SystemCfg/AllowErrTimes", "value");
            SysCfgParam.DataClrCycle = XmlHelper.Read("/SystemCfg/DataClrCycle", "value");

            Application.EnableVisualStyles();
            Application.Run(new FMain());
        }
    }
}
