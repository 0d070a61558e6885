/*
 * Drives the history, settings and loading-box windows the way a user would: each test builds a
 * form, sets its controls by name, clicks, and then waits for the chart, tip or file that results.
 * The history tests share one database file beside the test binary. NewDatabase deletes that file
 * and recreates it through SQLiteHelper, so each test starts from the program's schema and a known
 * set of rows. Before each click, the form's private query worker is read by reflection so that no
 * click lands while an earlier query is still busy.
 */
using HZH_Controls.Controls;
using Mono.Data.Sqlite;
using Sunny.UI;
using Sunny.UI.Demo.Forms.Test;
using Sunny.UI.Demo.Model;
using Sunny.UI.Demo.Util;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SunnyUIDemo.Tests
{
    public class HisDataTests
    {
        /// <summary>
        /// Same path that SQLiteHelper builds, so deleting the file here makes the next query
        /// recreate the schema.
        /// </summary>
        private static readonly string DbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HisData.db");

        /// <summary>
        /// A new database from the program's schema, with one battery SN and one inverter SN.
        /// </summary>
        private static void NewDatabase(bool withRecords)
        {
            // File.Delete does not throw when the file is absent, so this also works on a first
            // run.
            File.Delete(DbPath);
            // Called only to create the tables from schema.sql; the result is discarded.
            SQLiteHelper.Query("select * from tb_SNManage");
            if (!withRecords)
                return;
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + DbPath))
            {
                conn.Open();
                Exec(conn, "insert into tb_SNManage (SN, DeviceType) values (@p0, @p1)", "BAT01", 0x30);
                Exec(conn, "insert into tb_SNManage (SN, DeviceType) values (@p0, @p1)", "INV01", 0x10);
                // The battery has three rows: one on the first day, one late on the second day,
                // and one on the fourth day. The inverter has two rows: noon on the first day, and
                // one earlier than that. Each date range below therefore selects a known subset.
                string bms = "insert into tb_RealTimeDataBMS (SN, DeviceType, RecordTime, BattVolt, BattCurr) values (@p0, @p1, @p2, @p3, @p4)";
                Exec(conn, bms, "BAT01", 48, "2026-03-01 10:00:00", 50.5m, 5m);
                Exec(conn, bms, "BAT01", 48, "2026-03-02 23:00:00", 51m, -6m);
                Exec(conn, bms, "BAT01", 48, "2026-03-04 08:00:00", 52m, 7m);
                string inverter = "insert into tb_RealTimeDataInverter (SN, DeviceType, RecordTime, BattVolt, BattCurr, DataType) values (@p0, @p1, @p2, @p3, @p4, @p5)";
                // This DataType holds a comma and double quotes so the export test can check CSV
                // quoting.
                Exec(conn, inverter, "INV01", "16", "2026-03-01 12:00:00", 26m, 3m, "grid, \"A\"");
                Exec(conn, inverter, "INV01", "16", "2026-02-27 12:00:00", 25m, 2m, "");
            }
        }

        private static void Exec(SqliteConnection conn, string sql, params object[] values)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                cmd.ExecuteNonQuery();
            }
        }

        private static FHisData Open(string sn, DateTime start, DateTime end)
        {
            return Ui.Run(() =>
            {
                FHisData form = new FHisData();
                form.Show();
                UIComboBox cbbSN = Ui.Find<UIComboBox>(form, "uiCbbSN");
                // A null SN leaves the selection as the form set it on load; the missing-SN test
                // uses this.
                if (sn != null)
                    cbbSN.SelectedIndex = cbbSN.FindStringExact(sn);
                Ui.Find<UIDatetimePicker>(form, "uiDatetimeStart").Value = start;
                Ui.Find<UIDatetimePicker>(form, "uiDatetimeEnd").Value = end;
                return form;
            });
        }

        private static void ClickShow(FHisData form, int clicks = 1)
        {
            // The worker is private, so it is read by reflection; waiting until it is idle keeps
            // one test's clicks from landing in a query that is still running.
            BackgroundWorker worker = (BackgroundWorker)typeof(FHisData).GetField("bgWorkerQuery", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Ui.WaitFor(() => !Ui.Run(() => worker.IsBusy), "the previous query");
            // All clicks happen in one call, so the second arrives before the first query can
            // finish.
            Ui.Run(() => { for (int i = 0; i < clicks; i++) Ui.Find<UIButton>(form, "btnStart").PerformClick(); });
        }

        private static string[] Items(FHisData form, string combo) => Ui.Run(() => Ui.Find<UIComboBox>(form, combo).Items.Cast<string>().ToArray());

        [Fact]
        public void ShowPlotsTheTwoChosenMeasurementsOfTheSnBetweenTheDates()
        {
            NewDatabase(true);
            FHisData form = Open("BAT01", new DateTime(2026, 3, 1), new DateTime(2026, 3, 2));
            UIComboBox cbbSN = Ui.Find<UIComboBox>(form, "uiCbbSN");
            // Both SNs from tb_SNManage are listed, in the order they were inserted.
            Assert.Equal(new[] { "BAT01", "INV01" }, Ui.Run(() => cbbSN.Items.Cast<object>().Select(cbbSN.GetItemText).ToArray()));
            Assert.Equal(45, Items(form, "uiCbbChart1").Length);

            // The second click comes while the first query still runs.
            ClickShow(form, 2);
            UILineChart first = Ui.Find<UILineChart>(form, "uiLineChartFirst"), second = Ui.Find<UILineChart>(form, "uiLineChartSecond");
            // Both titles start null, so waiting until both are set means both queries have drawn
            // their results.
            Ui.WaitFor(() => Ui.Run(() => first.Option.Title != null && second.Option.Title != null), "both charts");
            Ui.Run(() =>
            {
                Assert.Equal("BattVolt", first.Option.Title.SubText);
                Assert.Equal("Voltage(V)", first.Option.YAxis.Name);
                // Only the first two battery rows fall in range. The row late on the end day is
                // included, so the end date covers the whole day. The fourth-day row is excluded.
                Assert.Equal(new[] { 50.5, 51 }, first.Option.Series.Single().Points.Select(p => p.Value));
                Assert.Equal(new DateTime(2026, 3, 2, 23, 0, 0), first.Option.Series.Single().Points[1].Key);
                Assert.Equal("BattCurr", second.Option.Title.SubText);
                Assert.Equal("Current(A)", second.Option.YAxis.Name);
                // Single() on each chart also shows that the second click did not add another
                // series.
                Assert.Equal(new[] { 5.0, -6 }, second.Option.Series.Single().Points.Select(p => p.Value));
                form.Close();
            });
        }

        [Fact]
        public void EachDeviceTypeOffersItsMeasurementsReadFromColumnFiveOn()
        {
            NewDatabase(true);
            // Start and end on the same day select the noon inverter row.
            FHisData form = Open("INV01", new DateTime(2026, 3, 1), new DateTime(2026, 3, 1));
            string[] inverter = Items(form, "uiCbbChart2");
            // Selecting BAT01 refills the measurement lists with the battery entries.
            Ui.Run(() => Ui.Find<UIComboBox>(form, "uiCbbSN").SelectedIndex = 0);
            string[] battery = Items(form, "uiCbbChart2");
            Ui.Run(() => form.Close());

            // Entry i of each list is column i + 5 of its table.
            Assert.Equal(new[] { "Voltage(V)", "Current(A)", "BatteryPower(W)" }, inverter.Take(3));
            Assert.Equal("PvPower(W)", inverter.Last());
            // With n inverter entries, the last one maps to column n - 1 + 5, which is
            // SccChgPower. DataType and DeviceMode come after it in the table, so they are never
            // offered.
            Assert.Equal("SccChgPower", Columns("tb_RealTimeDataInverter")[inverter.Length - 1 + 5]);
            Assert.Equal(new[] { "Voltage(V)", "Current(A)", "Temperature(℃)" }, battery.Take(3));
            Assert.Equal("AmbTemp", Columns("tb_RealTimeDataBMS")[2 + 5]);
            // The list label CellVoltage01(mV) sits at the index whose column is CellVolt01.
            Assert.Equal("CellVolt01", Columns("tb_RealTimeDataBMS")[Array.IndexOf(battery, "CellVoltage01(mV)") + 5]);
            Assert.Equal("CellTemp16", Columns("tb_RealTimeDataBMS")[battery.Length - 1 + 5]);
        }

        /// <summary>
        /// select * returns the column names even for an empty table, because the schema defines
        /// them.
        /// </summary>
        private static string[] Columns(string table) =>
            SQLiteHelper.Query("select * from " + table).Tables[0].Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName).ToArray();

        [Fact]
        public void ShowGivesItsOwnMessagesForNoSnReversedDatesAndNoData()
        {
            // An empty database gives no SN to choose, so the SN check fires first.
            NewDatabase(false);
            FHisData form = Open(null, new DateTime(2026, 3, 1), new DateTime(2026, 3, 2));
            ClickShow(form);
            Ui.WaitForTip("Please Select The SN Code!");
            Ui.Run(() => form.Close());

            NewDatabase(true);
            // Start after end, with data present, so only the date check can fail.
            form = Open("BAT01", new DateTime(2026, 3, 2), new DateTime(2026, 3, 1));
            ClickShow(form);
            Ui.WaitForTip("The End Date Cannot Precede The Start Date!");
            // A valid one-day range on the third day, with no battery row in it.
            Ui.Run(() => Ui.Find<UIDatetimePicker>(form, "uiDatetimeStart").Value = new DateTime(2026, 3, 3));
            Ui.Run(() => Ui.Find<UIDatetimePicker>(form, "uiDatetimeEnd").Value = new DateTime(2026, 3, 3));
            ClickShow(form);
            Ui.WaitForTip("No Data Was Found!");
            Ui.Run(() => form.Close());
        }

        [Fact]
        public void ExportWritesEveryColumnOfTheRecordsToTheChosenFile()
        {
            NewDatabase(true);
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            FHisData form = Open("INV01", new DateTime(2026, 3, 1), new DateTime(2026, 3, 1));
            LinkLabel export = Ui.Find<LinkLabel>(form, "uiLinkLblExport");
            // OnClick is protected, so the click is raised by reflection. It is posted rather than
            // run because it opens a modal save dialog that the next steps must answer.
            Ui.Post(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(export, new object[] { EventArgs.Empty }));

            // The user types the file name into the save dialog and presses Save.
            Form dialog = null;
            // The dialog is recognised either by its openSaveButton control or by a type name
            // containing Dialog.
            Ui.WaitFor(() => (dialog = Ui.OpenForm<Form>(f => f.Controls.Find("openSaveButton", true).Length > 0 || f.GetType().Name.Contains("Dialog"))) != null, "the save dialog");
            Ui.Run(() =>
            {
                Control[] all = Descendants(dialog).ToArray();
                // The editable DropDown combo box is the file-name field; it receives the full
                // path.
                all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                // Removing & strips the mnemonic marker from the button caption.
                all.OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
            });
            Ui.WaitForTip("Export Successfully!");
            Ui.Run(() => form.Close());

            string[] lines = File.ReadAllLines(path);
            // A header plus one record: only the noon inverter row falls on the chosen day.
            Assert.Equal(2, lines.Length);
            Assert.StartsWith("ID,SN,DeviceType,RecordTime,PVMode,BattVolt,BattCurr,BattWatt,", lines[0]);
            Assert.EndsWith(",SccPvVolt,SccChgPower,DataType,DeviceMode", lines[0]);
            // 21 header fields means every column of tb_RealTimeDataInverter is exported,
            // including the two not offered for charts.
            Assert.Equal(21, lines[0].Split(',').Length);
            // ID is 1 because this is the first inverter row. Null columns become empty fields.
            // The DataType value is wrapped in quotes with its inner quotes doubled, so its comma
            // does not split the field.
            Assert.Equal("1,INV01,16,2026-03-01 12:00:00,,26,3,,,,,,,,,,,,,\"grid, \"\"A\"\"\",", lines[1]);
        }

        /// <summary>
        /// Yields every control below parent, in pre-order and depth-first, so controls nested in
        /// panels are found too.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
    }

    public class SysSetTests
    {
        /// <summary>
        /// Shown without blocking, so the test can read and set its controls afterwards.
        /// </summary>
        private static FSysSet Open() => Ui.Run(() => { FSysSet f = new FSysSet(); f.Show(); return f; });

        private static string Cycle(FSysSet f) => Ui.Run(() => Ui.Find<UIComboBox>(f, "uiCbbDataClrCycle").Text);

        private static decimal ErrTimes(FSysSet f) => Ui.Run(() => Ui.Find<UCNumTextBox>(f, "numTxtAllowErrTimes").Num);

        [Fact]
        public void SaveWritesBothSettingsToTheFileAndSysCfgParam()
        {
            // Set in memory before the form opens, so its load shows these values.
            SysCfgParam.AllowErrTimes = "6";
            SysCfgParam.DataClrCycle = "90";
            FSysSet form = Open();
            Assert.Equal("90", Cycle(form));
            Assert.Equal(6m, ErrTimes(form));

            Ui.Run(() =>
            {
                // Index 4 of the cycle list is 150, as the file and the reopened form confirm
                // below.
                Ui.Find<UIComboBox>(form, "uiCbbDataClrCycle").SelectedIndex = 4;
                Ui.Find<UCNumTextBox>(form, "numTxtAllowErrTimes").Num = 12;
                Ui.Find<UISymbolButton>(form, "uiBtnSave").PerformClick();
                form.Close();
            });
            Ui.WaitForTip("Save Successfully!");
            // The finally block writes the file back to 6 and 90 so later tests see the same
            // starting settings.
            try
            {
                Assert.Equal("12", XmlHelper.Read("/SystemCfg/AllowErrTimes", "value"));
                Assert.Equal("150", XmlHelper.Read("/SystemCfg/DataClrCycle", "value"));
                Assert.Equal("12", SysCfgParam.AllowErrTimes);
                form = Open();
                Assert.Equal("150", Cycle(form));
                Assert.Equal(12m, ErrTimes(form));
                Ui.Run(() => form.Close());
            }
            finally
            {
                XmlHelper.Update("/SystemCfg/AllowErrTimes", "value", "6");
                XmlHelper.Update("/SystemCfg/DataClrCycle", "value", "90");
            }
        }

        [Fact]
        public void AnUnlistedCycleShowsNinetyDays()
        {
            SysCfgParam.AllowErrTimes = "3";
            // 45 is not one of the listed cycles, so the form falls back to showing 90.
            SysCfgParam.DataClrCycle = "45";
            FSysSet form = Open();
            Assert.Equal("90", Cycle(form));
            Assert.Equal(3m, ErrTimes(form));
            Ui.Run(() => form.Close());
        }
    }

    public class LoadingBoxTests
    {
        [Fact]
        public void ShowLoadingShowsTheMessageUntilHideLoading()
        {
            // Posted so this thread can keep polling for the box while it opens.
            Ui.Post(() => FrmLoading.ShowLoading("Reading the device..."));
            Ui.WaitFor(() => Ui.Run(() => FrmLoading.IsLoadingShow()), "the loading box");
            Assert.Equal("Reading the device...", Ui.Run(() => FrmLoading.frmLoadingBox.DispMsg));
            Ui.Run(() => FrmLoading.HideLoading());
            // No wait is needed here: the box is already gone when HideLoading returns.
            Assert.False(Ui.Run(() => FrmLoading.IsLoadingShow()));
        }
    }
}
