/*
 * Shows and saves two settings: the allowed error count, entered in a numeric box, and the data
 * clearing cycle, picked from a combo box. On load, both controls are filled from the current
 * SysCfgParam values. Save writes both values to the XML config nodes, then to SysCfgParam, so the
 * next load of this form shows them.
 */
using System;
using System.Windows.Forms;
using Sunny.UI.Demo.Util;
using Sunny.UI.Demo.Model;

namespace Sunny.UI.Demo.Forms.Test
{
    /// <summary>
    /// 系统设置窗体
    /// </summary>
    public partial class FSysSet : UIForm
    {
        public FSysSet()
        {
            InitializeComponent();
        }
        private void uiBtnSave_Click(object sender, EventArgs e)
        {
            // Num is a decimal, so the default of 6 becomes "6". For a DropDownList combo, Text is
            // the selected item.
            string strAllowErrTimes = this.numTxtAllowErrTimes.Num.ToString();
            string strDataClrCycle = this.uiCbbDataClrCycle.Text;

            if (strAllowErrTimes == "" || strDataClrCycle == "")
            {
                UIMessageTip.ShowWarning("Null values are not allowed!", 1200, true, Common.CenterScreenPoint);
            }

            XmlHelper.Update("/SystemCfg/AllowErrTimes", "value", strAllowErrTimes);
            XmlHelper.Update("/SystemCfg/DataClrCycle", "value", strDataClrCycle);

            SysCfgParam.AllowErrTimes = strAllowErrTimes;
            SysCfgParam.DataClrCycle = strDataClrCycle;

            UIMessageTip.ShowOk("Save Successfully!", 1200, true, Common.CenterScreenPoint);
        }        
        private void FSysSet_Load(object sender, EventArgs e)
        {
            // Convert throws if the stored string is not numeric.
            numTxtAllowErrTimes.Num = Convert.ToDecimal(SysCfgParam.AllowErrTimes);
            // Each case index matches the designer's item order, 30 through 180. Any other value,
            // including null, falls to index 2, which is "90".
            switch (SysCfgParam.DataClrCycle)
            {
                case "30": this.uiCbbDataClrCycle.SelectedIndex = 0; break;
                case "60": this.uiCbbDataClrCycle.SelectedIndex = 1; break;
                case "90": this.uiCbbDataClrCycle.SelectedIndex = 2; break;
                case "120": this.uiCbbDataClrCycle.SelectedIndex = 3; break;
                case "150": this.uiCbbDataClrCycle.SelectedIndex = 4; break;
                case "180": this.uiCbbDataClrCycle.SelectedIndex = 5; break;
                default: this.uiCbbDataClrCycle.SelectedIndex = 2; break;
            }
        }
    }
}
