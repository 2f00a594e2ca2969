/*
 * Checks that the K3 unit picker, given a group id, lists only that group's units and returns the
 * picked one in omodel.
 */
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    public class LookupTests
    {
        [Fact]
        public void K3UnitPickerListsOnlyTheUnitsOfTheGroup()
        {
            long lGroup = Db.Id("insert into k3.UnitGroup(HNumber,HName) values('LUG1','重量') returning HItemID");
            // The second unit has group 0, so a picker that ignored the group would show two rows.
            Db.Query("insert into k3.Unit(HNumber,HName,HUnitGroupID) values('LU-KG','千克'," + lGroup + "),('LU-PCS','个',0) returning HItemID");
            int iRows = -1;
            DAL.ClsK3_Unit_View oUnit = new DAL.ClsK3_Unit_View();
            Ui.Run(delegate
            {
                // The rows are counted before the pick closes the dialog; iRows stays at -1 if no
                // dialog appears.
                Ui.ExpectDialog(delegate (Form f) { iRows = ((DBUtility.Frm_BaseView)f).grdMain.Rows.Count; Ui.Pick("LU-KG")(f); });
                Assert.True(oUnit.RefreshView(lGroup));
            });
            Assert.Equal(1, iRows);
            Assert.Equal("千克", oUnit.omodel.HName);
        }
    }
}
