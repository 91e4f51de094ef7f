/*
 * Exercises the outbound loading screens. After btnSelect fills the per-type counters, each
 * invoice entered is either marked loaded (LOAD_YN Y) and counted as loaded/total, or refused with
 * a message. Counters reads several labels at once so a whole row of counts can be compared
 * together. OnDialog captures the invoice-list dialog before closing it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TORRERIX.Out;
using Xunit;

namespace TORRERIX.Tests
{
    public class OutTests : Ui
    {
        /// <summary>
        /// Returns the texts of the named controls in the order given.
        /// </summary>
        private static string[] Counters(Form form, params string[] labels)
        {
            return labels.Select(l => Text(form, l)).ToArray();
        }

        [Fact]
        public void Out30101_invoices_of_the_chosen_type_loaded_and_counted()
        {
            frmOut30101I00 form = Open<frmOut30101I00>();
            ComboBox types = Get<ComboBox>(form, "cboDlvCenter");
            // There are four delivery types to choose from.
            Assert.Equal(4, types.Items.Count);
            Click(form, "btnSelect");
            // Each label reads loaded/total for one type; the first type already has one of its
            // three invoices loaded.
            Assert.Equal(new[] { "1/3", "0/2", "0/2", "0/1" }, Counters(form, "lblOutScan03", "lblOutScan01", "lblOutScan04", "lblOutScan02"));

            Enter(form, "txtInvoiceNo", "610000000001");
            // The second type is selected before its invoice is entered; at the default type, an
            // invoice of another type is refused, as the next test shows.
            types.SelectedIndex = 1;
            Enter(form, "txtInvoiceNo", "620000000001");
            Assert.Equal(new[] { "2/3", "1/2", "0/2", "0/1" }, Counters(form, "lblOutScan03", "lblOutScan01", "lblOutScan04", "lblOutScan02"));
            // Loading sets the invoice's LOAD_YN to Y.
            Assert.Equal("Y", Rows("INVOICE", "INV_NO", "620000000001").Single()["LOAD_YN"]);

            string[][] listed = null;
            OnDialog = dialog =>
            {
                // The list is read while the dialog is open, as invoice number and load flag,
                // before btnExit closes it.
                listed = Get<ListView>(dialog, "lstRstList").Items.Cast<ListViewItem>().Select(i => new[] { i.Text, i.SubItems[1].Text }).ToArray();
                Click(dialog, "btnExit");
            };
            Click(form, "btnOut3List");
            Assert.Equal(new[] { "610000000001:Y", "610000000002:N", "610000000003:Y" }, listed.Select(r => r[0] + ":" + r[1]));
            Assert.Empty(Messages);
        }

        [Fact]
        public void Out30101_unknown_repeated_and_other_type_invoices_refused()
        {
            frmOut30101I00 form = Open<frmOut30101I00>();
            // 610000000003 is already loaded and 630000000001 belongs to another type. Both
            // 699999999999 and 610000000009 are unknown.
            Enter(form, "txtInvoiceNo", "610000000003");
            Enter(form, "txtInvoiceNo", "699999999999");
            Enter(form, "txtInvoiceNo", "630000000001");
            Enter(form, "txtInvoiceNo", "610000000009");
            Assert.Equal(new[] { "이미 상차된 송장입니다.", "송장번호가 존재하지 않습니다.", "출고처구분이 다른 송장입니다.", "송장번호가 존재하지 않습니다." }, Messages);
            // The refused invoice stays unloaded.
            Assert.Equal("N", Rows("INVOICE", "INV_NO", "630000000001").Single()["LOAD_YN"]);
        }

        [Fact]
        public void OutUpload_parcel_and_direct_invoices_loaded_until_the_parcels_are_done()
        {
            frmOutUpload form = Open<frmOutUpload>();
            Click(form, "btnSelect");
            // There are two counters: lblOutScan1 counts the 62 invoices and lblOutScan2 the 63
            // ones, and both kinds are accepted without switching type.
            Assert.Equal(new[] { "0/2", "0/2" }, Counters(form, "lblOutScan1", "lblOutScan2"));
            Enter(form, "txtInvoiceNo", "620000000001");
            Enter(form, "txtInvoiceNo", "630000000002");
            Assert.Equal(new[] { "1/2", "1/2" }, Counters(form, "lblOutScan1", "lblOutScan2"));
            Assert.Empty(Messages);

            // The second 62 invoice completes the parcels and brings the completion message. A 61
            // invoice is refused as another type, and the repeat is refused as already loaded.
            Enter(form, "txtInvoiceNo", "620000000002");
            Enter(form, "txtInvoiceNo", "610000000001");
            Enter(form, "txtInvoiceNo", "620000000002");
            Assert.Equal(new[] { "2/2", "1/2" }, Counters(form, "lblOutScan1", "lblOutScan2"));
            Assert.Equal(new[] { "택배 상차가 모두 완료되었습니다.", "출고처구분이 다른 송장입니다.", "이미 상차된 송장입니다." }, Messages);
        }

        [Fact]
        public void OutChk_opens_and_closes()
        {
            frmOutChk form = Open<frmOutChk>();
            Click(form, "btnExit");
            // btnExit leaves the form no longer visible.
            Assert.False(form.Visible);
        }
    }
}
