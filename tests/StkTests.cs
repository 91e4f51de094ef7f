/*
 * Drives the Stk stock screens through the same Ui harness: the serial scan screen with its serial
 * dialog and route list dialog, the whole-location move, both replenishment screens and the
 * single-item move. Each test enters values in the order an operator would. It then checks list
 * rows as text arrays, the messages raised in sequence, and the stored SERIAL, REPL and STOCK rows
 * or quantities. A dialog opened by a click is worked inside the OnDialog callback, which is set
 * before that click.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TORRERIX.Common;
using TORRERIX.Stk;
using Xunit;

namespace TORRERIX.Tests
{
    public class StkTests : Ui
    {
        /// <summary>
        /// Reads a list as one string array per row, holding each sub-item's text in column order,
        /// so tests can pick columns by index.
        /// </summary>
        private static string[][] Lines(Form form, string list)
        {
            return Get<ListView>(form, list).Items.Cast<ListViewItem>()
                .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
        }

        /// <summary>
        /// Opens the serial scan form and enters the route, then the order number, which fills
        /// lstRstList with the order's lines.
        /// </summary>
        private frmStk0101 OpenOrder(string route, string order)
        {
            frmStk0101 form = Open<frmStk0101>();
            Enter(form, "txtRouteId", route);
            Enter(form, "txtOrderNo", order);
            return form;
        }

        [Fact]
        public void Stk0101_serials_scanned_on_the_order_and_saved_in_frmStk0102()
        {
            frmStk0101 form = OpenOrder("R01", "ORD1001");
            // Column 1 holds the item code and column 9 the number of serials scanned so far.
            Assert.Equal(new[] { "CM000401:0", "CM000402:0" }, Lines(form, "lstRstList").Select(r => r[1] + ":" + r[9]));
            // Both scans go through the key-press handler. The first counts against CM000401, and
            // the repeat is refused with the already-registered message, leaving the count at 1.
            Enter(form, "txtItemBarcode", "SN-1001", "txtItemBarcode_KeyPress");
            Enter(form, "txtItemBarcode", "SN-1001", "txtItemBarcode_KeyPress");
            Assert.Equal(new[] { "CM000401:1", "CM000402:0" }, Lines(form, "lstRstList").Select(r => r[1] + ":" + r[9]));

            // Row 1 is CM000402, and confirm opens frmStk0102 for it, which the callback below
            // handles.
            Choose(form, "lstRstList", 1);
            OnDialog = dialog =>
            {
                Assert.IsType<frmStk0102>(dialog);
                Enter(dialog, "txtSerialNo", "SN-2001");
                // After one serial the dialog shows 1 of 1, so the next serial is refused because
                // the item is complete, and SN-2002 is never stored.
                Assert.Equal("1 / 1", Text(dialog, "txtScanQty"));
                Enter(dialog, "txtSerialNo", "SN-2002");
                Click(dialog, "btnExit");
            };
            Click(form, "btnConfirm");
            // clsGlobal.ACTIVE is false once the dialog has been exited.
            Assert.False(clsGlobal.ACTIVE);

            Assert.Equal(new[] { "CM000401:1", "CM000402:1" }, Lines(form, "lstRstList").Select(r => r[1] + ":" + r[9]));
            Assert.Equal(new[] { "이미 등록된 기번입니다.", "기번 등록이 완료된 상품입니다." }, Messages);
            // Both serials of ORD1001 are stored under DG0001, each with the item of the line it
            // counted against.
            Assert.Equal(new[] { "SN-1001:CM000401", "SN-2001:CM000402" },
                         Rows("SERIAL", "DG_ID", "DG0001").Select(r => r["SERIAL_NO"] + ":" + r["ITEM_CD"]));

            // The item picked on ORD1001 is not kept for the next order, and the serial is sent as typed.
            Choose(form, "lstRstList", 0);
            // The route is only typed, and entering the order number runs the look-up for R02 and
            // ORD2001.
            Type(form, "txtRouteId", "R02");
            Enter(form, "txtOrderNo", "ORD2001");
            Enter(form, "txtItemBarcode", "SN-3001&A", "txtItemBarcode_KeyPress");
            // Serials scanned on the second order are stored under DG0003, not DG0001.
            Assert.Equal(new[] { "SN-3001&A:CM000402" }, Rows("SERIAL", "DG_ID", "DG0003").Select(r => r["SERIAL_NO"] + ":" + r["ITEM_CD"]));
        }

        [Fact]
        public void Stk0103_route_lines_filtered_and_not_done_rows_red()
        {
            frmStk0101 form = OpenOrder("R01", "ORD1001");
            // These are filled inside the dialog callback because the dialog is closed again
            // before Click returns.
            string[][] all = null, done = null, notDone = null;
            Color[] colors = null;
            OnDialog = dialog =>
            {
                // This first read happens before either radio button is set, so it shows every
                // line of route R01.
                all = Lines(dialog, "lstRstList");
                colors = Get<ListView>(dialog, "lstRstList").Items.Cast<ListViewItem>().Select(i => i.BackColor).ToArray();
                // Checking a radio button refilters the list at once, with no further click.
                Get<RadioButton>(dialog, "rdoScanY").Checked = true;
                done = Lines(dialog, "lstRstList");
                Get<RadioButton>(dialog, "rdoScanN").Checked = true;
                notDone = Lines(dialog, "lstRstList");
                Click(dialog, "btnExit");
            };
            Click(form, "btnList");

            // Column 0 is the order, 3 the item and 1 the done status. ORD1002 appears too, so the
            // list covers the whole route and not only the order that was opened.
            Assert.Equal(new[] { "ORD1001:CM000401:미완료", "ORD1001:CM000402:미완료", "ORD1002:CM000401:완료" }, all.Select(r => r[0] + ":" + r[3] + ":" + r[1]));
            // Any colour other than red is folded to White before comparing, so this test fixes
            // only the red marking of the two unfinished rows.
            Assert.Equal(new[] { Color.Red, Color.Red, Color.White }, colors.Select(c => c == Color.Red ? Color.Red : Color.White));
            Assert.Equal(new[] { "ORD1002" }, done.Select(r => r[0]));
            Assert.Equal(2, notDone.Length);
            Assert.Empty(Messages);
        }

        [Fact]
        public void Stk0101_scans_refused_without_an_order()
        {
            frmStk0101 form = Open<frmStk0101>();
            // With no order looked up, the scan, the confirm and the list button are each refused,
            // giving the first three messages.
            Enter(form, "txtItemBarcode", "SN-1", "txtItemBarcode_KeyPress");
            Click(form, "btnConfirm");
            Click(form, "btnList");
            // Entering the route alone raises nothing, while the unknown order and the order
            // containing markup characters each give the no-data message.
            Enter(form, "txtRouteId", "R01");
            Enter(form, "txtOrderNo", "ORD9999");
            Enter(form, "txtOrderNo", "ORD<1>&2");
            Assert.Empty(Get<ListView>(form, "lstRstList").Items);
            Assert.Equal(new[] { "스캔대상 내역을 조회해 주시기 바랍니다.", "대상 상품을 선택해주십시오.", "배정번호가 존재하지 않습니다.", "대상자료가 없습니다.", "대상자료가 없습니다." }, Messages);
        }

        [Fact]
        public void Stk30201_whole_location_moved()
        {
            frmStk30201I00 form = Open<frmStk30201I00>();
            // The source location is typed in lower case and still matches B-01-01; column 0 is
            // the item and column 4 its quantity.
            Enter(form, "txtFromLocCd", "b-01-01");
            Assert.Equal(new[] { "IC000102:60", "PP000301:250" }, Lines(form, "lstStkMoveList").Select(r => r[0] + ":" + r[4]));
            // Entering the target location carries out the move at once, with no confirm click,
            // and moves every listed line.
            Enter(form, "txtLocCd", "B-01-02");
            Assert.Equal(new[] { "정상 처리되었습니다." }, Messages);
            Assert.Equal(0, StockQty("B-01-01", "PP000301"));
            Assert.Equal(250, StockQty("B-01-02", "PP000301"));
            Assert.Equal(60, StockQty("B-01-02", "IC000102"));
        }

        [Fact]
        public void Stk30201_move_refused_without_stock_or_target()
        {
            frmStk30201I00 form = Open<frmStk30201I00>();
            // P-04-02 holds no stock, so both the look-up and the confirm that follows are
            // refused.
            Enter(form, "txtFromLocCd", "P-04-02");
            Click(form, "btnConfirm");
            Enter(form, "txtFromLocCd", "A-04-01");
            // A-04-01 has stock, but the empty, identical and unknown targets are refused in turn,
            // and the 5 at A-04-01 stay.
            Enter(form, "txtLocCd", "");
            Enter(form, "txtLocCd", "A-04-01");
            Enter(form, "txtLocCd", "Z-01");
            Assert.Equal(new[] { "재고가 없습니다.", "이동할 재고가 존재하지 않습니다.", "To 로케이션을 스캔 또는 입력하여 주십시오.",
                                 "같은 로케이션으로 이동할 수 없습니다.", "로케이션이 존재하지 않습니다." }, Messages);
            Assert.Equal(5, StockQty("A-04-01", "CM000401"));
        }

        [Fact]
        public void Stk30301_chosen_replenishment_line_carried_to_the_picking_loc()
        {
            frmStk30301I00 form = Open<frmStk30301I00>();
            Enter(form, "txtWorkNo", "RP001");
            // The picker offers the two items of RP001 held at B-01-01, and row 1 is PP000301.
            Picks.Enqueue(1);
            Enter(form, "txtLocCd", "B-01-01");
            Assert.Equal(new[] { "IC000102", "PP000301" }, PickerRows.Select(r => r[0]));
            Choose(form, "lstStkMoveList", 0);
            Assert.Equal("2", Text(form, "txtLineNo"));
            // Booking 30 of the line's 50 moves them into P-03-01.
            Type(form, "txtEaQty", "30");
            Click(form, "btnConfirm");
            Assert.Equal(30, StockQty("P-03-01", "PP000301"));

            // The 20 not booked stay on the line.
            Enter(form, "txtWorkNo", "RP001");
            Picks.Enqueue(1);
            Enter(form, "txtLocCd", "B-01-01");
            Choose(form, "lstStkMoveList", 0);
            Assert.Equal("20", Text(form, "txtEaQty"));
            Click(form, "btnConfirm");

            Assert.Equal(new[] { "정상 처리되었습니다.", "정상 처리되었습니다." }, Messages);
            Assert.Equal("Y", Rows("REPL", "TRANS_NO", "RP001", "LINE_NO", "2").Single()["DONE_YN"]);
            Assert.Equal(50, StockQty("P-03-01", "PP000301"));
            // B-01-01 drops by the 50 booked in total, from the 250 listed there in
            // Stk30201_whole_location_moved.
            Assert.Equal(200, StockQty("B-01-01", "PP000301"));
        }

        [Fact]
        public void Stk30301_limits_short_stock_and_a_new_look_up_clears_the_line()
        {
            frmStk30301I00 form = Open<frmStk30301I00>();
            Enter(form, "txtWorkNo", "RP001");
            Enter(form, "txtLocCd", "A-01-02");
            Choose(form, "lstStkMoveList", 0);
            // 201 is over the line quantity of 200 and gives the first message.
            Enter(form, "txtEaQty", "201");
            // A letter key is swallowed and raises the numbers-only message.
            Assert.True(Press(form, "txtEaQty", 'x').Handled);
            // 200 passes the line limit, but the short-stock message follows and nothing is
            // booked.
            Enter(form, "txtEaQty", "200");

            // The new work number is only typed. Entering the location runs the look-up, which
            // empties the chosen line number, so the confirm asks for a list row.
            Type(form, "txtWorkNo", "RP002");
            Enter(form, "txtLocCd", "A-01-01");
            Assert.Equal("", Text(form, "txtLineNo"));
            Click(form, "btnConfirm");

            Assert.Equal(new[] { "보충수량은 [200] 보다 클수 없습니다.", "숫자만 입력하실 수 있습니다.", "재고가 부족합니다.", "리스트내의 상품을 선택하십시오" }, Messages);
            Assert.Equal("N", Rows("REPL", "TRANS_NO", "RP001", "LINE_NO", "3").Single()["DONE_YN"]);
        }

        [Fact]
        public void Stk30501_stock_elsewhere_moved_to_the_picking_loc()
        {
            frmStk30501I00 form = Open<frmStk30501I00>();
            // The lower-case picking location still matches; it resolves to item IC000102 and
            // lists the other locations holding that item.
            Enter(form, "txtDpsLocCd", "p-01-02");
            Assert.Equal("IC000102", Text(form, "txtItemCd"));
            Assert.Equal(new[] { "A-01-02", "B-01-01" }, Lines(form, "lstStkMoveList").Select(r => r[0]));
            Choose(form, "lstStkMoveList", 1);
            // Choosing B-01-01 proposes its full 60.
            Assert.Equal("60", Text(form, "txtEaQty"));
            // Entering the quantity books it at once: 60 - 25 leaves 35 at B-01-01, and 25 arrive
            // at P-01-02.
            Enter(form, "txtEaQty", "25");

            Assert.Equal(new[] { "정상 처리되었습니다." }, Messages);
            Assert.Equal(35, StockQty("B-01-01", "IC000102"));
            Assert.Equal(25, StockQty("P-01-02", "IC000102"));
        }

        [Fact]
        public void Stk30501_qty_limit_and_a_new_look_up_clears_the_line()
        {
            frmStk30501I00 form = Open<frmStk30501I00>();
            Enter(form, "txtDpsLocCd", "P-01-02");
            Choose(form, "lstStkMoveList", 1);
            // 61 is more than the 60 at B-01-01.
            Enter(form, "txtEaQty", "61");
            // P-04-02 has no stock to take from. The failed look-up empties the chosen location,
            // and the confirm that follows asks for the picking location again.
            Enter(form, "txtDpsLocCd", "P-04-02");
            Assert.Equal("", Text(form, "txtLocCd"));
            Click(form, "btnConfirm");
            // The unknown picking location gives the item message, and B-01-01 keeps its 60.
            Enter(form, "txtDpsLocCd", "P-09-09");

            Assert.Equal(new[] { "보충수량은 [60] 보다 클수 없습니다.", "재고정보가 존재하지 않습니다.", "피킹로케이션을 스캔하십시오.", "상품정보가 없습니다." }, Messages);
            Assert.Equal(60, StockQty("B-01-01", "IC000102"));
        }

        [Fact]
        public void Stk70101_item_moved_between_locations()
        {
            frmStk70101I00 form = Open<frmStk70101I00>();
            Enter(form, "txtFromLoc", "A-02-02");
            // The picker shows both items that share this barcode, and row 1 loads TN000201HC with
            // its 40 at A-02-02.
            Picks.Enqueue(1);
            Enter(form, "txtItemBarcode", "8801000002018");
            Assert.Equal(new[] { "TN000201", "TN000201HC" }, PickerRows.Select(r => r[0]));
            Assert.Equal(new[] { "TN000201HC", "40" }, new[] { Text(form, "txtItemCd"), Text(form, "txtOriEaQty") });

            Enter(form, "txtFromLoc", "A-01-01");
            Enter(form, "txtItemBarcode", "91IC00010100");
            Assert.Equal("IC000101", Text(form, "txtItemCd"));
            // 280 matches the available figure that Src30501 shows for A-01-01, not the 300 on
            // hand.
            Assert.Equal("280", Text(form, "txtOriEaQty"));
            // The target goes through its key-press handler, and entering the quantity then books
            // the move without a confirm.
            Enter(form, "txtToLoc", "B-01-02", "txtToLoc_KeyPress");
            Enter(form, "txtEaQty", "210");

            Assert.Equal(new[] { "정상 처리되었습니다." }, Messages);
            // 300 on hand less the 210 moved leaves 90.
            Assert.Equal(90, StockQty("A-01-01", "IC000101"));
            // The 210 arrive at B-01-02 as two stock rows, 200 and 10, ordered here by made date.
            Assert.Equal(new[] { "200", "10" }, Rows("STOCK", "LOC_CD", "B-01-02").OrderBy(r => r["MADE_DATE"]).Select(r => r["QTY"]));
        }

        [Fact]
        public void Stk70101_move_refused_on_empty_fields_limits_and_unknown_location()
        {
            frmStk70101I00 form = Open<frmStk70101I00>();
            // The eight messages follow this order: empty confirm, confirm without target, 6 and
            // then a ten-digit value both over the 5 held, the minus key, the unknown target once
            // a valid 5 is entered, the unknown barcode, and the confirm after it.
            Click(form, "btnConfirm");
            Enter(form, "txtFromLoc", "A-04-01");
            Enter(form, "txtItemBarcode", "CM000401");
            Click(form, "btnConfirm");
            Type(form, "txtToLoc", "Q-1");
            Enter(form, "txtEaQty", "6");
            // A ten-digit value gets the same limit message as 6, not the numbers-only one.
            Enter(form, "txtEaQty", "9999999999");
            Assert.True(Press(form, "txtEaQty", '-').Handled);
            // Q-1 is only rejected now, when a quantity within the limit is entered.
            Enter(form, "txtEaQty", "5");
            // The unknown barcode empties the item code, so the next confirm is refused like the
            // first.
            Enter(form, "txtItemBarcode", "8809999999999");
            Assert.Equal("", Text(form, "txtItemCd"));
            Click(form, "btnConfirm");
            Assert.Equal(new[] { "로케이션 및 상품 바코드들 스캔하십시오.", "To로케이션을 입력하십시오.", "이동수량은 [5] 보다 클수 없습니다.", "이동수량은 [5] 보다 클수 없습니다.",
                                 "숫자만 입력하실 수 있습니다.", "로케이션이 존재하지 않습니다.", "대상자료가 없습니다.", "로케이션 및 상품 바코드들 스캔하십시오." }, Messages);
            // A-04-01 keeps its 5.
            Assert.Equal(5, StockQty("A-04-01", "CM000401"));
        }
    }
}
