/*
 * Lets the user pick a device SN and a date range, reads that device's stored records from SQLite,
 * and plots two chosen measurement columns in two line charts or saves all the rows to a CSV file.
 * On load, the SN table from tb_SNManage is cached in DtInfoSN and bound to the SN combo.
 * Selecting an SN looks up its device type, stores it in CurrentSelectedDeviceType and fills the
 * chart combos with the matching measurement list. The Show button runs QueryHisData on a
 * background worker and fills each chart on its own task. The export link runs the same query on
 * the UI thread. QueryHisData reads the stored device type to choose its table, so the SN
 * selection has to happen before a query can reach the inverter table.
 */
using LiveCharts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Sunny.UI.Demo.Util;

namespace Sunny.UI.Demo.Forms.Test
{
    /// <summary>
    /// A history window that queries stored BMS or inverter records for one SN and date range. It
    /// plots two chosen columns in stacked line charts and can export the records to CSV.
    /// </summary>
    public class FHisData : UIForm
    {
        private Panel panelTop;
        private UIButton btnStart;
        private UIComboBox uiCbbDPInterval;
        private UIDatetimePicker uiDatetimeEnd;
        private UILabel uiLabelDPName;
        private UILabel uiLabelSplit;
        private UIDatetimePicker uiDatetimeStart;
        private UIComboBox uiCbbDays;
        private UILabel uiLabel1;
        private UIComboBox uiCbbChart2;
        private UILabel uiLabel3;
        private UIComboBox uiCbbChart1;
        private UILabel uiLabel2;
        private UILineChart uiLineChartSecond;
        /// <summary>
        /// The first chart fills the upper panel of splitContainerMain and the second fills the
        /// lower panel.
        /// </summary>
        private UILineChart uiLineChartFirst;
        /// <summary>
        /// Holds the days combo, the interval combo and their label, and InitializeComponent sets
        /// all three invisible.
        /// </summary>
        private Panel panelHide;
        /// <summary>
        /// GetDS_SN sets this to the whole tb_SNManage table. The SN selection handler filters it
        /// to find a device type, and it stays null if that load throws.
        /// </summary>
        private DataTable DtInfoSN = null;
        /// <summary>
        /// This stays 0 until an SN with a known type is selected, so queries default to the BMS
        /// table.
        /// </summary>
        private int CurrentSelectedDeviceType = 0;
        /// <summary>
        /// The order of this list must match the columns of tb_RealTimeDataBMS starting at column
        /// 5, because the chart code adds 5 to the selected index. "Voltage(V)" maps to column 5
        /// and "Current(A)" to column 6.
        /// </summary>
        private List<string> listCbbBMS = new List<string>() { "Voltage(V)", "Current(A)", "Temperature(℃)", "SOC(%)", "SOH(%)",
            "Cycle", "Charge(AH)", "Charge(WH)", "ChargeTime", "Discharge(AH)", "Discharge(WH)", "DischargeTime", "RunTime",
            "CellVoltage01(mV)", "CellVoltage02(mV)", "CellVoltage03(mV)", "CellVoltage04(mV)", "CellVoltage05(mV)", "CellVoltage06(mV)",
            "CellVoltage07(mV)", "CellVoltage08(mV)", "CellVoltage09(mV)", "CellVoltage10(mV)", "CellVoltage11(mV)",
            "CellVoltage12(mV)", "CellVoltage13(mV)", "CellVoltage14(mV)", "CellVoltage15(mV)", "CellVoltage16(mV)",
            "CellTemperature01(℃)", "CellTemperature02(℃)", "CellTemperature03(℃)", "CellTemperature04(℃)",
            "CellTemperature05(℃)", "CellTemperature06(℃)", "CellTemperature07(℃)", "CellTemperature08(℃)" ,
            "CellTemperature09(℃)", "CellTemperature10(℃)", "CellTemperature11(℃)", "CellTemperature12(℃)" ,
            "CellTemperature13(℃)", "CellTemperature14(℃)", "CellTemperature15(℃)", "CellTemperature16(℃)" };
        /// <summary>
        /// Same rule for tb_RealTimeDataInverter: the entry at index i is read from column i + 5.
        /// </summary>
        private List<string> listCbbInverter = new List<string>() { "Voltage(V)", "Current(A)", "BatteryPower(W)", "OutputVolt(V)",
            "OutputCurr(A)", "OutputFreq(Hz)", "InputVolt(V)", "InputCurr(A)", "InputFreq(Hz)", "ActivePower(W)",
            "ApparentPower(VA)", "LoadPercentage(%)", "PvVolt(V)", "PvPower(W)"};

