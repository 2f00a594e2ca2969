/*
 * Runs the same ExtList jobs as the material tests on the 供应商设置 screen over A3_Supplier, each test
 * with its own AS-prefixed codes; its column layout file is A3_Supplier.txt.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BaseSet.Tests
{
    public class A3_SupplierTests
    {
        /// <summary>
        /// CodeCol is the grid column name that ExtList.Codes and Select read codes from.
        /// </summary>
        private const string Caption = "供应商设置", Table = "A3_Supplier", CodeCol = "供应商代码";

        [Fact]
        public void TreeNodeFiltersList() { ExtList.TreeNodeFiltersList(Caption, Table, CodeCol, "AST"); }

        [Fact]
        public void QueryConditionFiltersList() { ExtList.QueryConditionFiltersList(Caption, Table, CodeCol, "ASQ"); }

        [Fact]
        public void RefreshShowsRecordAddedMeanwhile() { ExtList.RefreshShowsRecordAddedMeanwhile(Caption, Table, CodeCol, "ASR"); }

        [Fact]
        public void EditSavesBarCode() { ExtList.EditSavesBarCode(Caption, Table, CodeCol, "ASE"); }

        [Fact]
        public void DeletesRecord() { ExtList.DeletesRecord(Caption, Table, CodeCol, "ASD"); }

        [Fact]
        public void SavesAndResetsColumnLayout() { ExtList.SavesAndResetsColumnLayout(Caption, "A3_Supplier", CodeCol); }
    }
}
