/*
 * Binds the same ExtList list-screen checks to the settle-style extension screen. Each test passes
 * these constants and a code string that differs from every one used by the sell-style class.
 */
using Xunit;

namespace BaseSet.Tests
{
    public class K3_SettleStyleTests
    {
        private const string Caption = "K3结算方式扩展设置", Table = "k3.SettleStyle", CodeCol = "k3结算方式扩展代码";

        [Fact]
        public void TreeNodeFiltersList() { ExtList.TreeNodeFiltersList(Caption, Table, CodeCol, "KTT"); }

        [Fact]
        public void QueryConditionFiltersList() { ExtList.QueryConditionFiltersList(Caption, Table, CodeCol, "KTQ"); }

        [Fact]
        public void RefreshShowsRecordAddedMeanwhile() { ExtList.RefreshShowsRecordAddedMeanwhile(Caption, Table, CodeCol, "KTR"); }

        [Fact]
        public void EditSavesRecord() { ExtList.EditSavesRecord(Caption, Table, CodeCol, "KTE"); }

        [Fact]
        public void DuplicateCodeIsRefused() { ExtList.DuplicateCodeIsRefused(Caption, Table, CodeCol, "KTD"); }

        [Fact]
        public void DeletesRecord() { ExtList.DeletesRecord(Caption, Table, CodeCol, "KTX"); }

        /// <summary>
        /// As in the sell-style class, the layout check receives the name without the schema dot.
        /// </summary>
        [Fact]
        public void SavesAndResetsColumnLayout() { ExtList.SavesAndResetsColumnLayout(Caption, "K3_SettleStyle", CodeCol); }
    }
}
