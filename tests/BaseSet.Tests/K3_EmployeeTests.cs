/*
 * Runs the K3 employee list screen through EmpData.List and checks k3.Employee, seeding rows with
 * plain inserts. Screen fixes the caption and passes on the answer given to message boxes, which
 * is Yes unless a test needs OK.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    public class K3_EmployeeTests
    {
        private static long K3Employee(string sNumber, string sName)
        {
            return Db.Id("insert into k3.Employee(HNumber,HName) values('" + sNumber + "','" + sName + "') returning HItemID");
        }

        private static void Screen(System.Action<Form> a, DialogResult eAnswer = DialogResult.Yes)
        {
            EmpData.List(a, eAnswer, "K3职员设置");
        }

        [Fact]
        public void ListsAndQueriesEmployees()
        {
            K3Employee("KQ1", "金一");
            K3Employee("KQ2", "金二");
            Screen(delegate (Form f)
            {
                Assert.Contains("KQ1", EmpData.Col(f, "职员代码"));
                Ui.ExpectDialog(delegate (Form q)
                {
                    Pub_Control.frmBillQueryCondition_Base c = (Pub_Control.frmBillQueryCondition_Base)q;
                    // One condition, 职员名称 equal to 金二, narrows the list to KQ2 alone.
                    c.grdCondition.Rows.Add("职员名称", "=", "金二", "并且");
                    c.cmdOK.PerformClick();
                });
                Ui.ClickTool(f, "cx");
                Assert.Equal(new[] { "KQ2" }, EmpData.Col(f, "职员代码"));
            });
        }

        [Fact]
        public void EditsAndSavesEmployee()
        {
            long lID = K3Employee("KE1", "旧名");
            long lDept = EmpData.Dept("KE1D", "金部");
            // The sign date is set outside the screen, so the last assert shows that saving the
            // edit leaves it unchanged.
            Db.Query("update k3.Employee set HSignDate='2020-03-04' where HItemID=" + lID + " returning HItemID");
            Screen(delegate (Form f)
            {
                Assert.Equal("tabPage1", EmpData.Page(f));
                EmpData.Select(f, "KE1");
                Ui.ClickTool(f, "xg");
                Ui.Find<TextBox>(f, "txtHName").Text = "新名";
                Ui.ExpectDialog(Ui.Pick("KE1D"));
                Ui.Click(f, "cmdHDeptID");
                Ui.Find<Button>(f, "cmdOK").Focus();
                Ui.Click(f, "cmdOK");
                // Equal is used rather than Contains, so saving must raise exactly this one
                // message.
                Assert.Equal(new[] { "保存完毕！" }, Ui.Messages);
                Assert.Equal("新名", EmpData.Col(f, "职员名称", "KE1").Single());
                // The screen stays on the first tab after saving.
                Assert.Equal("tabPage1", EmpData.Page(f));
            });
            Assert.Equal("新名," + lDept, Db.Query("select concat_ws(',',HName,HDeptID) from k3.Employee where HItemID=" + lID).Rows[0][0]);
            // A single row for KE1 shows the save updated the employee instead of adding another
            // one.
            Assert.Equal(1, Db.Id("select count(*) from k3.Employee where HNumber='KE1'"));
            Assert.Equal("2020-03-04", Db.Query("select to_char(HSignDate,'YYYY-MM-DD') from k3.Employee where HItemID=" + lID).Rows[0][0]);
        }

        [Fact]
        public void DeletesEmployee()
        {
            long lID = K3Employee("KD1", "删除");
            Screen(delegate (Form f)
            {
                EmpData.Select(f, "KD1");
                Ui.ClickTool(f, "sc");
                // The confirmation prompt is recorded before the success message, and the OK
                // passed below answers it.
                Assert.Equal(new[] { "确定要删除当前项目？", "删除项目成功！" }, Ui.Messages);
                Assert.DoesNotContain("KD1", EmpData.Col(f, "职员代码"));
            }, DialogResult.OK);
            Assert.Equal(0, Db.Id("select count(*) from k3.Employee where HItemID=" + lID));
        }
    }
}
