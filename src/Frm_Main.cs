using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BaseSet
{
    /// <summary>
    /// The main window: an MDI parent whose menu lists the module's screens that no other screen
    /// opens. A menu item creates the screen and shows it as an MDI child.
    /// </summary>
    public class Frm_Main : Form
    {
        /// <summary>The screens of the menu: caption and how the screen is made.</summary>
        public static readonly List<KeyValuePair<string, Func<Form>>> Screens = new List<KeyValuePair<string, Func<Form>>>
        {
            Screen("核算方式组", () => new Gy_ClassTimePrjGroup { InputMode = Pub_Class.ClsPub.Enum_InputMode.New }),
            Screen("标准工时", () => new Gy_StdWorkTimesList()),
            Screen("工序工价资料", () => new Gy_ProcPriceList()),
            Screen("工序工价资料复制", () => new Gy_ProcPriceCopy()),
            Screen("工艺参数", () => new Gy_TechParamByProcList()),
            Screen("物料对应仓位", () => new Gy_MaterStockPlaceList()),
            Screen("模具产品对应表", () => new Gy_MateMouldInfoList()),
            Screen("职员设置", () => new Gy_Employee()),
            Screen("K3职员设置", () => new K3_Employee()),
            Screen("标准装箱表资料", () => new Gy_StdPackList()),
        };

        private static KeyValuePair<string, Func<Form>> Screen(string sCaption, Func<Form> oMake)
        {
            return new KeyValuePair<string, Func<Form>>(sCaption, oMake);
        }

        public readonly MenuStrip mnuMain = new MenuStrip();

        public Frm_Main()
        {
            Text = "基础资料 - " + Pub_Class.ClsPub.CurUserName;
            IsMdiContainer = true;
            WindowState = FormWindowState.Maximized;
            ToolStripMenuItem mnuScreens = new ToolStripMenuItem("基础资料");
            foreach (KeyValuePair<string, Func<Form>> oScreen in Screens)
            {
                Func<Form> oMake = oScreen.Value;
                mnuScreens.DropDownItems.Add(oScreen.Key, null, delegate { OpenScreen(oMake); });
            }
            mnuMain.Items.Add(mnuScreens);
            MainMenuStrip = mnuMain;
            Controls.Add(mnuMain);
        }

        public Form OpenScreen(Func<Form> oMake)
        {
            Form oForm = oMake();
            oForm.MdiParent = this;
            oForm.Show();
            return oForm;
        }
    }
}
