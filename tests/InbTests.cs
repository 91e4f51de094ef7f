/*
 * Drives the inbound screens through the shared UI helpers. Each test opens a form, types or
 * enters values into named controls and clicks buttons, then checks the collected message-box
 * texts and the rows left in the WMS tables. Picks queued before an entry answer the picker that
 * opens when a lookup finds several matches, and PickerRows records what that picker showed.
 * Checks recorded on the inbound check screen create the PUTAWAY lines that the putaway tests
 * consume, so the order of steps inside a test matters.
 */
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
            // The year combo starts on the current year, and the MMDD made date typed later is
            // stored behind that year.
            frmInb30101I00 form = Open<frmInb30101I00>();
            Assert.Equal(DateTime.Today.Year.ToString(), Text(form, "cboYYYY"));

            // The shop lookup lists two suppliers, and the queued index 1 takes the second row,
            // S002.
            Picks.Enqueue(1);
            Enter(form, "txtShopNm", "캐논");
            Assert.Equal("S002", Text(form, "txtShopCd"));
            Assert.Equal(new[] { "S001", "S002" }, PickerRows.Select(r => r[0]));
            // This supplier has no work number until btnWorkNo creates one. That step also adds
            // the first of the three expected messages.
            Assert.Empty(Get<ComboBox>(form, "cboWorkNo").Items);

            Click(form, "btnWorkNo");
            Assert.Equal("002", Text(form, "cboWorkNo"));

            // This barcode matches TN000201 and TN000201HC, as the putaway test shows, so index 1
            // picks the HC item.
            Picks.Enqueue(1);
            Enter(form, "txtItemBarcode", "8801000002018");
            Assert.Equal("TN000201HC", Text(form, "txtItemCd"));
            Type(form, "txtMadeDate", "0312");
            Type(form, "txtEaQty", "12");
            Click(form, "btnConfirm");

            Enter(form, "txtItemBarcode", "IC000101");
            Type(form, "txtMadeDate", "1105");
            // Pressing Enter in the quantity box confirms just as btnConfirm does, which gives the
            // third message.
            Enter(form, "txtEaQty", "5");

            Assert.Equal(new[] { "정상 처리되었습니다.", "정상 처리되었습니다.", "정상 처리되었습니다." }, Messages);
            // MADE_DATE is the current year followed by the typed MMDD, so 0312 is stored as
            // yyyy0312.
            Assert.Equal(DateTime.Today.Year + "0312", Rows("INB_CHECK", "ORDER_NO", "002", "ITEM_CD", "TN000201HC").Single()["MADE_DATE"]);
            // Each recorded check opens a putaway line whose LEFT_QTY starts at the checked
            // quantity, here 5.
            Assert.Equal("5", Rows("PUTAWAY", "ITEM_CD", "IC000101").Single()["LEFT_QTY"]);

            // The list is cleared so the assertion sees only the rows of the confirmed-list
            // picker, in check order.
            PickerRows.Clear();
            Click(form, "btnConfirmList");
            Assert.Equal(new[] { "TN000201HC", "IC000101" }, PickerRows.Select(r => r[0]));
        }

        [Fact]
        public void Inb30101_checks_refused_before_and_by_the_server()
        {
            frmInb30101I00 form = Open<frmInb30101I00>();
            // With nothing chosen yet, the first refusal is for the missing work number.
            Click(form, "btnConfirm");
            Enter(form, "txtShopNm", "한국");
            // A single match needs no queued pick and brings that supplier's existing work number,
            // 001.
            Assert.Equal("001", Text(form, "cboWorkNo"));
            Enter(form, "txtItemBarcode", "PP000301");
            Type(form, "txtEaQty", "3");
            // 1332 has month 13 and 0012 has month 0, so both are refused as a bad format; 312 is
            // refused for having three digits.
            foreach (string madeDate in new[] { "1332", "0012", "312" })
            {
                Type(form, "txtMadeDate", madeDate);
                Click(form, "btnConfirm");
            }
            // A letter keypress in the quantity box is swallowed and reported.
            Assert.True(Press(form, "txtEaQty", 'a').Handled);
            Type(form, "txtMadeDate", "0101");
            // A zero quantity is refused by the quantity check.
            Type(form, "txtEaQty", "0");
            Click(form, "btnConfirm");
            Picks.Enqueue(1);
            Enter(form, "txtShopNm", "캐논");
            // The second supplier has no work number yet, so the confirm by Enter below is refused
            // for the work number.
            Assert.Equal("", Text(form, "cboWorkNo"));
            Enter(form, "txtItemBarcode", "PP000301");
            Type(form, "txtMadeDate", "0101");
            Enter(form, "txtEaQty", "3");
            // Neither no pick nor no match keeps 한국인쇄's code or work number.
            Enter(form, "txtShopNm", "한국");
            // -1 answers the picker with no row. The supplier code and work number chosen before
            // are both cleared, and a supplier-not-selected message follows.
            Picks.Enqueue(-1);
            Enter(form, "txtShopNm", "캐논");
            Assert.Equal(new[] { "", "" }, new[] { Text(form, "txtShopCd"), Text(form, "cboWorkNo") });
            Enter(form, "txtShopNm", "한국");
            // A name with no match clears the same two fields and reports no data.
            Enter(form, "txtShopNm", "대구");
            Assert.Equal(new[] { "", "" }, new[] { Text(form, "txtShopCd"), Text(form, "cboWorkNo") });

            Assert.Equal(new[]
            {
                "작업번호가 선택되지 않았습니다.", "생산일자 형식이 잘못되었습니다.", "생산일자 형식이 잘못되었습니다.",
                "생산월일은 네자리로 입력하십시오.(MMDD)", "숫자만 입력하실 수 있습니다.", "검수수량을 확인하십시오.",
                "작업번호가 선택되지 않았습니다.", "입고처가 선택되지 않았습니다.", "대상자료가 없습니다."
            }, Messages);
            // None of the nine refusals wrote a check row.
            Assert.Empty(Wms.Data["INB_CHECK"]);
        }

        [Fact]
        public void Inb30201_return_work_number_created_and_checks_recorded()
        {
            frmInb30201I00 form = Open<frmInb30201I00>();
            // The return screen takes the shop code directly; R100 has no return work number until
            // btnWorkNo creates R001.
            Enter(form, "txtShopCd", "R100");
            Assert.Empty(Get<ComboBox>(form, "cboWorkNo").Items);
            Click(form, "btnWorkNo");
            Assert.Equal("R001", Text(form, "cboWorkNo"));

            Enter(form, "txtItemBarcode", "8801000001011");
            Assert.Equal("IC000101", Text(form, "txtItemCd"));
            Enter(form, "txtEaQty", "4");
            Enter(form, "txtItemBarcode", "8801000004012");
            Assert.Equal("CM000401", Text(form, "txtItemCd"));
            // Typing and then clicking confirm records the same as pressing Enter in the quantity
            // box.
            Type(form, "txtEaQty", "1");
            Click(form, "btnConfirm");
            // The refusal asks for a barcode rather than a quantity, so the previous confirm left
            // no item scanned.
            Type(form, "txtEaQty", "");
            Click(form, "btnConfirm");
            // Initialize clears the work number, and shop R200 then has none. The last check is
            // therefore refused, and RET_CHECK keeps only the first two rows.
            Click(form, "btnInitialize");
            Assert.Equal("", Text(form, "cboWorkNo"));
            Enter(form, "txtShopCd", "R200");
            Enter(form, "txtItemBarcode", "8801000001011");
            Enter(form, "txtEaQty", "2");

            Assert.Equal(new[] { "정상 처리되었습니다.", "정상 처리되었습니다.", "정상 처리되었습니다.", "상품 바코드들 스캔하십시오.", "작업번호가 선택되지 않았습니다." }, Messages);
            Assert.Equal(new[] { "IC000101:4", "CM000401:1" }, Wms.Data["RET_CHECK"].Select(r => r["ITEM_CD"] + ":" + r["RET_QTY"]));
        }

        [Fact]
        public void Inb30301_putaway_of_a_checked_line_raises_stock()
        {
            // A check of 6 recorded on the inbound screen makes the putaway line this test
            // consumes.
            frmInb30101I00 check = Open<frmInb30101I00>();
            Enter(check, "txtShopNm", "한국");
            Enter(check, "txtItemBarcode", "CM000402");
            Type(check, "txtMadeDate", "0601");
            Enter(check, "txtEaQty", "6");

            frmInb30301I00 form = Open<frmInb30301I00>();
            // Scanning the barcode fills the move list, and choosing row 0 shows the line's
            // remaining quantity, 6.
            Enter(form, "txtItemBarcode", "8801000004029");
            Choose(form, "lstStkMoveList", 0);
            Assert.Equal("6", Text(form, "txtOriEaQty"));
            // The lowercase location is stored as A-04-02.
            Enter(form, "txtInbLoc", "a-04-02");
            Enter(form, "txtEaQty", "4");

            Assert.Equal(new[] { "정상 처리되었습니다.", "정상 처리되었습니다." }, Messages);
            Assert.Equal(4, StockQty("A-04-02", "CM000402"));
            // Putting away 4 of 6 leaves 2 on the line.
            Assert.Equal("2", Rows("PUTAWAY", "ITEM_CD", "CM000402").Single()["LEFT_QTY"]);
        }

        [Fact]
        public void Inb30301_qty_limit_and_a_new_scan_clears_the_chosen_line()
        {
            frmInb30301I00 form = Open<frmInb30301I00>();
            // The barcode matches TN000201 and TN000201HC, and index 0 takes TN000201, which has
            // 30 left.
            Picks.Enqueue(0);
            Enter(form, "txtItemBarcode", "8801000002018");
            Assert.Equal(new[] { "TN000201", "TN000201HC" }, PickerRows.Select(r => r[0]));
            Choose(form, "lstStkMoveList", 0);
            Type(form, "txtInbLoc", "A-02-01");
            // 31 exceeds the 30 left on the line, so the limit message names [30].
            Type(form, "txtEaQty", "31");
            Click(form, "btnConfirm");
            Type(form, "txtEaQty", "30");
            // The quantity now fits, so what is refused is the unknown location.
            Type(form, "txtInbLoc", "X-99");
            Click(form, "btnConfirm");

            // A new scan clears the chosen line, so the next confirm asks for a list row.
            Enter(form, "txtItemBarcode", "PP000301");
            Assert.Equal("", Text(form, "txtInbSeq"));
            Click(form, "btnConfirm");

            Assert.Equal(new[] { "적치수량은 [30] 보다 클수 없습니다.", "로케이션이 존재하지 않습니다.", "리스트내의 상품을 선택하십시오" }, Messages);
            // None of the three attempts reduced the line.
            Assert.Equal("30", Rows("PUTAWAY", "ITEM_CD", "TN000201").Single()["LEFT_QTY"]);
        }

        [Fact]
        public void PrdReInb_label_re_inbounded_once()
        {
            frmPrdReInb form = Open<frmPrdReInb>();
            int before = StockQty("A-01-01", "IC000101");
            // Looking up the label fills in the item and its box count, 3.
            Enter(form, "txtItemLabelCd", "L0000001");
            Assert.Equal("IC000101", Text(form, "txtItemCd"));
            Assert.Equal("3", Text(form, "txtReBoxQty"));
            Click(form, "btnConfirm");
            // The second pass over the same label ends in the failure message instead of another
            // re-inbound.
            Enter(form, "txtItemLabelCd", "L0000001");
            Click(form, "btnConfirm");
            // An unknown label reports no data, and confirming with no label loaded asks for a
            // lookup first.
            Enter(form, "txtItemLabelCd", "L9999999");
            Click(form, "btnConfirm");

            Assert.Equal(new[] { "정상 처리되었습니다.", "생산재입고 확정을 실패하였습니다.", "대상자료가 없습니다.", "생산재입고 대상을 조회하시기 바랍니다." }, Messages);
            // Stock rises by 3*20+5 = 65 only once, from the single successful confirm.
            Assert.Equal(before + 3 * 20 + 5, StockQty("A-01-01", "IC000101"));
        }
    }
}
