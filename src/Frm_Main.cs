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
            Screen("用户客户权限表资料", () => new Gy_UserCustomerRelationList()),
            Screen("用户部门权限表资料", () => new Gy_UserDeptRelationList()),
            Screen("用户职员权限表资料", () => new Gy_UserEmployeeRelationList()),
            Screen("用户班组权限表资料", () => new Gy_UserGroupRelationList()),
            Screen("用户物料权限表资料", () => new Gy_UserMaterRelationList()),
            Screen("用户仓库权限表资料", () => new Gy_UserStockRelationList()),
            Screen("用户供应商权限表资料", () => new Gy_UserSupplierRelationList()),
            Screen("金蝶用户供应商列表", () => new Xt_UserRelationSupplierList()),
            Screen("标准工时", () => new Gy_StdWorkTimesList()),
            Screen("工序工价资料", () => new Gy_ProcPriceList()),
            Screen("工序工价资料复制", () => new Gy_ProcPriceCopy()),
            Screen("工艺参数", () => new Gy_TechParamByProcList()),
            Screen("物料对应仓位", () => new Gy_MaterStockPlaceList()),
            Screen("模具产品对应表", () => new Gy_MateMouldInfoList()),
            Screen("排班表", () => new Gy_SourceShiftList()),
            Screen("班次表", () => new Gy_WorkShift()),
            Screen("工作中心设置", () => new Gy_WorkCenter()),
            Screen("成本项目分配标准列表", () => new Gy_CostItemAverageTypeList()),
            Screen("成本项目固定分配率列表", () => new Gy_CostItemFixRateList()),
            Screen("K3BOM导入", () => new Gy_DataIn_BOM_K3()),
            Screen("数据导入模块", () => new Gy_DataIn_DravaTo()),
            Screen("班组导入", () => new Gy_DataIn_Group()),
            Screen("冷热水导入", () => new Gy_DataIn_HotWater()),
            Screen("空调1号楼导入", () => new Gy_DataIn_HouseNo1()),
            Screen("空调2号楼导入", () => new Gy_DataIn_HouseNo2()),
            Screen("物料与仓位对应关系导入", () => new Gy_DataIn_MaterSP()),
            Screen("工序导入", () => new Gy_DataIn_Process()),
            Screen("工艺路线导入", () => new Gy_DataIn_RoutingBill()),
            Screen("生产资源导入", () => new Gy_DataIn_Source()),
            Screen("工作中心导入", () => new Gy_DataIn_WorkCenter()),
            Screen("仓位导入", () => new Gy_DataIn_StockPlace()),
            Screen("仓库导入", () => new Gy_DataIn_Warehouse()),
            Screen("基础资料导入", () => new Gy_DataInTmp_Material()),
            Screen("净重资料导入", () => new Gy_NetWeight_DataIn()),
            Screen("销售价格资料", () => new Gy_MatePriceCusList()),
            Screen("采购价格资料", () => new Gy_MatePriceSupList()),
            Screen("产品辅助属性价格表", () => new Gy_MatePricePropertyList()),
            Screen("销售赠送比率", () => new Gy_SalePresentRateList()),
            Screen("客户代码对应表资料", () => new Gy_CusNumberRelationList()),
            Screen("职员设置", () => new Gy_Employee()),
            Screen("K3职员设置", () => new K3_Employee()),
            Screen("标准装箱表资料", () => new Gy_StdPackList()),
            Screen("物料设置", () => new A3_Material()),
            Screen("供应商设置", () => new A3_Supplier()),
            Screen("K3销售方式扩展设置", () => new K3_SellStyle()),
            Screen("K3结算方式扩展设置", () => new K3_SettleStyle()),
            // Opened to show the materials that the BOMs waiting for import need (KeyID 0: of every BOM).
            Screen("批量导入物料", () => new K3_Material_EditList { BillStatus = Pub_Class.ClsPub.Enum_BillStatus.Show }),
            Screen("模具档案", () => new Gy_MouldFile()),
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
