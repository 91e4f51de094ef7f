using System;
using System.Linq;
using System.Windows.Forms;
using TORRERIX.Inb;
using Xunit;

namespace TORRERIX.Tests
{
    public class InbTests : Ui
    {
        [Fact]
        public void Inb30101_supplier_picked_work_number_created_and_two_checks_recorded()
        {
            frmInb30101I00 form = Open<frmInb30101I00>();
            Assert.Equal(DateTime.Today.Year.ToString(), Text(form, "cboYYYY"));

            Picks.Enqueue(1);
            Enter(form, "txtShopNm", "캐논");
            Assert.Equal("S002", Text(form, "txtShopCd"));
            Assert.Equal(new[] { "S001", "S002" }, PickerRows.Select(r => r[0]));
            Assert.Empty(Get<ComboBox>(form, "cboWorkNo").Items);

            Click(form, "btnWorkNo");
            Assert.Equal("002", Text(form, "cboWorkNo"));

            Picks.Enqueue(1);
            Enter(form, "txtItemBarcode", "8801000002018");
            Assert.Equal("TN000201HC", Text(form, "txtItemCd"));
            Type(form, "txtMadeDate", "0312");
            Type(form, "txtEaQty", "12");
            Click(form, "btnConfirm");

            Enter(form, "txtItemBarcode", "IC000101");
            Type(form, "txtMadeDate", "1105");
            Enter(form, "txtEaQty", "5");

            Assert.Equal(new[] { "정상 처리되었습니다.", "정상 처리되었습니다.", "정상 처리되었습니다." }, Messages);
            Assert.Equal(DateTime.Today.Year + "0312", Rows("INB_CHECK", "ORDER_NO", "002", "ITEM_CD", "TN000201HC").Single()["MADE_DATE"]);
            Assert.Equal("5", Rows("PUTAWAY", "ITEM_CD", "IC000101").Single()["LEFT_QTY"]);

            PickerRows.Clear();
            Click(form, "btnConfirmList");
            Assert.Equal(new[] { "TN000201HC", "IC000101" }, PickerRows.Select(r => r[0]));
        }
    }
}
