/*
 * Builds the main window in code as a fixed-size, screen-centred form with two stacked full-width
 * buttons. Each button opens its own dialog, FHisData or FSysSet, modally over this window.
 */
using System.Drawing;
using System.Windows.Forms;
using Sunny.UI.Demo.Forms.Test;

namespace Sunny.UI.Demo.Forms
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public class FMain : UIForm
    {
        public FMain()
        {
            Text = "Sunny UI Demo";
            ClientSize = new Size(320, 140);
            StartPosition = FormStartPosition.CenterScreen;
            UIButton btnHisData = new UIButton { Name = "btnHisData", Text = "History Data", Location = new Point(20, 40), Size = new Size(280, 36) };
            UIButton btnSysSet = new UIButton { Name = "btnSysSet", Text = "System Set", Location = new Point(20, 88), Size = new Size(280, 36) };
            // ShowDialog blocks this handler until the dialog is closed, so the using block
            // disposes the dialog only after the user is done with it; the same holds for the
            // handler below.
            btnHisData.Click += (s, e) => { using (FHisData f = new FHisData()) f.ShowDialog(this); };
            btnSysSet.Click += (s, e) => { using (FSysSet f = new FSysSet()) f.ShowDialog(this); };
            Controls.Add(btnHisData);
            Controls.Add(btnSysSet);
        }
    }
}
