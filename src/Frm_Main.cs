/*
 * Builds the MDI main window, whose menu bar is generated from the static Screens table. Each
 * entry gives a top-level menu name, an item caption and a factory that creates the form. A menu
 * is created the first time its name appears in the table, so the menus follow first appearance
 * and the items keep table order within each menu. Choosing an item calls OpenScreen, which makes
 * a new form through the factory and shows it as an MDI child.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BaseSet
{
    /// <summary>
    /// The main window: an MDI parent whose menus list the module's screens that no other screen
    /// opens. A menu item creates the screen and shows it as an MDI child.
    /// </summary>
    public class Frm_Main : Form
    {
        /// <summary>The screens of the menu: the menu that lists it, its caption and how it is made.</summary>
        public static readonly List<Tuple<string, string, Func<Form>>> Screens = new List<Tuple<string, string, Func<Form>>>
        {
            Screen("基础资料", "核算方式组", () => new Gy_ClassTimePrjGroup { InputMode = Pub_Class.ClsPub.Enum_InputMode.New }),
            Screen("用户权限", "用户客户权限表资料", () => new Gy_UserCustomerRelationList()),
            Screen("用户权限", "用户部门权限表资料", () => new Gy_UserDeptRelationList()),
            Screen("用户权限", "用户职员权限表资料", () => new Gy_UserEmployeeRelationList()),
            Screen("用户权限", "用户班组权限表资料", () => new Gy_UserGroupRelationList()),
            Screen("用户权限", "用户物料权限表资料", () => new Gy_UserMaterRelationList()),
            Screen("用户权限", "用户仓库权限表资料", () => new Gy_UserStockRelationList()),
            Screen("用户权限", "用户供应商权限表资料", () => new Gy_UserSupplierRelationList()),
            Screen("用户权限", "金蝶用户供应商列表", () => new Xt_UserRelationSupplierList()),
            Screen("生产标准", "标准工时", () => new Gy_StdWorkTimesList()),
            Screen("生产标准", "工序工价资料", () => new Gy_ProcPriceList()),
            Screen("生产标准", "工序工价资料复制", () => new Gy_ProcPriceCopy()),
            Screen("生产标准", "工艺参数", () => new Gy_TechParamByProcList()),
            Screen("生产标准", "物料对应仓位", () => new Gy_MaterStockPlaceList()),
            Screen("生产标准", "模具产品对应表", () => new Gy_MateMouldInfoList()),
            Screen("生产标准", "排班表", () => new Gy_SourceShiftList()),
            Screen("生产标准", "班次表", () => new Gy_WorkShift()),
            Screen("生产标准", "工作中心设置", () => new Gy_WorkCenter()),
            Screen("价格", "成本项目分配标准列表", () => new Gy_CostItemAverageTypeList()),
            Screen("价格", "成本项目固定分配率列表", () => new Gy_CostItemFixRateList()),
            Screen("数据导入", "K3BOM导入", () => new Gy_DataIn_BOM_K3()),
            Screen("数据导入", "数据导入模块", () => new Gy_DataIn_DravaTo()),
            Screen("数据导入", "班组导入", () => new Gy_DataIn_Group()),
            Screen("数据导入", "冷热水导入", () => new Gy_DataIn_HotWater()),
            Screen("数据导入", "空调1号楼导入", () => new Gy_DataIn_HouseNo1()),
            Screen("数据导入", "空调2号楼导入", () => new Gy_DataIn_HouseNo2()),
            Screen("数据导入", "物料与仓位对应关系导入", () => new Gy_DataIn_MaterSP()),
            Screen("数据导入", "工序导入", () => new Gy_DataIn_Process()),
            Screen("数据导入", "工艺路线导入", () => new Gy_DataIn_RoutingBill()),
            Screen("数据导入", "生产资源导入", () => new Gy_DataIn_Source()),
            Screen("数据导入", "工作中心导入", () => new Gy_DataIn_WorkCenter()),
            Screen("数据导入", "仓位导入", () => new Gy_DataIn_StockPlace()),
            Screen("数据导入", "仓库导入", () => new Gy_DataIn_Warehouse()),
            Screen("数据导入", "基础资料导入", () => new Gy_DataInTmp_Material()),
            Screen("数据导入", "净重资料导入", () => new Gy_NetWeight_DataIn()),
            Screen("价格", "销售价格资料", () => new Gy_MatePriceCusList()),
            Screen("价格", "采购价格资料", () => new Gy_MatePriceSupList()),
            Screen("价格", "产品辅助属性价格表", () => new Gy_MatePricePropertyList()),
            Screen("价格", "销售赠送比率", () => new Gy_SalePresentRateList()),
            Screen("价格", "客户代码对应表资料", () => new Gy_CusNumberRelationList()),
            Screen("基础资料", "职员设置", () => new Gy_Employee()),
            Screen("基础资料", "K3职员设置", () => new K3_Employee()),
            Screen("生产标准", "标准装箱表资料", () => new Gy_StdPackList()),
            Screen("基础资料", "物料设置", () => new A3_Material()),
            Screen("基础资料", "供应商设置", () => new A3_Supplier()),
            Screen("基础资料", "K3销售方式扩展设置", () => new K3_SellStyle()),
            Screen("基础资料", "K3结算方式扩展设置", () => new K3_SettleStyle()),
            // Opened to show the materials that the BOMs waiting for import need (KeyID 0: of every BOM).
            Screen("数据导入", "批量导入物料", () => new K3_Material_EditList { BillStatus = Pub_Class.ClsPub.Enum_BillStatus.Show }),
            Screen("生产标准", "模具档案", () => new Gy_MouldFile()),
        };

        /// <summary>
        /// Wraps Tuple.Create so the table reads as (menu, caption, factory). The constructor
        /// relies on Item1 being the menu, Item2 the caption and Item3 the factory.
        /// </summary>
        private static Tuple<string, string, Func<Form>> Screen(string sMenu, string sCaption, Func<Form> oMake)
        {
            return Tuple.Create(sMenu, sCaption, oMake);
        }

        /// <summary>
        /// Holds one top-level item per distinct menu name in Screens.
        /// </summary>
        public readonly MenuStrip mnuMain = new MenuStrip();

        public Frm_Main()
        {
            // The user name is read once here, so the caption does not follow later changes to
            // ClsPub.CurUserName.
            Text = "基础资料 - " + Pub_Class.ClsPub.CurUserName;
            // This must be true before OpenScreen sets MdiParent, since WinForms rejects a parent
            // that is not an MDI container.
            IsMdiContainer = true;
            // This is the size the window returns to when the user leaves the maximized state.
            Size = new System.Drawing.Size(1200, 850);
            WindowState = FormWindowState.Maximized;
            foreach (Tuple<string, string, Func<Form>> oScreen in Screens)
            {
                // Lookup is by menu text, so entries that share a name go into one drop-down even
                // when they are apart in the table. For example, the 价格 entries listed after the
                // 数据导入 block land under the two cost items.
                ToolStripMenuItem mnuScreens = mnuMain.Items.OfType<ToolStripMenuItem>().FirstOrDefault(m => m.Text == oScreen.Item1);
                if (mnuScreens == null)
                {
                    mnuScreens = new ToolStripMenuItem(oScreen.Item1);
                    mnuMain.Items.Add(mnuScreens);
                }
                // The handler captures this entry's own factory, so each item opens its own
                // screen.
                Func<Form> oMake = oScreen.Item3;
                // This overload adds an item with no image and wires the click handler in one
                // call.
                mnuScreens.DropDownItems.Add(oScreen.Item2, null, delegate { OpenScreen(oMake); });
            }
            // Marks this strip as the main menu, the one the MDI children's menus merge into.
            MainMenuStrip = mnuMain;
            Controls.Add(mnuMain);
        }

        public Form OpenScreen(Func<Form> oMake)
        {
            // Each call makes a new instance, so choosing the same item twice opens two windows.
            // The factory may preset fields, such as InputMode or BillStatus, before the form is
            // shown.
            Form oForm = oMake();
            oForm.MdiParent = this;
            oForm.Show();
            // The shown form is returned, so a caller can keep working with the screen it opened.
            return oForm;
        }
    }
}
