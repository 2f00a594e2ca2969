/*
 * Tests the bulk material import screen. Waiting fills h_t_Gy_ICBomBillMain_tmp with materials
 * awaiting import, ExtList.Open shows the screen by its caption, and after the toolbar actions
 * K3Material reads what reached k3.Material. With one or two waiting materials the grid holds 20
 * rows, as the counts after AddRow (21) and DelRow (19) show. Unit group and unit come either from
 * the waiting rows or from F7 lookups in the grid.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    public class K3_Material_EditListTests
    {
        private const string Caption = "批量导入物料";

        /// <summary>
        /// Empties the BOM materials waiting for import, then adds these materials (code, drawing
        /// number) under a new K3 material group, with unit group lGroup and unit lUnit; the group's ID.
        /// </summary>
        private static long Waiting(long lGroup, long lUnit, params string[] sNumbers)
        {
            // Emptying the table first means each test sees only its own waiting rows.
            Db.Query("delete from h_t_Gy_ICBomBillMain_tmp returning 1");
            // The group's code is G plus the first code, for example GMEA.01, so an empty sNumbers
            // throws here.
            long lParent = Db.Id("insert into k3.Material(HNumber,HName) values('G" + sNumbers[0] + "','组') returning HItemID");
            foreach (string s in sNumbers)
            {
                Db.Query("insert into h_t_Gy_ICBomBillMain_tmp(HInterID,HMaterNumber,HMaterName,HChartNumber,HMaterGroupID,HUnitGroupID,HUnitID) values(1,'"
                    + s + "','料" + s + "','TH" + s.Replace(".", "") + "'," + lParent + "," + lGroup + "," + lUnit + ") returning 1");
            }
            return lParent;
        }

        /// <summary>The K3 material of that code: group, short code, drawing number, unit group, unit, level, user ("" when none).</summary>
        private static string K3Material(string sNumber)
        {
            // PostgreSQL's || yields null when any field is null, and string_agg skips nulls, so a
            // material with a null field also reads as empty. Several materials with one code are
            // joined by ';'.
            return Pub_Class.ClsPub.isStrNull(Db.Query("select string_agg(HParentID||','||HShortNumber||','||HChartNumber||','||HUnitGroupID||','||HUnitID||','||HLevel||','||HUserName, ';') from k3.Material where HNumber='" + sNumber + "'").Rows[0][0]);
        }

        [Fact]
        public void AddsMaterialsWithUnitsPicked()
        {
            long lGroup = Db.Id("insert into k3.UnitGroup(HNumber,HName) values('MEA.G','重量') returning HItemID");
            long lUnit = Db.Id("insert into k3.Unit(HNumber,HName,HUnitGroupID) values('MEA.U','千克'," + lGroup + ") returning HItemID");
            // Zero for both unit group and unit leaves them to be picked in the grid below.
            long lParent = Waiting(0, 0, "MEA.01");
            ExtList.Open(Caption, delegate (Form f)
            {
                DataGridView g = ExtList.Grid(f);
                Assert.Equal("MEA.01", g.Rows[0].Cells[K3_Material_EditList.HLongNumberCol].Value);
                Ui.ClickTool(f, "AddRow");
                Assert.Equal(21, g.RowCount);
                Ui.ExpectDialog(Ui.Pick("MEA.G"));
                // F7 in the unit group cell opens the lookup that the pending handler answers, and
                // the unit is then picked the same way.
                Ui.KeyInCell(g, 0, K3_Material_EditList.HUnitGroupNameCol, Keys.F7);
                Ui.ExpectDialog(Ui.Pick("MEA.U"));
                Ui.KeyInCell(g, 0, K3_Material_EditList.HUnitNameCol, Keys.F7);
                Assert.Equal("千克", g.Rows[0].Cells[K3_Material_EditList.HUnitNameCol].Value);
                Ui.Messages.Clear();
                Ui.ClickTool(f, "bc");
                Assert.Equal(new[] { "存盘完毕!" }, Ui.Messages);
                Assert.Equal("已导入", g.Rows[0].Cells[K3_Material_EditList.HRemarkCol].Value);
            });
            // The short code equals the drawing number, the level is 2 under the new group, and
            // the user is stored as admin.
            Assert.Equal(lParent + ",THMEA01,THMEA01," + lGroup + "," + lUnit + ",2,admin", K3Material("MEA.01"));
        }

        [Fact]
        public void ListsEveryWaitingMaterial()
        {
            // Two-digit padding makes string order match number order, for example MEW.02 before
            // MEW.10, so the OrderBy below returns the codes as generated.
            string[] sNumbers = Enumerable.Range(1, 25).Select(i => "MEW." + i.ToString("00")).ToArray();
            Waiting(0, 0, sNumbers);
            ExtList.Open(Caption, delegate (Form f)
            {
                // Blank rows are dropped and the rest are sorted, so the check holds whatever
                // order the grid uses.
                Assert.Equal(sNumbers, ExtList.Grid(f).Rows.Cast<DataGridViewRow>().Select(r => Pub_Class.ClsPub.isStrNull(r.Cells[K3_Material_EditList.HLongNumberCol].Value))
                    .Where(s => s != "").OrderBy(s => s));
            });
        }

        [Fact]
        public void DeletedRowIsNotSaved()
        {
            long lGroup = Db.Id("insert into k3.UnitGroup(HNumber,HName) values('MED.G','重量') returning HItemID");
            long lUnit = Db.Id("insert into k3.Unit(HNumber,HName,HUnitGroupID) values('MED.U','千克'," + lGroup + ") returning HItemID");
            Waiting(lGroup, lUnit, "MED.01", "MED.02");
            ExtList.Open(Caption, delegate (Form f)
            {
                // The grid lies between the header and the totals: a main window of a working size.
                System.Drawing.Size oOld = f.MdiParent.Size;
                f.MdiParent.Size = new System.Drawing.Size(1000, 800);
                Ui.Pump();
                DataGridView g = ExtList.Grid(f);
                g.CurrentCell = g.Rows[0].Cells[K3_Material_EditList.HNameCol];
                try { Ui.ClickTool(f, "DelRow"); } finally { f.MdiParent.Size = oOld; }
                Assert.Equal(19, g.RowCount);
                Assert.Equal("MED.02", g.Rows[0].Cells[K3_Material_EditList.HLongNumberCol].Value);
                // Removing the first row moves MED.02 up and renumbers it to 1, and 20 rows less
                // one gives 19.
                Assert.Equal("1", g.Rows[0].Cells[K3_Material_EditList.HSnoCol].Value);
                Ui.ClickTool(f, "bc");
                Assert.Equal(new[] { "存盘完毕!" }, Ui.Messages);
            });
            Assert.Equal("", K3Material("MED.01"));
            Assert.NotEqual("", K3Material("MED.02"));
        }

        [Fact]
        public void SaveWithoutUnitIsRefused()
        {
            long lGroup = Db.Id("insert into k3.UnitGroup(HNumber,HName) values('MEU.G','重量') returning HItemID");
            // Waiting supplies a unit group but unit 0, so only the unit is missing.
            Waiting(lGroup, 0, "MEU.01");
            ExtList.Open(Caption, delegate (Form f)
            {
                Ui.ClickTool(f, "bc");
                Assert.Equal(new[] { "表体第1行 没有设置 计量单位！请录入！" }, Ui.Messages);
            });
            Assert.Equal("", K3Material("MEU.01"));
        }

        [Fact]
        public void SavesAndResetsColumnLayout()
        {
            string sFile = Path.Combine(Pub_Class.ClsPub.AppPath, "GridView", "K3_Material_EditList.txt");
            // The saved layout file is removed before and after the test, so the first opening
            // shows default widths and later runs start clean.
            File.Delete(sFile);
            Waiting(0, 0, "MEL.01");
            try
            {
                ExtList.Open(Caption, delegate (Form f)
                {
                    ExtList.Grid(f).Columns[K3_Material_EditList.HNameCol].Width = 187;
                    Ui.ClickTool(f, "bclk");
                });
                ExtList.Open(Caption, delegate (Form f)
                {
                    Assert.Equal(187, ExtList.Grid(f).Columns[K3_Material_EditList.HNameCol].Width);
                    // mrlk restores the default width, which the third opening reads back as 100.
                    Ui.ClickTool(f, "mrlk");
                });
                ExtList.Open(Caption, delegate (Form f) { Assert.Equal(100, ExtList.Grid(f).Columns[K3_Material_EditList.HNameCol].Width); });
            }
            finally
            {
                File.Delete(sFile);
            }
        }
    }
}
