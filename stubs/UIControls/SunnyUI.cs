// Stand-in for the Sunny.UI control library, which no package registry here serves. Each control
// derives from the matching Windows Forms control and adds only the members that the program's
// forms use. Colours, styles, symbols and radius are plain properties that change nothing on
// screen; UILineChart draws its series as plain lines.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UIStyle { Custom, Office2010Blue, Red }

    public enum UIDropDownStyle { DropDownList }

    public enum UIAxisType { Value, DateTime }

    public class UIForm : Form
    {
        public UIStyle Style { get; set; }
        public Color RectColor { get; set; }
        public bool ShowDragStretch { get; set; }
        public bool ShowRadius { get; set; }
        public StringAlignment TextAlignment { get; set; }
    }

    public class UILabel : Label
    {
        public UIStyle Style { get; set; }
    }

    public class UILinkLabel : LinkLabel
    {
        public UIStyle Style { get; set; }
    }

    public class UIButton : Button
    {
        public int Radius { get; set; }
        public UIStyle Style { get; set; }
    }

    public class UISymbolButton : Button
    {
        public int Symbol { get; set; }
        public Color FillColor { get; set; }
        public Color FillHoverColor { get; set; }
        public Color RectHoverColor { get; set; }
        public bool StyleCustomMode { get; set; }
        public UIStyle Style { get; set; }
    }

    public class UITextBox : TextBox
    {
        public Color FillColor { get; set; }
        public double Maximum { get; set; }
        public double Minimum { get; set; }
        public UIStyle Style { get; set; }
    }

    public class UIComboBox : ComboBox
    {
        /// <summary>
        /// A binding context of its own, so that two combos bound to one list keep their own
        /// selection.
        /// </summary>
        public UIComboBox()
        {
            BindingContext = new BindingContext();
        }

        /// <summary>
        /// In this stub the getter always answers DropDownList and the setter ignores the value
        /// given, so the list can never be made editable, unlike Sunny.UI, whose combo also has an
        /// editable drop-down style.
        /// </summary>
        public new UIDropDownStyle DropDownStyle
        {
            get { return UIDropDownStyle.DropDownList; }
            set { base.DropDownStyle = ComboBoxStyle.DropDownList; }
        }

        public Color FillColor { get; set; }
        public Color RectColor { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public UIStyle Style { get; set; }

        /// <summary>
        /// The text of the selected item, as the list shows it.
        /// </summary>
        public new string SelectedText
        {
            get { return SelectedItem == null ? "" : GetItemText(SelectedItem); }
        }
    }

    public class UIDatetimePicker : DateTimePicker
    {
        public string DateFormat
        {
            get { return CustomFormat; }
            set { CustomFormat = value; Format = DateTimePickerFormat.Custom; }
        }

        public int MaxLength { get; set; }
        public int SymbolDropDown { get; set; }
        public int SymbolNormal { get; set; }
        public Color FillColor { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public UIStyle Style { get; set; }
    }

    public class UIProgressIndicator : Control
    {
        public UIProgressIndicator()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
    }

    public class UILineToolTip
    {
        public bool Visible { get; set; }
        public string Formatter { get; set; }
        public string ValueFormat { get; set; }
    }

    public class UITitle
    {
        public string Text { get; set; }
        public string SubText { get; set; }
    }

    public class UIAxisLabel
    {
        public string DateTimeFormat { get; set; }
    }

    public class UIAxis
    {
        public string Name { get; set; }
        public double Max { get; set; }
        public double Min { get; set; }
        public bool MaxAuto { get; set; }
        public bool MinAuto { get; set; }
        public bool Scale { get; set; }
        public int SplitNumber { get; set; }
        public UIAxisLabel AxisLabel { get; } = new UIAxisLabel();
    }

    public class UILineSeries
    {
        internal readonly Color Color;
        internal readonly List<KeyValuePair<DateTime, double>> Points = new List<KeyValuePair<DateTime, double>>();

        /// <summary>
        /// The name is dropped in this stub, unlike Sunny.UI, whose series keeps it as its name.
        /// </summary>
        public UILineSeries(string name, Color color)
        {
            Color = color;
        }

        public int SymbolLineWidth { get; set; }
        public Color SymbolColor { get; set; }

        public void Add(DateTime x, double y)
        {
            Points.Add(new KeyValuePair<DateTime, double>(x, y));
        }
    }

    public class UILineOption
    {
        internal readonly List<UILineSeries> Series = new List<UILineSeries>();

        public UILineToolTip ToolTip { get; set; } = new UILineToolTip();
        public UITitle Title { get; set; }
        public UIAxisType XAxisType { get; set; }
        public UIAxisType YAxisType { get; set; }
        public UIAxis XAxis { get; set; } = new UIAxis();
        public UIAxis YAxis { get; set; } = new UIAxis();
        public object GreaterWarningArea { get; set; }
        public object LessWarningArea { get; set; }

        public UILineSeries AddSeries(UILineSeries series)
        {
            Series.Add(series);
            return series;
        }
    }

    /// <summary>
    /// Draws the title, the axis names and each series of its option as a line scaled to the
    /// control.
    /// </summary>
    public class UILineChart : Control
    {
        public UILineChart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
        }

        public UILineOption Option { get; set; }
        public Color FillColor { get; set; }
        public Color RectColor { get; set; }
        public UIStyle Style { get; set; }

        public void SetOption(UILineOption option)
        {
            Option = option;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Option == null)
                return;
            Graphics g = e.Graphics;
            Brush brush = new SolidBrush(ForeColor);
            g.DrawString(Option.Title?.Text + "  " + Option.Title?.SubText, Font, brush, 4, 4);
            g.DrawString(Option.YAxis.Name, Font, brush, 4, 28);
            g.DrawString(Option.XAxis.Name, Font, brush, Width - 120, Height - 28);
            Rectangle area = new Rectangle(60, 56, Width - 80, Height - 96);
            var points = Option.Series.SelectMany(s => s.Points).ToList();
            if (points.Count == 0 || area.Width <= 0 || area.Height <= 0)
                return;
            double x0 = points.Min(p => p.Key.Ticks), xSpan = Math.Max(1, points.Max(p => p.Key.Ticks) - x0);
            double y0 = points.Min(p => p.Value), ySpan = Math.Max(1e-9, points.Max(p => p.Value) - y0);
            g.DrawRectangle(Pens.Gray, area);
            foreach (UILineSeries series in Option.Series.Where(s => s.Points.Count > 1))
            {
                PointF[] line = series.Points.Select(p => new PointF(
                    area.Left + (float)((p.Key.Ticks - x0) / xSpan * area.Width),
                    area.Bottom - (float)((p.Value - y0) / ySpan * area.Height))).ToArray();
                g.DrawLines(new Pen(series.Color, Math.Max(1, series.SymbolLineWidth)), line);
            }
        }
    }

    public static class StringEx
    {
        public static string Reverse(string s)
        {
            char[] chars = s.ToCharArray();
            Array.Reverse(chars);
            return new string(chars);
        }
    }

    /// <summary>
    /// A small note near the given point that closes itself after the delay. It runs on a thread
    /// of its own, so it can be called from any thread.
    /// </summary>
    public static class UIMessageTip
    {
        public static void ShowWarning(string text, int delay, bool floating, Point point)
        {
            Show(text, delay, point, Color.DarkOrange);
        }

        public static void ShowOk(string text, int delay, bool floating, Point point)
        {
            Show(text, delay, point, Color.SeaGreen);
        }

        private static void Show(string text, int delay, Point point, Color color)
        {
            Thread thread = new Thread(() =>
            {
                Form tip = new Form
                {
                    Text = text, FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, TopMost = true,
                    StartPosition = FormStartPosition.Manual, BackColor = color, Size = new Size(320, 40),
                    Location = new Point(point.X - 160, point.Y - 20),
                };
                tip.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleCenter });
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = Math.Max(1, delay) };
                timer.Tick += (s, e) => { timer.Stop(); tip.Close(); };
                timer.Start();
                Application.Run(tip);
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }
    }

    public static class UIMessageDialog
    {
        /// <summary>
        /// The owner form and the style are ignored in this stub, which shows a plain message box
        /// with a fixed caption, unlike Sunny.UI, which opens its own dialog drawn in that style.
        /// </summary>
        public static void ShowErrorDialog(Form form, string message, UIStyle style)
        {
            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