        public FHisData()
        {
            // Creates every control and wires the Load, Click, SelectedIndexChanged and DoWork
            // handlers. The style settings that follow apply to the form itself.
            InitializeComponent();
            // Double buffering and full repaint on resize reduce flicker when the large charts
            // redraw.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Runs once before the form is first shown and replaces the designer's fixed 2021-01-01
        /// picker values.
        /// </summary>
        private void FHisData_Load(object sender, EventArgs e)
        {
            // Both pickers start at today, so a first query covers only the current day.
            uiDatetimeStart.Value = uiDatetimeEnd.Value = DateTime.Now;
            // These indexes must stay within the item lists of the hidden combos: 8 items for days
            // and 7 for intervals.
            uiCbbDays.SelectedIndex = 6;
            this.uiCbbDPInterval.SelectedIndex = 2;

            // Besides returning the rows, GetDS_SN fills DtInfoSN, which the SN selection handler
            // depends on.
            DataSet dsSN = GetDS_SN();
            // dsSN is null when the query failed, and in that case the SN combo is left unbound.
            if (dsSN != null && dsSN.Tables[0].Rows.Count > 0)
            {
                // "SN" must match the column name in tb_SNManage, which is also what the selection
                // handler filters on.
                uiCbbSN.DisplayMember = "SN";
                // If binding raises SelectedIndexChanged, the handler already finds DtInfoSN
                // filled, because GetDS_SN ran first.
                uiCbbSN.DataSource = dsSN.Tables[0];
            }
        }

        /// <summary>
        /// Loads every row of tb_SNManage, keeps the table in DtInfoSN and returns the DataSet. If
        /// anything throws, it shows an error dialog and returns null.
        /// </summary>
        private DataSet GetDS_SN()
        {
            try
            {
                string strQueryDataById = "select * from tb_SNManage";

                // If Query returned null, the Tables access on the next line throws, and the catch
                // path returns null as well.
                DataSet ds = SQLiteHelper.Query(strQueryDataById);
                // The SN table is kept so that changing the selected SN can look up its device
                // type without another query.
                DtInfoSN = ds.Tables[0];
                return ds;
            }
            catch (Exception ex)
            {

                // GetDS_SN is called from Load, so the dialog is shown directly on the UI thread
                // without Invoke.
                UIMessageDialog.ShowErrorDialog(this, ex.Message, UIStyle.Red);
                return null;
            }
        }

        #region 图表测试

        /// <summary>
        /// 通过动态生成时间方式来测试图表展示
        /// 测试通过动态生成的数据，看性能展示情况
        /// </summary>
        private void ShowChartTest1()
        {
            // Builds the values 1 through 50000, matched one to one with the timestamps built
            // below.
            List<double> dataList = new List<double>();
            // This generates 50,000 ascending values, with timestamps one minute apart below.
            for (int i = 1; i < 50001; i++)
            {
                dataList.Add(i);
            }

            // Convert.ToDateTime parses this text with the current culture.
            DateTime dtPre = Convert.ToDateTime("2020-03-16 12:00");
            List<DateTime> listDt = new List<DateTime>();
            for (int i = 1; i < 50001; i++)
            {
                listDt.Add(dtPre.AddMinutes(i));
            }

            BeginInvoke(new MethodInvoker(() =>
            {

            }));
        }

        /// <summary>
        /// 通过数据库中有的时间来测试图表展示
        /// </summary>
        private void ShowChartTest2()
        {
            try
            {
                // ChartValues is the collection type from LiveCharts. This test uses 5,000 values,
                // a tenth of the first test.
                ChartValues<double> dataList = new ChartValues<double>();
                for (int i = 1; i < 5001; i++)
                {
                    dataList.Add(i);
                }

                DateTime dtPre = Convert.ToDateTime("2020-03-16 12:00");
                List<string> listDt = new List<string>();
                for (int i = 1; i < 5001; i++)
                {
                    // Each timestamp is stored as a string in the current culture's default date
                    // format.
                    listDt.Add(dtPre.AddMinutes(i).ToString());
                }

                BeginInvoke(new MethodInvoker(() =>
                {

                }));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 通过数据库中有的时间来测试图表展示,大数据性能最强测试
        /// </summary>
        private void ShowChartTest3()
        {
            try
            {
                // Builds two date-time line options over the same one-minute timeline and applies
                // them to both charts. The options have the same shape that ShowChartOne and
                // ShowChartTwo build from query rows.
                UILineOption option = new UILineOption();
                option.ToolTip.Visible = true;
                option.Title = new UITitle();
                option.Title.Text = "Chart 1";
                option.Title.SubText = "Battery Voltage";
                option.XAxisType = UIAxisType.DateTime;
                // Points are added to the series returned by AddSeries, and the series is named
                // with a fixed SN label.
                UILineSeries series = option.AddSeries(new UILineSeries("SN000000000001", Color.FromArgb(255, 103, 31)));

                DateTime dtPre = new DateTime(2020, 3, 16, 12, 00, 00);
                // This adds 250,000 points (25 * 10000), one per minute starting at the fixed
                // date, to measure chart performance.
                for (int i = 0; i < 25 * 10000; i++)
                {
                    series.Add(dtPre.AddMinutes(i), i);
                }

                series.SymbolLineWidth = 3;
                series.SymbolColor = Color.Red;

                option.XAxis.Name = "DateTime";
                option.YAxis.Name = "Voltage(V)";
                option.XAxis.AxisLabel.DateTimeFormat = "yyyy-MM-dd HH:mm:ss";


                UILineOption option2 = new UILineOption();
                option2.ToolTip.Visible = true;
                option2.Title = new UITitle();
                option2.Title.Text = "Chart 2";
                option2.Title.SubText = "Battery Current";
                option2.XAxisType = UIAxisType.DateTime;
                UILineSeries seriesc = option2.AddSeries(new UILineSeries("SN000000000001", Color.YellowGreen));

                DateTime dtPrec = new DateTime(2020, 3, 16, 12, 00, 00);
                for (int i = 0; i < 25 * 10000; i++)
                {
                    seriesc.Add(dtPrec.AddMinutes(i), i);
                }

                seriesc.SymbolLineWidth = 3;
                seriesc.SymbolColor = Color.Red;

                option2.XAxis.Name = "DateTime";
                option2.YAxis.Name = "Current(A)";
                option2.XAxis.AxisLabel.DateTimeFormat = "yyyy-MM-dd HH:mm:ss";

                // Both options are applied directly, with no Invoke, so this method has to be
                // called on the UI thread.
                uiLineChartFirst.SetOption(option);
                uiLineChartSecond.SetOption(option2);
            }
            catch (Exception)
            {

            }
        }
        #endregion 图表测试

        /// <summary>
        /// 开始查询历史数据
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // A click while the previous query still runs is ignored.
            if (!bgWorkerQuery.IsBusy)
                bgWorkerQuery.RunWorkerAsync();
        }

        /// <summary>
        /// 生成chart1图表
        /// </summary>
        private void ShowChartOne(DataSet ds, string strSN, int selectedIndex, string strChartName)
        {
            // Control.Invoke rethrows on the calling thread any exception raised inside its
            // delegate. This catch therefore receives parse and index errors from the loop below
            // and reports them on the UI thread.
            try
            {
                // The option is built and applied inside Invoke because this method runs on a pool
                // task, and the chart control belongs to the UI thread.
                Invoke(new MethodInvoker(() =>
                {
                    UILineOption option = new UILineOption();
                    // The chart dropdown index maps to a table column by adding 5, so index 0
                    // reads column 5. The dropdown list order must match the table's column order
                    // from column 5 onward.
                    string strColumnName = ds.Tables[0].Columns[selectedIndex + 5].ColumnName;
                    option.ToolTip.Visible = true;
                    option.Title = new UITitle();
                    option.Title.Text = "Chart 1";
                    option.Title.SubText = strColumnName;
                    option.XAxisType = UIAxisType.DateTime;
                    // The series is named after the queried SN, and its orange color is the same
                    // one used for the form's RectColor.
                    UILineSeries series = option.AddSeries(new UILineSeries(strSN, Color.FromArgb(255, 103, 31)));

                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // Column 3 holds the record time. It is parsed from its string form with
                        // the current culture.
                        DateTime dtValue = Convert.ToDateTime(dr[3].ToString());
                        // A DBNull or non-numeric cell throws here. The error dialog is then shown
                        // and this chart keeps its previous content.
                        double dataValue = Convert.ToDouble(dr[selectedIndex + 5]);
                        series.Add(dtValue, dataValue);
                    }

                    series.SymbolLineWidth = 3;
                    series.SymbolColor = Color.Red;

                    option.XAxis.Name = "DateTime";
                    option.YAxis.Name = strChartName;
                    option.XAxis.AxisLabel.DateTimeFormat = "yyyy-MM-dd HH:mm:ss";

                    uiLineChartFirst.SetOption(option);
                }));
            }
            catch (Exception ex)
            {
                // The dialog is shown through Invoke because this catch runs on the pool task, not
                // the UI thread.
                Invoke(new MethodInvoker(() => UIMessageDialog.ShowErrorDialog(this, ex.Message, UIStyle.Red)));
            }
        }

        /// <summary>
        /// 生成chart2图表
        /// </summary>
        private void ShowChartTwo(DataSet ds, string strSN, int selectedIndex, string strChartName)
        {
            // Works like ShowChartOne but fills uiLineChartSecond with a yellow-green series, and
            // the same column-offset and row-parsing rules apply.
            try
            {
                Invoke(new MethodInvoker(() =>
                {
                    UILineOption option = new UILineOption();
                    // For an inverter SN, choosing "PvPower(W)" gives index 13, so the value is
                    // read from column 18.
                    string strColumnName = ds.Tables[0].Columns[selectedIndex + 5].ColumnName;
                    option.ToolTip.Visible = true;
                    option.Title = new UITitle();
                    option.Title.Text = "Chart 2";
                    option.Title.SubText = strColumnName;
                    option.XAxisType = UIAxisType.DateTime;
                    UILineSeries series = option.AddSeries(new UILineSeries(strSN, Color.YellowGreen));

                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        DateTime dtValue = Convert.ToDateTime(dr[3].ToString());
                        double dataValue = Convert.ToDouble(dr[selectedIndex + 5]);
                        series.Add(dtValue, dataValue);
                    }

                    series.SymbolLineWidth = 3;
                    series.SymbolColor = Color.Red;

                    option.XAxis.Name = "DateTime";
                    option.YAxis.Name = strChartName;
                    option.XAxis.AxisLabel.DateTimeFormat = "yyyy-MM-dd HH:mm:ss";

                    uiLineChartSecond.SetOption(option);
                }));
            }
            catch (Exception ex)
            {
                Invoke(new MethodInvoker(() => UIMessageDialog.ShowErrorDialog(this, ex.Message, UIStyle.Red)));
            }
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent wires only DoWork for this worker, so DoWork itself hands the
        /// results to the charts instead of a completion handler.
        /// </summary>
        private BackgroundWorker bgWorkerQuery;
        private SplitContainer splitContainerMain;
        private UILinkLabel uiLinkLblExport;
        private SaveFileDialog sfdHisData;
        /// <summary>
        /// Load binds this combo to tb_SNManage with SN as its display text. Its trimmed text is
        /// the SN that every query filters on.
        /// </summary>
        private UIComboBox uiCbbSN;

        /// <summary>
        /// Runs on the BackgroundWorker thread. It copies the inputs, queries, and starts the two
        /// chart tasks, and it returns without waiting for them.
        /// </summary>
        private void bgWorkerQuery_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The controls belong to the UI thread, so they are read there.
                string strSN = "", strChartOne = "", strChartTwo = "";
                // These defaults are overwritten inside the Invoke below. Invoke blocks until the
                // UI thread has run the delegate, so the real values are in place before
                // QueryHisData is called.
                DateTime dtStart = DateTime.Now, dtEnd = DateTime.Now;
                int iChartOneIndex = 0, iChartTwoIndex = 0;
                Invoke(new MethodInvoker(() =>
                {
                    strSN = uiCbbSN.Text.Trim();
                    dtStart = uiDatetimeStart.Value;
                    dtEnd = uiDatetimeEnd.Value;
                    iChartOneIndex = uiCbbChart1.SelectedIndex;
                    iChartTwoIndex = uiCbbChart2.SelectedIndex;
                    // The selected text becomes the Y axis name, while the subtitle comes from the
                    // column name.
                    strChartOne = uiCbbChart1.SelectedText;
                    strChartTwo = uiCbbChart2.SelectedText;
                }));

                string reMsg = "";
                // The SQLite query runs on the worker thread, not on the UI thread.
                // CurrentSelectedDeviceType is read from this thread inside QueryHisData.
                DataSet ds = QueryHisData(strSN, dtStart, dtEnd, out reMsg);

                // A non-empty message means the DataSet is null, so charting must stop here.
                if (reMsg != "")
                {
                    Invoke(new MethodInvoker(() => UIMessageTip.ShowWarning(reMsg, 2000, true, Common.CenterScreenPoint)));
                    return;
                }

                // The two charts are filled on separate tasks from the same DataSet, so either
                // chart may update first.
                Task.Run(() => { ShowChartOne(ds, strSN, iChartOneIndex, strChartOne); });
                // Neither task is awaited, so DoWork ends and IsBusy becomes false as soon as both
                // have started. A later click can therefore start a new query while the charts are
                // still being filled.
                Task.Run(() => { ShowChartTwo(ds, strSN, iChartTwoIndex, strChartTwo); });
            }
            catch (Exception ex)
            {
                Invoke(new MethodInvoker(() => UIMessageDialog.ShowErrorDialog(this, ex.Message, UIStyle.Red)));
            }
        }

