/*
 * Seeds four materials in k3.Material and imports a sheet. One row names the four materials at
 * increasing columns, and another row names a material that does not exist. The test checks the
 * single completion message and that each material's BOM has the next material as its component.
 */
using Xunit;

namespace BaseSet.Tests
{
    public class Gy_DataIn_BOM_K3Tests
    {
        [Fact]
        public void ImportsTopSubAndAlternativeBomsAndReportsUnknownMaterials()
        {
            long[] l = new long[4];
            string[] sNo = { "DIB-A", "DIB-B", "DIB-C", "DIB-D" };
            // The ids are kept in sheet order, so l[i + 1] is the expected component of l[i] in
            // the check below.
            for (int i = 0; i < 4; i++) l[i] = Db.Id("insert into k3.Material(HNumber,HName,HUnitID) values('" + sNo[i] + "','DIB物料',7) returning HItemID");
            string sPath = Sheet.Write(".xls", "Sheet1", Sheet.At(12, 0, "序号"),
                Sheet.At(12, 1, "DIB-A", 4, "DIB-B", 7, "DIB-C", 11, "DIB-D"), Sheet.At(12, 1, "无此物料"));
            Ui.Messages.Clear();
            Ui.Run(delegate { System.Windows.Forms.Form f = Ui.Open("K3BOM导入"); Sheet.Import(f, sPath); f.Close(); });
            Assert.Equal(new[] { "导入完毕,,1 || 3" }, Ui.Messages);
            // The component of each material's BOM: A has B, B has C, and C has the alternative D.
            string sChild = "select s.HMaterID from k3.Gy_ICBomBillMain_K3 m join k3.Gy_ICBomBillSub_K3 s on s.HInterID=m.HInterID where m.HMaterID=";
            for (int i = 0; i < 3; i++) Assert.Equal(l[i + 1], Db.Id(sChild + l[i]));
        }
    }
}
