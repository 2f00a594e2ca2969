/*
 * Drives the 核算方式组 card: a new group saved with a department picked through the cmdHDeptID dialog
 * must store that department's id and show its name again when opened for editing by id, and an
 * emptied department box must save 0.
 */
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    public class Gy_ClassTimePrjGroupTests
    {
        [Fact]
        public void SavesNewGroupWithPickedDepartmentAndDisplaysIt()
        {
            // Inserted first so that a CT01 department row exists to be picked.
            Db.Query("insert into Gy_Department(HNumber,HName) values('CT01','核算部') returning HItemID");
            Ui.Run(delegate
            {
                Form f = Ui.Open("核算方式组");
                Ui.Find<TextBox>(f, "txtHNumber").Text = "G-CT1";
                Ui.Find<TextBox>(f, "txtHName").Text = "一组";
                Ui.ExpectDialog(Ui.Pick("CT01"));
                Ui.Click(f, "cmdHDeptID");
                Assert.Equal("核算部", Ui.Find<TextBox>(f, "txtHDeptID").Text);
                Ui.Click(f, "cmdOK");
                Assert.True(f.IsDisposed);
            });
            long lID = Db.Id("select HItemID from Gy_ClassTimePrjGroup where HNumber='G-CT1'");
            // The group's HDeptID must equal the id of the CT01 row, not its code or name.
            Assert.Equal(Db.Id("select HItemID from Gy_Department where HNumber='CT01'"), Db.Id("select HDeptID from Gy_ClassTimePrjGroup where HItemID=" + lID));
            Ui.Run(delegate
            {
                Gy_ClassTimePrjGroup f = new Gy_ClassTimePrjGroup { InputMode = Pub_Class.ClsPub.Enum_InputMode.Edit, HItemID = lID };
                f.Show();
                Ui.Pump();
                Assert.Equal("一组", Ui.Find<TextBox>(f, "txtHName").Text);
                Assert.Equal("核算部", Ui.Find<TextBox>(f, "txtHDeptID").Text);
                f.Close();
            });
        }

        [Fact]
        public void EmptyDepartmentSavesDepartmentZero()
        {
            Ui.Run(delegate
            {
                Form f = Ui.Open("核算方式组");
                Ui.Find<TextBox>(f, "txtHNumber").Text = "G-CT2";
                // The box is filled and then emptied, so it ends blank after a change rather than
                // never being touched.
                Ui.Find<TextBox>(f, "txtHDeptID").Text = "x";
                Ui.Find<TextBox>(f, "txtHDeptID").Text = "";
                Ui.Click(f, "cmdOK");
            });
            Assert.Equal(0, Db.Id("select HDeptID from Gy_ClassTimePrjGroup where HNumber='G-CT2'"));
        }
    }
}