        /// <summary>
        /// Returns null with reMsg set when the SN is empty, the start date is after the end date,
        /// or no rows match. Otherwise it returns the rows and reMsg is empty.
        /// </summary>
        private DataSet QueryHisData(string strSN, DateTime dtStart, DateTime dtEnd, out string reMsg)
        {
            // As an out parameter, reMsg must be assigned on every path, and an empty value is how
            // callers recognise success.
            reMsg = "";
            string strQueryData = string.Empty;

            // Callers trim the SN first, so a combo showing only spaces also takes this path.
            if (strSN == "")
            {
                reMsg = "Please Select The SN Code!";
                return null;
            }

            //查询按照起始日期来查，这样不会漏掉昨天的夜间数据
            if (DateTime.Compare(dtStart, dtEnd) > 0)
            {
                reMsg = "The End Date Cannot Precede The Start Date!";
                return null;
            }

            string strTempTimeStart = dtStart.ToString("yyyy-MM-dd");
            // Both bounds are date-only strings, and the end moves one day later so that records
            // from any time on the end day are included. For example, picking 2021-01-01 to
            // 2021-01-03 queries between '2021-01-01' and '2021-01-04'.
            string strTempTimeEnd = dtEnd.AddDays(1).ToString("yyyy-MM-dd");
            // Single quotes are doubled because the SN is concatenated into the SQL text as a
            // quoted literal.
            string strSafeSN = strSN.Replace("'", "''");

            //0x30:电池柜 0x70：电池簇
            //0x10：逆变器 0x50：逆并机
            switch (CurrentSelectedDeviceType)
            {
                // Battery codes 0x30 and 0x70 and the default case all read the BMS table. Any
                // type not listed here, including the initial 0, behaves like a battery.
                case 0x30:
                case 0x70:
                    strQueryData = "select * from tb_RealTimeDataBMS where SN ='" + strSafeSN + "' and RecordTime between '" + strTempTimeStart + "' and '" + strTempTimeEnd + "'";
                    break;
                // Inverter codes 0x10 and 0x50 read the inverter table, whose chart columns follow
                // listCbbInverter.
                case 0x10:
                case 0x50:
                    strQueryData = "select * from tb_RealTimeDataInverter where SN ='" + strSafeSN + "' and RecordTime between '" + strTempTimeStart + "' and '" + strTempTimeEnd + "'";
                    break;
                default:
                    strQueryData = "select * from tb_RealTimeDataBMS where SN ='" + strSafeSN + "' and RecordTime between '" + strTempTimeStart + "' and '" + strTempTimeEnd + "'";
                    break;
            }

            // Both callers index Tables[0] of the result, so this method returns only a DataSet
            // that has at least one row.
            DataSet ds = SQLiteHelper.Query(strQueryData);
            // A query that returns no rows counts as a failure, so callers never receive an empty
            // table.
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                reMsg = "No Data Was Found!";
                return null;
            }

