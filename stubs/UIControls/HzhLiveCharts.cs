// Stand-ins for the HZH_Controls number box and the LiveCharts value collection, which no
// package registry here serves: only the members that the program's forms use.
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace HZH_Controls
{
    public enum TextInputType { Integer }
}

namespace HZH_Controls.Controls
{
    public enum KeyBoardType { UCKeyBorderNum }

    /// <summary>
    /// A number box whose value stays between MinValue and MaxValue.
    /// </summary>
    public class UCNumTextBox : NumericUpDown
    {
        public decimal Num
        {
            get { return Value; }
            set { Value = Math.Min(Math.Max(value, Minimum), Maximum); }
        }

        public decimal MinValue
        {
            get { return Minimum; }
            set { Minimum = value; }
        }

        public decimal MaxValue
        {
            get { return Maximum; }
            set { Maximum = value; }
        }

        public TextInputType InputType { get; set; }

        /// <summary>
        /// False: the number changes by its buttons only, not by typing.
        /// </summary>
        public bool IsNumCanInput
        {
            get { return !ReadOnly; }
            set { ReadOnly = !value; }
        }

        public KeyBoardType KeyBoardType { get; set; }
    }
}

namespace LiveCharts
{
    public class ChartValues<T> : Collection<T>
    {
    }
}
