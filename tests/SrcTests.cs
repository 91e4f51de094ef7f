/*
 * Drives the Src item screens through the shared Ui harness: each test opens a form, feeds it
 * barcodes and locations, then checks field texts, list rows, the messages raised in order and the
 * stored rows. Picks queues the row the item picker will return when one barcode matches several
 * items, with -1 refusing the choice, and PickerRows shows the choices it offered. The last test
 * checks the barcode-to-item-code conversion on its own.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TORRERIX.Common;
using TORRERIX.Src;
using Xunit;

namespace TORRERIX.Tests
{
    public class SrcTests : Ui
    {
        [Fact]
        public void Src30401_item_changed_and_shown_changed_on_the_next_look_up()
        {
            frmSrc30401I00 form = Open<frmSrc30401I00>();
            // The 91-prefixed barcode resolves to TN000201HC, whose stored settings are box index
            // 1 and location A-02-02.
            Enter(form, "txtItemBarcode", "91TN00020192HC");
            Assert.Equal("TN000201HC", Text(form, "txtItemCd"));
            Assert.Equal(1, Get<ComboBox>(form, "cboBoxYn").SelectedIndex);
            Assert.Equal("A-02-02", Text(form, "txtLocCd"));

            Get<ComboBox>(form, "cboBoxYn").SelectedIndex = 0;
            // The location is typed in lower case, and the look-up after the confirm returns it as
            // A-02-01.
            Type(form, "txtLocCd", "a-02-01");
            Type(form, "txtLocCdInb", "P-02-01");
            Type(form, "txtLimitQty", "150");
            Click(form, "btnConfirm");
            // After a save the item code is emptied, ready for the next scan.
            Assert.Equal("", Text(form, "txtItemCd"));

            // Looking the item up again by its plain code shows the values saved by the confirm
            // above, and that save raises the only message in this test.
            Enter(form, "txtItemBarcode", "TN000201HC");
            Assert.Equal(0, Get<ComboBox>(form, "cboBoxYn").SelectedIndex);
            Assert.Equal(new[] { "A-02-01", "P-02-01", "150" }, new[] { Text(form, "txtLocCd"), Text(form, "txtLocCdInb"), Text(form, "txtLimitQty") });
            Assert.Equal(new[] { "정상 처리되었습니다." }, Messages);
        }

        [Fact]
        public void Src30401_change_refused_without_item_or_with_unknown_location()
        {
            frmSrc30401I00 form = Open<frmSrc30401I00>();
            // With no item scanned, confirm raises only the scan prompt, the first of the four
            // messages.
            Click(form, "btnConfirm");
            // 8801000002018 matches more than one item, so the picker is asked; -1 refuses the
            // choice and gives the second message.
            Picks.Enqueue(-1);
            Enter(form, "txtItemBarcode", "8801000002018");
            // Picking row 0 loads the first matching item without a message.
            Picks.Enqueue(0);
            Enter(form, "txtItemBarcode", "8801000002018");
            Type(form, "txtLocCd", "NOWHERE");
            // The unknown location gives the third message, and 000, which matches nothing, gives
            // the fourth.
            Click(form, "btnConfirm");
            Enter(form, "txtItemBarcode", "000");
            Assert.Equal(new[] { "상품 바코드들 스캔하십시오.", "상품이 선택되지 않았습니다.", "로케이션이 존재하지 않습니다.", "대상자료가 없습니다." }, Messages);
            // The refused confirm leaves TN000201 at A-02-01.
            Assert.Equal("A-02-01", Rows("ITEM", "ITEM_CD", "TN000201").Single()["LOC_CD"]);
        }

        [Fact]
        public void Src30501_item_and_its_stock_at_the_location_then_cleared()
        {
            frmSrc30501S00 form = Open<frmSrc30501S00>();
            Enter(form, "txtLocCd", "A-01-01");
            // The barcode is looked up against the location entered first, and the note reports
            // the stock held there: 300 on hand, of which 280 are available.
            Enter(form, "txtItemBarcode", "8801000001011");
            Assert.Equal("IC000101", Text(form, "txtItemCd"));
            Assert.Equal("P-01-01", Text(form, "txtStdLocCd"));
            Assert.Equal("A-01-01 재고 300 EA (가용 280)", Text(form, "txtNote"));
            // Initialize clears the location too, so the next barcode scan is refused with a
            // prompt for a location.
            Click(form, "btnInitialize");
            Assert.Equal("", Text(form, "txtStdLocCd"));

            Enter(form, "txtItemBarcode", "8801000001011");
            Assert.Equal(new[] { "로케이션을 스캔 또는 입력하여 주십시오." }, Messages);
        }

        [Fact]
        public void Src70101_item_shown_for_each_barcode_form()
        {
            frmSrc70101S00 form = Open<frmSrc70101S00>();
            Enter(form, "txtItemBarcode", "8801000004012");
            // The expected texts pair up in order with the field names in the second array.
            Assert.Equal(new[] { "CM000401", "카메라 EOS 바디", "1", "C", "A-04-01", "P-04-01", "10" },
                         new[] { "txtItemCd", "txtItemNm", "txtQtyInBox", "txtBoxYn", "txtLocCd", "txtLocCdInb", "txtLimitQty" }.Select(t => Text(form, t)));
            // The 91-prefixed form goes through the conversion checked at the end of this file and
            // gives PP000301.
            Enter(form, "txtItemBarcode", "91PP00030100");
            Assert.Equal("PP000301", Text(form, "txtItemCd"));
            Enter(form, "txtItemBarcode", "4900000000000");
            Assert.Equal(new[] { "대상자료가 없습니다." }, Messages);
        }

        [Fact]
        public void Src70301_stock_lines_of_the_picked_item()
        {
            frmSrc70301S00 form = Open<frmSrc70301S00>();
            Enter(form, "txtItemBarcode", "IC000101");
            ListView list = Get<ListView>(form, "lstItemLoc");
            // IC000101 has three stock lines.
            Assert.Equal(3, list.Items.Count);

            // Row 1 of the picker is TN000201HC, so the list is refilled with its single line at
            // A-02-02 rather than added to.
            Picks.Enqueue(1);
            Enter(form, "txtItemBarcode", "8801000002018");
            Assert.Equal(new[] { "TN000201", "TN000201HC" }, PickerRows.Select(r => r[0]));
            Assert.Equal(new[] { "A-02-02" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));

            // Cancelling the picker gives the first message, and the look-up of CM000402 finds
            // nothing and gives the second.
            Picks.Enqueue(-1);
            Enter(form, "txtItemBarcode", "8801000002018");
            Enter(form, "txtItemBarcode", "CM000402");
            Assert.Equal(new[] { "상품이 선택되지 않았습니다.", "대상자료가 없습니다." }, Messages);
        }

        [Fact]
        public void FnGetItemCdCANON_reads_the_91_and_92_barcode_forms()
        {
            // In these cases the expected codes drop the leading 91, keep the next eight
            // characters and add whatever follows the two characters after them, so 91IC00010100
            // gives IC000101 and 91TN00020192HC gives TN000201 plus HC. A barcode without the
            // prefix comes back unchanged, and a 91 barcode that ends right after the eight
            // characters throws.
            Assert.Equal("IC000101", clsCmnFunc.fnGetItemCdCANON("91IC00010100"));
            Assert.Equal("TN000201HC", clsCmnFunc.fnGetItemCdCANON("91TN00020192HC"));
            Assert.Equal("8801000001011", clsCmnFunc.fnGetItemCdCANON("8801000001011"));
            Assert.Throws<ArgumentOutOfRangeException>(() => clsCmnFunc.fnGetItemCdCANON("91IC000101"));
        }
    }
}
