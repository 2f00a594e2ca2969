/*
 * Imports products from Sheet2 through 数据导入模块. Each data row writes a Product_Main record plus
 * attribute rows in Product_Strg and Product_Strm. The title and header rows above the data are
 * not imported as products.
 */
using Xunit;

namespace BaseSet.Tests
{
    public class Gy_DataIn_DravaToTests
    {
        [Fact]
        public void ImportsProductsWithTheirAttributesFromTheThirdRow()
        {
            string sPath = Sheet.Write(".xls", "Sheet2", Sheet.At(47, 0, "款名"), Sheet.At(47, 0, "表头"), Sheet.At(47, 0, "表头"),
                Sheet.At(47, 0, "DID款", 1, "DID品名", 6, "g1", 19, "g14", 31, "m1", 46, "m16"));
            Ui.Messages.Clear();
            Ui.Run(delegate { System.Windows.Forms.Form f = Ui.Open("数据导入模块"); Sheet.Import(f, sPath); f.Close(); });
            Assert.Equal(new[] { "导入完毕" }, Ui.Messages);
            // The three tables are joined on the shared HItemID, so one result row proves all
            // three were written for DID款.
            var oRow = Db.Query("select p.pname,g.strg1,g.strg14,m.strm1,m.strm16 from Product_Main p join Product_Strg g on g.HItemID=p.HItemID join Product_Strm m on m.HItemID=p.HItemID where p.kname='DID款'").Rows[0];
            Assert.Equal(new object[] { "DID品名", "g1", "g14", "m1", "m16" }, oRow.ItemArray);
            Assert.Equal(0, Db.Query("select 1 from Product_Main where kname='表头'").Rows.Count);
        }
    }
}
