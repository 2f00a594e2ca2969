/*
 * Checks that the material-to-stock-place import validates every row before it writes any. A sheet
 * with one unknown material writes nothing and shows an error box, whose text is captured before
 * the box is closed. A clean sheet imported next stores the pair and reports completion.
 */
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    public class Gy_DataIn_MaterSPTests
    {
        [Fact]
        public void ImportsMaterialStockPlacesAfterCheckingEveryRow()
        {
            long lMater = Db.Id("insert into Gy_Material(HNumber,HName) values('DIM-M1','DIM物料') returning HItemID");
            long lSP = Db.Id("insert into Gy_StockPlace(HNumber,HName) values('DIM-SP','DIM-SP') returning HItemID");
            string sBad = Sheet.Write(".xls", "Sheet1", Sheet.Row("物料长代码", "仓位"), Sheet.Row("DIM-M1", "DIM-SP"), Sheet.Row("无此物料", "DIM-SP"));
            string sGood = Sheet.Write(".xls", "Sheet1", Sheet.Row("物料长代码", "仓位"), Sheet.Row("DIM-M1", "DIM-SP"));
            string sErr = null;
            Ui.Messages.Clear();
            Ui.Run(delegate
            {
                Form f = Ui.Open("物料与仓位对应关系导入");
                Ui.ExpectDialog(delegate (Form d) { sErr = ((Pub_Control.ErrMsgBox)d).txtHErrMsg.Text; d.Close(); });
                Sheet.Import(f, sBad);
                Ui.Pump();
                // Zero rows here proves that even the valid first row of sBad was not written, so
                // one bad row blocks the whole sheet.
                Assert.Equal(0, Db.Query("select 1 from Gy_MaterStockPlace where HMaterID=" + lMater).Rows.Count);
                Sheet.Import(f, sGood);
                f.Close();
            });
            Assert.Equal("[无此物料]物料不存在\r\n", sErr);
            Assert.Equal(lSP, Db.Id("select HSPID from Gy_MaterStockPlace where HMaterID=" + lMater));
            // Only the second import reports completion. The refused import adds nothing to
            // Messages because its error goes to the box instead.
            Assert.Equal(new[] { "导入完毕" }, Ui.Messages);
        }
    }
}
