/*
 * Checks the net-weight import. It seeds a product whose BOM has one part and an existing
 * Gy_NetWeight row for that BOM, writes a sheet with one known and one unknown product, and picks
 * it in the file dialog. It then runs the import with the yl tool and checks both the message and
 * the rows left for the BOM.
 */
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    public class Gy_NetWeight_DataInTests
    {
        [Fact]
        public void ReplacesTheNetWeightOfAProductsBomAndStopsAtAnUnknownProduct()
        {
            long lProduct = Db.Id("insert into k3.Material(HNumber,HName) values('DNW-P','DNW产品') returning HItemID");
            long lPart = Db.Id("insert into k3.Material(HNumber,HName) values('DNW-C','DNW零件') returning HItemID");
            long lBom = Db.Id("insert into k3.Gy_ICBomBillMain_K3(HMaterID) values(" + lProduct + ") returning HInterID");
            Db.Query("insert into k3.Gy_ICBomBillSub_K3(HInterID,HEntryID,HMaterID) values(" + lBom + ",1," + lPart + ") returning HInterID");
            // The placeholder row (HMaterID 0, HQty 1) must be gone afterwards, so the import
            // replaces the BOM's rows rather than adding to them.
            Db.Query("insert into Gy_NetWeight(HInterID,HMaterID,HQty) values(" + lBom + ",0,1) returning HItemID");
            string sPath = Sheet.Write(".xls", "Sheet1", Sheet.Row("产品代码", "净重"), Sheet.Row("DNW-P", "2.5"), Sheet.Row("无此产品", "1"));
            Ui.Messages.Clear();
            Ui.Run(delegate
            {
                Form f = Ui.Open("净重资料导入");
                Ui.ExpectDialog(Ui.ChooseFile(sPath));
                Ui.Click(f, "button1");
                Ui.ClickTool(f, "yl");
                f.Close();
            });
            // Only the third sheet row, the second data row, is unknown. The only message names
            // row 1, so data rows are counted from zero.
            Assert.Equal(new[] { "第1行，物料未找到！" }, Ui.Messages);
            var oRows = Db.Query("select HMaterID,HQty from Gy_NetWeight where HInterID=" + lBom).Rows;
            Assert.Equal(1, oRows.Count);
            Assert.Equal(lPart, Pub_Class.ClsPub.isLong(oRows[0][0]));
            Assert.Equal(2.5, Pub_Class.ClsPub.isDoule(oRows[0][1]));
        }
    }
}