            return ds;
        }

        /// <summary>
        /// 根据选定的查询参数查询数据，导出到Excel表格
        /// </summary>
        private void uiLinkLblExport_Click(object sender, EventArgs e)
        {
            // Unlike Show, this whole handler runs on the UI thread, so the form waits while the
            // query and the file write run.
            try
            {
                string strSN = uiCbbSN.Text.Trim();
                DateTime dtStart = uiDatetimeStart.Value;
                DateTime dtEnd = uiDatetimeEnd.Value;

                string reMsg = "";
                // It applies the same validation and query as the Show path, so the file holds the
                // same rows the charts would plot for the current inputs.
                DataSet ds = QueryHisData(strSN, dtStart, dtEnd, out reMsg);
                if (reMsg != "")
                {
                    UIMessageTip.ShowWarning(reMsg, 2000, true, Common.CenterScreenPoint);
                    return;
                }

                // FilterIndex counts from 1, so 1 selects the single CSV entry.
                sfdHisData.Filter = "CSV File|*.csv";
                sfdHisData.FilterIndex = 1;
                sfdHisData.RestoreDirectory = true;
                // If the dialog is cancelled, the queried rows are discarded without any message.
                if (sfdHisData.ShowDialog() == DialogResult.OK)
                {
                    string strFilePath = sfdHisData.FileName;
                    // All columns of the query result are written, not only the two charted
                    // measurements.
                    CSVFileHelper.DataTableToCSV(ds.Tables[0], strFilePath);
                    UIMessageTip.ShowOk("Export Successfully!", 2000, true, Common.CenterScreenPoint);
                }
            }
            catch (Exception ex)
            {
                UIMessageDialog.ShowErrorDialog(this, ex.Message, UIStyle.Red);
            }
        }

        /// <summary>
        /// Looks up the selected SN's device type in DtInfoSN, stores it for QueryHisData and
        /// rebinds both chart combos to the matching measurement list.
        /// </summary>
        private void uiCbbSN_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string strSelectSn = uiCbbSN.SelectedText;
                // DtInfoSN is null if loading the SN table failed. Quotes are doubled because the
                // SN sits inside a DataTable.Select filter literal.
                DataRow[] drs = DtInfoSN?.Select($"SN = '{strSelectSn?.Replace("'", "''")}'");
                // If no row matches, the previously stored type and chart lists stay in place.
                if (drs == null || drs.Count() == 0)
                {
                    return;
                }

                // Column 2 of tb_SNManage holds the device type that decides which table is
                // queried and which measurement list is offered.
                int iMajorType = Convert.ToInt32(drs[0][2]);
                // The type is stored before the switch, so an unlisted type still reaches
                // QueryHisData, which then falls back to the BMS table.
                CurrentSelectedDeviceType = iMajorType;

                //0x30:电池柜 0x70：电池簇
                //0x10：逆变器 0x50：逆并机
                switch (iMajorType)
                {
                    case 0x30:
                    case 0x70:

                        // Index 0 and index 1 default the two charts to voltage and current.
                        uiCbbChart1.DataSource = listCbbBMS;
                        uiCbbChart2.DataSource = listCbbBMS;
                        uiCbbChart1.SelectedIndex = 0;
                        uiCbbChart2.SelectedIndex = 1;
                        break;
                    case 0x10:
                    case 0x50:

                        // Indexes 0 and 1 are again Voltage(V) and Current(A), the first two
                        // entries of the inverter list.
                        uiCbbChart1.DataSource = listCbbInverter;
                        uiCbbChart2.DataSource = listCbbInverter;
                        uiCbbChart1.SelectedIndex = 0;
                        uiCbbChart2.SelectedIndex = 1;
                        break;

                    // Other types leave the chart combos unchanged, although
                    // CurrentSelectedDeviceType already holds the new value.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                UIMessageDialog.ShowErrorDialog(this, ex.Message, UIStyle.Red);
            }
        }

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and only the base
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and places the SN, date and chart selectors in a top panel above a
        /// horizontal split that holds the two charts. It also attaches every event handler the
        /// form uses.
        /// </summary>
        private void InitializeComponent()
        {
            Sunny.UI.UILineOption uiLineOption1 = new UILineOption();
            Sunny.UI.UILineToolTip uiLineToolTip1 = new UILineToolTip();
            Sunny.UI.UIAxis uiAxis1 = new UIAxis();
            Sunny.UI.UIAxis uiAxis2 = new UIAxis();
            Sunny.UI.UILineOption uiLineOption2 = new UILineOption();
            Sunny.UI.UILineToolTip uiLineToolTip2 = new UILineToolTip();
            Sunny.UI.UIAxis uiAxis3 = new UIAxis();
            Sunny.UI.UIAxis uiAxis4 = new UIAxis();
            this.panelTop = new System.Windows.Forms.Panel();
            this.uiCbbSN = new Sunny.UI.UIComboBox();
            this.uiLinkLblExport = new Sunny.UI.UILinkLabel();
            this.panelHide = new System.Windows.Forms.Panel();
            this.uiCbbDays = new Sunny.UI.UIComboBox();
            this.uiCbbDPInterval = new Sunny.UI.UIComboBox();
            this.uiLabelDPName = new Sunny.UI.UILabel();
            this.btnStart = new Sunny.UI.UIButton();
            this.uiCbbChart2 = new Sunny.UI.UIComboBox();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiCbbChart1 = new Sunny.UI.UIComboBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiDatetimeEnd = new Sunny.UI.UIDatetimePicker();
            this.uiLabelSplit = new Sunny.UI.UILabel();
            this.uiDatetimeStart = new Sunny.UI.UIDatetimePicker();
            this.uiLineChartFirst = new Sunny.UI.UILineChart();
            this.uiLineChartSecond = new Sunny.UI.UILineChart();
            this.bgWorkerQuery = new System.ComponentModel.BackgroundWorker();
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.sfdHisData = new System.Windows.Forms.SaveFileDialog();
            this.panelTop.SuspendLayout();
            this.panelHide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(76)))), ((int)(((byte)(76)))));
            this.panelTop.Controls.Add(this.uiCbbSN);
            this.panelTop.Controls.Add(this.uiLinkLblExport);
            this.panelTop.Controls.Add(this.panelHide);
            this.panelTop.Controls.Add(this.btnStart);
            this.panelTop.Controls.Add(this.uiCbbChart2);
            this.panelTop.Controls.Add(this.uiLabel3);
            this.panelTop.Controls.Add(this.uiCbbChart1);
            this.panelTop.Controls.Add(this.uiLabel2);
            this.panelTop.Controls.Add(this.uiLabel1);
            this.panelTop.Controls.Add(this.uiDatetimeEnd);
            this.panelTop.Controls.Add(this.uiLabelSplit);
            this.panelTop.Controls.Add(this.uiDatetimeStart);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(2, 35);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1256, 93);
            this.panelTop.TabIndex = 0;
            // 
            // uiCbbSN
            // 
            this.uiCbbSN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiCbbSN.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiCbbSN.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiCbbSN.FillColor = System.Drawing.Color.White;
            this.uiCbbSN.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiCbbSN.Location = new System.Drawing.Point(225, 55);
            this.uiCbbSN.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiCbbSN.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiCbbSN.Name = "uiCbbSN";
            this.uiCbbSN.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.uiCbbSN.Size = new System.Drawing.Size(431, 30);
            this.uiCbbSN.Style = Sunny.UI.UIStyle.Custom;
            this.uiCbbSN.TabIndex = 64;
            this.uiCbbSN.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiCbbSN.SelectedIndexChanged += new System.EventHandler(this.uiCbbSN_SelectedIndexChanged);
            // 
            // uiLinkLblExport
            // 
            this.uiLinkLblExport.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(155)))), ((int)(((byte)(40)))));
            this.uiLinkLblExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiLinkLblExport.AutoSize = true;
            this.uiLinkLblExport.Font = new System.Drawing.Font("微软雅黑", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLinkLblExport.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.uiLinkLblExport.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.uiLinkLblExport.Location = new System.Drawing.Point(1046, 54);
            this.uiLinkLblExport.Name = "uiLinkLblExport";
            this.uiLinkLblExport.Size = new System.Drawing.Size(186, 31);
            this.uiLinkLblExport.Style = Sunny.UI.UIStyle.Custom;
            this.uiLinkLblExport.TabIndex = 63;
            this.uiLinkLblExport.TabStop = true;
            this.uiLinkLblExport.Text = "Export To CSV";
            this.uiLinkLblExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiLinkLblExport.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.uiLinkLblExport.Click += new System.EventHandler(this.uiLinkLblExport_Click);
            // 
            // panelHide
            // 
            this.panelHide.Controls.Add(this.uiCbbDays);
            this.panelHide.Controls.Add(this.uiCbbDPInterval);
            this.panelHide.Controls.Add(this.uiLabelDPName);
            this.panelHide.Location = new System.Drawing.Point(3, 5);
            this.panelHide.Name = "panelHide";
            this.panelHide.Size = new System.Drawing.Size(30, 19);
            this.panelHide.TabIndex = 1;
            // 
            // uiCbbDays
            // 
            this.uiCbbDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiCbbDays.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiCbbDays.FillColor = System.Drawing.Color.White;
            this.uiCbbDays.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiCbbDays.Items.AddRange(new object[] {
            "Last 1 Day",
            "Last 3 Days",
            "Last 5 Days",
            "Last 7 Days",
            "Last 15 Days",
            "Last 1 Month",
            "Last 3 Months",
            "Last 6 Months"});
            this.uiCbbDays.Location = new System.Drawing.Point(-396, 21);
            this.uiCbbDays.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiCbbDays.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiCbbDays.Name = "uiCbbDays";
            this.uiCbbDays.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.uiCbbDays.Size = new System.Drawing.Size(63, 34);
            this.uiCbbDays.Style = Sunny.UI.UIStyle.Custom;
            this.uiCbbDays.TabIndex = 34;
            this.uiCbbDays.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiCbbDays.Visible = false;
            // 
            // uiCbbDPInterval
            // 
            this.uiCbbDPInterval.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiCbbDPInterval.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiCbbDPInterval.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiCbbDPInterval.FillColor = System.Drawing.Color.White;
            this.uiCbbDPInterval.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiCbbDPInterval.Items.AddRange(new object[] {
            "1 Min",
            "3 Min",
            "5 Min",
            "30 Min",
            "1 Hour",
            "3 Hour",
            "6 Hour"});
            this.uiCbbDPInterval.Location = new System.Drawing.Point(-198, 61);
            this.uiCbbDPInterval.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiCbbDPInterval.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiCbbDPInterval.Name = "uiCbbDPInterval";
            this.uiCbbDPInterval.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.uiCbbDPInterval.Size = new System.Drawing.Size(160, 34);
            this.uiCbbDPInterval.Style = Sunny.UI.UIStyle.Custom;
            this.uiCbbDPInterval.TabIndex = 36;
            this.uiCbbDPInterval.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiCbbDPInterval.Visible = false;
            // 
            // uiLabelDPName
            // 
            this.uiLabelDPName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiLabelDPName.AutoSize = true;
            this.uiLabelDPName.BackColor = System.Drawing.Color.Transparent;
            this.uiLabelDPName.Cursor = System.Windows.Forms.Cursors.Default;
            this.uiLabelDPName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabelDPName.ForeColor = System.Drawing.Color.Black;
            this.uiLabelDPName.Location = new System.Drawing.Point(-398, 66);
            this.uiLabelDPName.Name = "uiLabelDPName";
            this.uiLabelDPName.Size = new System.Drawing.Size(193, 27);
            this.uiLabelDPName.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabelDPName.TabIndex = 35;
            this.uiLabelDPName.Text = "Data Point Interval:";
            this.uiLabelDPName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uiLabelDPName.Visible = false;
            // 
            // btnStart
            // 
            this.btnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStart.Font = new System.Drawing.Font("微软雅黑", 13.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnStart.Location = new System.Drawing.Point(767, 47);
            this.btnStart.MinimumSize = new System.Drawing.Size(1, 1);
            this.btnStart.Name = "btnStart";
            this.btnStart.Radius = 35;
            this.btnStart.Size = new System.Drawing.Size(200, 40);
            this.btnStart.Style = Sunny.UI.UIStyle.Custom;
            this.btnStart.TabIndex = 62;
            this.btnStart.Text = "Show";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // uiCbbChart2
            // 
            this.uiCbbChart2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiCbbChart2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiCbbChart2.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiCbbChart2.FillColor = System.Drawing.Color.White;
            this.uiCbbChart2.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiCbbChart2.Location = new System.Drawing.Point(1052, 9);
            this.uiCbbChart2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiCbbChart2.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiCbbChart2.Name = "uiCbbChart2";
            this.uiCbbChart2.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.uiCbbChart2.Size = new System.Drawing.Size(200, 30);
            this.uiCbbChart2.Style = Sunny.UI.UIStyle.Custom;
            this.uiCbbChart2.TabIndex = 42;
            this.uiCbbChart2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel3
            // 
            this.uiLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiLabel3.AutoSize = true;
            this.uiLabel3.Cursor = System.Windows.Forms.Cursors.Default;
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel3.ForeColor = System.Drawing.Color.White;
            this.uiLabel3.Location = new System.Drawing.Point(974, 12);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(71, 23);
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel3.TabIndex = 41;
            this.uiLabel3.Text = "Chart 2:";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiCbbChart1
            // 
            this.uiCbbChart1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiCbbChart1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiCbbChart1.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiCbbChart1.FillColor = System.Drawing.Color.White;
            this.uiCbbChart1.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiCbbChart1.Location = new System.Drawing.Point(767, 9);
            this.uiCbbChart1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiCbbChart1.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiCbbChart1.Name = "uiCbbChart1";
            this.uiCbbChart1.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.uiCbbChart1.Size = new System.Drawing.Size(200, 30);
            this.uiCbbChart1.Style = Sunny.UI.UIStyle.Custom;
            this.uiCbbChart1.TabIndex = 40;
            this.uiCbbChart1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiLabel2
            // 
            this.uiLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiLabel2.AutoSize = true;
            this.uiLabel2.Cursor = System.Windows.Forms.Cursors.Default;
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel2.ForeColor = System.Drawing.Color.White;
            this.uiLabel2.Location = new System.Drawing.Point(689, 12);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(71, 23);
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.TabIndex = 39;
            this.uiLabel2.Text = "Chart 1:";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiLabel1
            // 
            this.uiLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiLabel1.AutoSize = true;
            this.uiLabel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabel1.ForeColor = System.Drawing.Color.White;
            this.uiLabel1.Location = new System.Drawing.Point(180, 58);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(38, 23);
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel1.TabIndex = 37;
            this.uiLabel1.Text = "SN:";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uiDatetimeEnd
            // 
            this.uiDatetimeEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiDatetimeEnd.DateFormat = "yyyy-MM-dd";
            this.uiDatetimeEnd.FillColor = System.Drawing.Color.White;
            this.uiDatetimeEnd.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDatetimeEnd.Location = new System.Drawing.Point(456, 9);
            this.uiDatetimeEnd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDatetimeEnd.MaxLength = 10;
            this.uiDatetimeEnd.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiDatetimeEnd.Name = "uiDatetimeEnd";
            this.uiDatetimeEnd.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.uiDatetimeEnd.Size = new System.Drawing.Size(200, 30);
            this.uiDatetimeEnd.Style = Sunny.UI.UIStyle.Custom;
            this.uiDatetimeEnd.SymbolDropDown = 61555;
            this.uiDatetimeEnd.SymbolNormal = 61555;
            this.uiDatetimeEnd.TabIndex = 1;
            this.uiDatetimeEnd.Text = "2021-01-01";
            this.uiDatetimeEnd.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiDatetimeEnd.Value = new System.DateTime(2021, 1, 1, 0, 0, 0, 0);
            // 
            // uiLabelSplit
            // 
            this.uiLabelSplit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiLabelSplit.AutoSize = true;
            this.uiLabelSplit.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiLabelSplit.ForeColor = System.Drawing.Color.White;
            this.uiLabelSplit.Location = new System.Drawing.Point(432, 12);
            this.uiLabelSplit.Name = "uiLabelSplit";
            this.uiLabelSplit.Size = new System.Drawing.Size(17, 23);
            this.uiLabelSplit.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabelSplit.TabIndex = 2;
            this.uiLabelSplit.Text = "-";
            this.uiLabelSplit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiDatetimeStart
            // 
            this.uiDatetimeStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiDatetimeStart.DateFormat = "yyyy-MM-dd";
            this.uiDatetimeStart.FillColor = System.Drawing.Color.White;
            this.uiDatetimeStart.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiDatetimeStart.Location = new System.Drawing.Point(225, 9);
            this.uiDatetimeStart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiDatetimeStart.MaxLength = 10;
            this.uiDatetimeStart.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiDatetimeStart.Name = "uiDatetimeStart";
            this.uiDatetimeStart.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.uiDatetimeStart.Size = new System.Drawing.Size(200, 30);
            this.uiDatetimeStart.Style = Sunny.UI.UIStyle.Custom;
            this.uiDatetimeStart.SymbolDropDown = 61555;
            this.uiDatetimeStart.SymbolNormal = 61555;
            this.uiDatetimeStart.TabIndex = 0;
            this.uiDatetimeStart.Text = "2021-01-01";
            this.uiDatetimeStart.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiDatetimeStart.Value = new System.DateTime(2021, 1, 1, 0, 0, 0, 0);
            // 
            // uiLineChartFirst
            // 
            this.uiLineChartFirst.BackColor = System.Drawing.Color.Transparent;
            this.uiLineChartFirst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiLineChartFirst.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.uiLineChartFirst.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLineChartFirst.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(54)))), ((int)(((byte)(54)))));
            this.uiLineChartFirst.Location = new System.Drawing.Point(0, 0);
            this.uiLineChartFirst.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiLineChartFirst.Name = "uiLineChartFirst";
            uiLineOption1.GreaterWarningArea = null;
            uiLineOption1.LessWarningArea = null;
            uiLineToolTip1.Formatter = null;
            uiLineToolTip1.ValueFormat = null;
            uiLineToolTip1.Visible = false;
            uiLineOption1.ToolTip = uiLineToolTip1;
            uiAxis1.Max = 100D;
            uiAxis1.MaxAuto = true;
            uiAxis1.Min = 0D;
            uiAxis1.MinAuto = true;
            uiAxis1.Name = "数值";
            uiAxis1.Scale = false;
            uiAxis1.SplitNumber = 5;
            uiLineOption1.XAxis = uiAxis1;
            uiLineOption1.XAxisType = Sunny.UI.UIAxisType.Value;
            uiAxis2.Max = 100D;
            uiAxis2.MaxAuto = true;
            uiAxis2.Min = 0D;
            uiAxis2.MinAuto = true;
            uiAxis2.Name = "数值";
            uiAxis2.Scale = false;
            uiAxis2.SplitNumber = 5;
            uiLineOption1.YAxis = uiAxis2;
            uiLineOption1.YAxisType = Sunny.UI.UIAxisType.Value;
            this.uiLineChartFirst.Option = uiLineOption1;
            this.uiLineChartFirst.RectColor = System.Drawing.Color.Transparent;
            this.uiLineChartFirst.Size = new System.Drawing.Size(1256, 285);
            this.uiLineChartFirst.Style = Sunny.UI.UIStyle.Custom;
            this.uiLineChartFirst.TabIndex = 0;
            // 
            // uiLineChartSecond
            // 
            this.uiLineChartSecond.BackColor = System.Drawing.Color.Transparent;
            this.uiLineChartSecond.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiLineChartSecond.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.uiLineChartSecond.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLineChartSecond.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(54)))), ((int)(((byte)(54)))));
            this.uiLineChartSecond.Location = new System.Drawing.Point(0, 0);
            this.uiLineChartSecond.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiLineChartSecond.Name = "uiLineChartSecond";
            uiLineOption2.GreaterWarningArea = null;
            uiLineOption2.LessWarningArea = null;
            uiLineToolTip2.Formatter = null;
            uiLineToolTip2.ValueFormat = null;
            uiLineToolTip2.Visible = false;
            uiLineOption2.ToolTip = uiLineToolTip2;
            uiAxis3.Max = 100D;
            uiAxis3.MaxAuto = true;
            uiAxis3.Min = 0D;
            uiAxis3.MinAuto = true;
            uiAxis3.Name = "数值";
            uiAxis3.Scale = false;
            uiAxis3.SplitNumber = 5;
            uiLineOption2.XAxis = uiAxis3;
            uiLineOption2.XAxisType = Sunny.UI.UIAxisType.Value;
            uiAxis4.Max = 100D;
            uiAxis4.MaxAuto = true;
            uiAxis4.Min = 0D;
            uiAxis4.MinAuto = true;
            uiAxis4.Name = "数值";
            uiAxis4.Scale = false;
            uiAxis4.SplitNumber = 5;
            uiLineOption2.YAxis = uiAxis4;
            uiLineOption2.YAxisType = Sunny.UI.UIAxisType.Value;
            this.uiLineChartSecond.Option = uiLineOption2;
            this.uiLineChartSecond.RectColor = System.Drawing.Color.Transparent;
            this.uiLineChartSecond.Size = new System.Drawing.Size(1256, 284);
            this.uiLineChartSecond.Style = Sunny.UI.UIStyle.Custom;
            this.uiLineChartSecond.TabIndex = 62;
            // 
            // bgWorkerQuery
            // 
            this.bgWorkerQuery.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerQuery_DoWork);
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.Location = new System.Drawing.Point(2, 128);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.uiLineChartFirst);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.uiLineChartSecond);
            this.splitContainerMain.Size = new System.Drawing.Size(1256, 570);
            this.splitContainerMain.SplitterDistance = 285;
            this.splitContainerMain.SplitterWidth = 1;
            this.splitContainerMain.TabIndex = 1;
            // 
            // FHisData
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1260, 700);
            this.Controls.Add(this.splitContainerMain);
            this.Controls.Add(this.panelTop);
            this.MaximumSize = new System.Drawing.Size(1920, 1030);
            this.MinimumSize = new System.Drawing.Size(1200, 600);
            this.Name = "FHisData";
            this.Padding = new System.Windows.Forms.Padding(2, 35, 2, 2);
            this.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(103)))), ((int)(((byte)(31)))));
            this.ShowDragStretch = true;
            this.ShowRadius = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style = Sunny.UI.UIStyle.Custom;
            this.Text = "History Data";
            this.TextAlignment = System.Drawing.StringAlignment.Center;
            this.Load += new System.EventHandler(this.FHisData_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelHide.ResumeLayout(false);
            this.panelHide.PerformLayout();
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
