/*
 * Turns rows of field, comparison, value and and/or into a SQL filter over a view. The field list
 * comes from the view's schema, read once when the dialog loads; OK calls BuildSql, which joins
 * the filled rows and asks Condition for each row's text, using the loaded column types to decide
 * when to cast. ViewName has to be set before the dialog is shown or BuildSql is called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Pub_Control
{
    /// <summary>
    /// The query-condition dialog of the list screens: rows of field, comparison, value and
    /// and/or over the columns of the screen's view (ViewName). OK builds SqlStr, a whole
    /// "select * from view where 1=1 and (...)" that the screen appends " and ..." and
    /// " order by ..." to, and sets Tag to "OK". txtFrozenCol (columns to freeze) and
    /// cmbHComplete (which rows to show) are read by the screen when it lays out its grid.
    /// </summary>
    public class frmBillQueryCondition_Base : Form
    {
        public string ViewName = "";
        public string ModName = "";
        /// <summary>
        /// Written only when OK is pressed; Cancel and Restore leave the last value.
        /// </summary>
        public string SqlStr = "";
        public readonly DataGridView grdCondition = new DataGridView();
        public readonly DataGridViewComboBoxColumn colField = new DataGridViewComboBoxColumn();
        public readonly DataGridViewComboBoxColumn colCompare = new DataGridViewComboBoxColumn();
        public readonly DataGridViewTextBoxColumn colValue = new DataGridViewTextBoxColumn();
        public readonly DataGridViewComboBoxColumn colLogic = new DataGridViewComboBoxColumn();
        public readonly TextBox txtFrozenCol = new TextBox();
        public readonly ComboBox cmbHComplete = new ComboBox();
        public readonly Button cmdOK = new Button();
        public readonly Button cmdCancel = new Button();
        public readonly Button cmdRestore = new Button();
        /// <summary>The view's columns and their types, read when the dialog opens.</summary>
        private DataColumnCollection oColumns;

        /// <summary>
        /// The first six entries go into the SQL unchanged as operators; Condition turns only the
        /// last three into like patterns, so any other new entry would also be written as an
        /// operator.
        /// </summary>
        public static readonly string[] Compares = { "=", "<>", ">", ">=", "<", "<=", "包含", "不包含", "开头是" };

        public frmBillQueryCondition_Base()
        {
            Text = "过滤条件";
            Tag = "";
            Width = 640;
            Height = 360;
            StartPosition = FormStartPosition.CenterParent;
            colField.HeaderText = "字段";
            colField.Width = 180;
            colCompare.HeaderText = "比较";
            colCompare.Items.AddRange(Compares);
            colValue.HeaderText = "值";
            colValue.Width = 180;
            colLogic.HeaderText = "逻辑";
            colLogic.Items.AddRange("并且", "或者");
            grdCondition.Columns.AddRange(colField, colCompare, colValue, colLogic);
            grdCondition.Dock = DockStyle.Fill;
            // Right-to-left flow puts the first-added control at the right, so Cancel sits
            // rightmost and each label lands to the left of the control added just before it.
            FlowLayoutPanel pnlBottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            cmdOK.Text = "确定";
            cmdCancel.Text = "取消";
            cmdRestore.Text = "恢复";
            txtFrozenCol.Text = "0";
            txtFrozenCol.Width = 40;
            cmbHComplete.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbHComplete.Items.AddRange(new object[] { "全部", "未完成", "已完成" });
            cmbHComplete.SelectedIndex = 0;
            pnlBottom.Controls.AddRange(new Control[] { cmdCancel, cmdOK, cmdRestore, txtFrozenCol,
                new Label { Text = "冻结列", AutoSize = true }, cmbHComplete, new Label { Text = "状态", AutoSize = true } });
            cmdOK.Click += delegate
            {
                SqlStr = BuildSql();
                Tag = "OK";
                Close();
            };
            cmdCancel.Click += delegate
            {
                Tag = "";
                Close();
            };
            // With no rows left, the next OK builds the bare where 1=1 statement; the field list
            // stays loaded.
            cmdRestore.Click += delegate { grdCondition.Rows.Clear(); };
            Controls.Add(grdCondition);
            Controls.Add(pnlBottom);
            CancelButton = cmdCancel;
        }

        /// <summary>Reads the view's columns into the field list.</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadFields();
        }

        public void LoadFields()
        {
            // Loads at most once per dialog: once oColumns is set later calls return at once, so
            // the field list gets no duplicates and a later change of ViewName is not picked up.
            // After a failed read oColumns stays null and the next call tries again.
            if (oColumns != null || ViewName == "")
            {
                return;
            }
            // where 1=0 returns no rows but still brings the view's full column list and types.
            DataSet oDs = new SQLHelper.ClsCN().RunProcReturn("select * from " + ViewName + " where 1=0", ViewName, ref Pub_Class.ClsPub.sExeReturnInfo);
            if (oDs == null)
            {
                MessageBox.Show("读取" + ViewName + "的字段失败：" + Pub_Class.ClsPub.sExeReturnInfo, "提示");
                return;
            }
            oColumns = oDs.Tables[0].Columns;
            foreach (DataColumn oCol in oColumns)
            {
                colField.Items.Add(oCol.ColumnName);
            }
        }

        /// <summary>The statement of the filled rows: rows without a field or comparison are left out.</summary>
        public string BuildSql()
        {
            LoadFields();
            List<string> oParts = new List<string>();
            string sLogic = "";
            foreach (DataGridViewRow oRow in grdCondition.Rows)
            {
                string sField = Pub_Class.ClsPub.isStrNull(oRow.Cells[colField.Index].Value);
                string sCompare = Pub_Class.ClsPub.isStrNull(oRow.Cells[colCompare.Index].Value);
                if (oRow.IsNewRow || sField == "" || sCompare == "")
                {
                    continue;
                }
                // A row's 逻辑 joins it to the next filled row.
                if (oParts.Count > 0)
                {
                    // Anything but 或者, a blank included, gives and, and the 逻辑 of a skipped row is
                    // never read because sLogic is only set after a filled row.
                    oParts.Add(sLogic == "或者" ? "or" : "and");
                }
                oParts.Add(Condition(sField, sCompare, Pub_Class.ClsPub.isStrNull(oRow.Cells[colValue.Index].Value)));
                sLogic = Pub_Class.ClsPub.isStrNull(oRow.Cells[colLogic.Index].Value);
            }
            // Rows (HBillNo, 包含, A01, 或者) and (HQty, >, 5) give select * from V where 1=1 and
            // ([HBillNo] like '%A01%' or [HQty] > '5'); the parentheses keep an appended " and
            // ..." from binding only to the last or-term.
            return "select * from " + ViewName + " where 1=1" + (oParts.Count == 0 ? "" : " and (" + string.Join(" ", oParts) + ")");
        }

        private string Condition(string sField, string sCompare, string sValue)
        {
            // Doubling ] keeps a field name that contains ] inside one bracketed identifier: a]b
            // becomes [a]]b].
            string sCol = "[" + sField.Replace("]", "]]") + "]";
            // Text columns, and any field whose type is unknown, are matched as they are; other
            // types are cast to varchar so that like can match their text.
            bool bText = oColumns == null || !oColumns.Contains(sField) || oColumns[sField].DataType == typeof(string);
            string sText = bText ? sCol : "cast(" + sCol + " as varchar)";
            // Doubling quotes keeps the value one literal: O'Neil becomes 'O''Neil'.
            string s = sValue.Replace("'", "''");
            switch (sCompare)
            {
                case "包含": return sText + " like '%" + s + "%'";
                case "不包含": return sText + " not like '%" + s + "%'";
                case "开头是": return sText + " like '" + s + "%'";
                // Plain comparisons use the column itself, not the cast, and always quote the
                // value, so a numeric column is compared with text the database must convert, as
                // in [HQty] > '5'.
                default: return sCol + " " + sCompare + " '" + s + "'";
            }
        }
    }
}
