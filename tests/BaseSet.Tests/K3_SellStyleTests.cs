/*
 * Binds the shared ExtList list-screen checks to the sell-style extension screen. Every test
 * forwards the constants below plus its own code string, so the behaviour under test lives in
 * ExtList and this class only supplies the screen, its table and its code column.
 */
using Xunit;

namespace BaseSet.Tests
{
    public class K3_SellStyleTests
    {
        private const string Caption = "K3销售方式扩展设置", Table = "k3.SellStyle", CodeCol = "k3销售方式扩展代码";

        [Fact]
        public void TreeNodeFiltersList() { ExtList.TreeNodeFiltersList(Caption, Table, CodeCol, "KST"); }

        [Fact]
        public void QueryConditionFiltersList() { ExtList.QueryConditionFiltersList(Caption, Table, CodeCol, "KSQ"); }

        [Fact]
        public void RefreshShowsRecordAddedMeanwhile() { ExtList.RefreshShowsRecordAddedMeanwhile(Caption, Table, CodeCol, "KSR"); }

        [Fact]
        public void EditSavesRecord() { ExtList.EditSavesRecord(Caption, Table, CodeCol, "KSE"); }

        [Fact]
        public void DuplicateCodeIsRefused() { ExtList.DuplicateCodeIsRefused(Caption, Table, CodeCol, "KSD"); }

        [Fact]
        public void DeletesRecord() { ExtList.DeletesRecord(Caption, Table, CodeCol, "KSX"); }

        [Fact]
        public void SavesAndResetsColumnLayout() { ExtList.SavesAndResetsColumnLayout(Caption, "K3_SellStyle", CodeCol); }
    }
}
