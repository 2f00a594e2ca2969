/*
 * Drives the shift screen through the main window's menu or directly, as a user would: it saves
 * new shifts with their time rows, copies, abandons and deletes them, and refuses incomplete ones.
 * Each test works inside Ui.Run on the UI thread, then checks Gy_WorkShift and its Gy_WorkShiftSub
 * rows through Db once the screen is closed. Bill seeds a shift with one row for the tests that
 * open an existing shift, and Show opens that shift the way a caller does.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    public class Gy_WorkShiftTests
    {
        /// <summary>A shift of one row (08:00 to 12:00); its ID.</summary>
        private static long Bill(string sNumber)
        {
            long lID = Gy_SourceShiftListTests.Shift(sNumber);
            // The shift's ID serves as the row's HInterID; the row has HSno 1, 08:00 to 12:00 and
            // HOverDay 0, so the tests expect exactly one row per seeded shift.
            Db.Query("insert into Gy_WorkShiftSub(HInterID,HEntryID,HSno,HStartDate,HEndDate,HOverDay) values("
                + lID + ",0,1,'2026-01-01 08:00','2026-01-01 12:00',0) returning HInterID");
            return lID;
        }

        /// <summary>The screen as a caller opens it to show the shift lID.</summary>
        private static Gy_WorkShift Show(long lID)
        {
            // The status and the bill's ID are set before Show, as a caller sets them; Pump then
            // lets the screen's load events run before the test reads its fields.
            Gy_WorkShift f = new Gy_WorkShift { BillStatus = Pub_Class.ClsPub.Enum_BillStatus.egsShow };
            f.BillOld.omodel.HInterID = lID;
            f.Show();
            Ui.Pump();
            return f;
        }

        [Fact]
        public void MakesShiftWithRowsAndSavesIt()
        {
            long lDept = Db.Id("insert into Gy_Department(HNumber,HName) values('WSM-D','班次部') returning HItemID");
            Ui.Run(delegate
            {
                Form f = Ui.Open("班次表");
                Ui.Find<TextBox>(f, "txtHNumber").Text = "WSM-1";
                Ui.Find<TextBox>(f, "txtHName").Text = "早班";
                Ui.Find<TextBox>(f, "txtHWorkTimes").Text = "8";
                // The picker answer is queued before the click, because the click opens the picker
                // as a modal dialog that Ui's timer hands to the next queued answer.
                Ui.ExpectDialog(Ui.Pick("WSM-D"));
                Ui.Click(f, "cmdHDeptID");
                DataGridView g = Ui.Find<DataGridView>(f, "grdMain");
                g.Rows[0].Cells[Gy_WorkShift.HSno2Col].Value = "1";
                g.Rows[0].Cells[Gy_WorkShift.HStartDateCol].Value = "08:00";
                g.Rows[0].Cells[Gy_WorkShift.HEndDateCol].Value = "12:00";
                g.Rows[1].Cells[Gy_WorkShift.HSno2Col].Value = "2";
                g.Rows[1].Cells[Gy_WorkShift.HStartDateCol].Value = "13:00";
                g.Rows[1].Cells[Gy_WorkShift.HEndDateCol].Value = "17:00";
                // This marks the second row as running past midnight, and it is read back below as
                // HOverDay 1.
                g.Rows[1].Cells[Gy_WorkShift.HOverDayCol].Value = true;
                // Clearing the messages means the assertion that follows sees only what this save
                // reports.
                Ui.Messages.Clear();
                Ui.ClickTool(f, "bc");
                Assert.Contains("单据存盘完毕!", Ui.Messages);
                // An empty number after saving shows the screen has reset itself for the next new
                // shift.
                Assert.Equal("", Ui.Find<TextBox>(f, "txtHNumber").Text);
                // The next new shift, with no department picked, has none.
                Ui.Find<TextBox>(f, "txtHNumber").Text = "WSM-2";
                Ui.Find<TextBox>(f, "txtHName").Text = "晚班";
                g = Ui.Find<DataGridView>(f, "grdMain");
                g.Rows[0].Cells[Gy_WorkShift.HSno2Col].Value = "1";
                g.Rows[0].Cells[Gy_WorkShift.HStartDateCol].Value = "18:00";
                g.Rows[0].Cells[Gy_WorkShift.HEndDateCol].Value = "22:00";
                Ui.ClickTool(f, "bc");
                f.Close();
            });
            // The second shift was saved without a department pick, so its HDeptID must read as 0
            // rather than the first shift's department.
            Assert.Equal(0, Db.Id("select HDeptID from Gy_WorkShift where HNumber='WSM-2'"));
            DataTable t = Db.Query("select HItemID,HName,HDeptID,HWorkTimes from Gy_WorkShift where HNumber='WSM-1'");
            Assert.Equal("早班", t.Rows[0]["HName"]);
            Assert.Equal(lDept, Pub_Class.ClsPub.isLong(t.Rows[0]["HDeptID"]));
            // The query orders by HSno, so Rows[1] is the row numbered 2, whose start is formatted
            // as HH24:MI to match "13:00".
            DataTable r = Db.Query("select HSno,to_char(HStartDate,'HH24:MI') as s,HOverDay from Gy_WorkShiftSub where HInterID=" + t.Rows[0]["HItemID"] + " order by HSno");
            Assert.Equal(2, r.Rows.Count);
            Assert.Equal("13:00", r.Rows[1]["s"]);
            Assert.Equal(1, Pub_Class.ClsPub.isInt(r.Rows[1]["HOverDay"]));
        }

        [Fact]
        public void CopiesShiftWithItsRows()
        {
            long lID = Bill("WSC-1");
            Ui.Run(delegate
            {
                Gy_WorkShift f = Show(lID);
                Assert.Equal("班次WSC-1", Ui.Find<TextBox>(f, "txtHName").Text);
                // The copy keeps the shown rows; the number and name are changed so that the save
                // makes a second shift.
                Ui.ClickTool(f, "fz");
                Ui.Find<TextBox>(f, "txtHNumber").Text = "WSC-2";
                Ui.Find<TextBox>(f, "txtHName").Text = "复制班";
                Ui.ClickTool(f, "bc");
                f.Close();
            });
            long lCopy = Db.Id("select HItemID from Gy_WorkShift where HNumber='WSC-2'");
            Assert.NotEqual(lID, lCopy);
            // The copy gets its own ID and its own single row, and the seeded shift keeps its row.
            Assert.Equal(1, Db.Id("select count(*) from Gy_WorkShiftSub where HInterID=" + lCopy));
            Assert.Equal(1, Db.Id("select count(*) from Gy_WorkShiftSub where HInterID=" + lID));
        }

        [Fact]
        public void GivingUpSavesNothing()
        {
            Ui.Run(delegate
            {
                Form f = Ui.Open("班次表");
                Ui.Find<TextBox>(f, "txtHNumber").Text = "WSG-1";
                Ui.Find<TextBox>(f, "txtHName").Text = "放弃班";
                // Giving up discards what was typed, so the later count for WSG-1 stays 0.
                Ui.ClickTool(f, "fq");
                f.Close();
            });
            Assert.Equal(0, Db.Id("select count(*) from Gy_WorkShift where HNumber='WSG-1'"));
        }

        [Fact]
        public void DeletesShiftAndItsRows()
        {
            long lID = Bill("WSD-1");
            // The delete asks an OK/Cancel question, so OK is the answer that lets it go on; the
            // finally block restores the default Yes for the later tests.
            Ui.MessageAnswer = DialogResult.OK;
            try
            {
                Ui.Run(delegate
                {
                    Gy_WorkShift f = Show(lID);
                    Ui.Messages.Clear();
                    Ui.ClickTool(f, "sc");
                    Assert.Contains("删除成功", Ui.Messages);
                    Assert.Equal("", Ui.Find<TextBox>(f, "txtHName").Text);
                    f.Close();
                });
            }
            finally { Ui.MessageAnswer = DialogResult.Yes; }
            Assert.Equal(0, Db.Id("select count(*) from Gy_WorkShift where HItemID=" + lID));
            // Deleting the shift must remove its rows as well as its header.
            Assert.Equal(0, Db.Id("select count(*) from Gy_WorkShiftSub where HInterID=" + lID));
        }

        [Fact]
        public void ShiftWithoutNumberOrNameIsRefused()
        {
            Ui.Run(delegate
            {
                Form f = Ui.Open("班次表");
                Ui.Find<TextBox>(f, "txtHName").Text = "无代码班";
                Ui.Messages.Clear();
                // The first save has a name but no number; the second has a number but no name,
                // and each is refused with its own message.
                Ui.ClickTool(f, "bc");
                Assert.Contains("班次代码不能为空!", Ui.Messages);
                Ui.Find<TextBox>(f, "txtHNumber").Text = "WSR-1";
                Ui.Find<TextBox>(f, "txtHName").Text = "";
                Ui.ClickTool(f, "bc");
                Assert.Contains("班次名称不能为空!", Ui.Messages);
                f.Close();
            });
            Assert.Equal(0, Db.Id("select count(*) from Gy_WorkShift where HNumber='WSR-1'"));
        }
    }
}
