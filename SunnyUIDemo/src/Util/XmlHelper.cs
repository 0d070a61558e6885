using System;
using System.IO;
using System.Xml;

namespace Sunny.UI.Demo.Util
{
    /// <summary>
    /// Reads and writes attributes of the system configuration file beside the executable.
    /// </summary>
    public static class XmlHelper
    {
        private static readonly string CfgPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SystemCfg.xml");

        /// <summary>
        /// 读取节点属性
        /// </summary>
        public static string Read(string xpath, string attribute)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(CfgPath);
            return ((XmlElement)doc.SelectSingleNode(xpath)).GetAttribute(attribute);
        }

        /// <summary>
        /// 修改节点属性并保存
        /// </summary>
        public static void Update(string xpath, string attribute, string value)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(CfgPath);
            ((XmlElement)doc.SelectSingleNode(xpath)).SetAttribute(attribute, value);
            doc.Save(CfgPath);
        }
    }
}
