/*
 * Keeps one shared loading screen: a borderless, semi-transparent, topmost window with a message
 * label. ShowLoading creates it on first use, sets the message and shows it modally. ShowDialog
 * blocks the caller until the form is hidden, so HideLoading must run from an event or callback
 * that fires while the dialog is open.
 */
using System.Windows.Forms;

namespace Sunny.UI.Demo.Forms.Test
{
    /// <summary>
    /// 加载框
    /// </summary>
    public partial class FrmLoading : Form
    {
        public FrmLoading()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 显示消息
        /// </summary>
        public string DispMsg
        {
            get
            {
                return this.lblMsg.Text;
            }
            set
            {
                this.lblMsg.Text = value;
            }
        }

        public static FrmLoading frmLoadingBox = null;

        /// <summary>
        /// 显示加载画面
        /// </summary>
        /// <param name="msg">显示的消息文本</param>
        public static void ShowLoading(string msg)
        {
            // A hidden form is reused rather than recreated, so later calls show the same
            // instance.
            if (frmLoadingBox == null)
            {
                frmLoadingBox = new FrmLoading();
            }
            frmLoadingBox.DispMsg = msg;
            frmLoadingBox.ShowDialog();
        }

        /// <summary>
        /// 隐藏加载画面
        /// </summary>
        public static void HideLoading()
        {
            if (frmLoadingBox != null)
            {
                frmLoadingBox.Hide();
            }
        }

        /// <summary>
        /// 判断是否加载画面，有没有显示
        /// </summary>
        /// <returns></returns>
        public static bool IsLoadingShow()
        {
            // This is false before the first ShowLoading and after HideLoading.
            return frmLoadingBox != null && frmLoadingBox.Visible;
        }
    }
}
