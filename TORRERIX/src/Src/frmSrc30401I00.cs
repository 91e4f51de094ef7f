/*
 * Lets a user look up an item by barcode, review its details, change its packing type and location
 * fields, and send the change to the server. Pressing Enter in the barcode box runs the lookup,
 * which posts an XML request through frmXML, asks the user to pick a row when several items match,
 * and fills the read-only fields and combo from the chosen row. The confirm button sends the
 * edited values in a second request and reads named output values back. The shared
 * Common.clsGlobal._RowNumber carries the chosen row from the picker dialog back to the lookup,
 * and txtItemCd must be filled by a lookup before a change can be sent.
 */
using System;
using System.Windows.Forms;

namespace TORRERIX.Src
{
    public partial class frmSrc30401I00 : Form
    {
        public frmSrc30401I00()
        {
            // The combo must exist before funGetReworkOut fills it, so InitializeComponent runs
            // first.
            InitializeComponent();

            funGetReworkOut();
        }

        /// <summary>
        /// Fills the packing-type combo with two entries, B then C. Each entry is the code,
        /// padding, clsGlobal.DG, then the code again; funSearchItem splits on DG and matches the
        /// part after it against the server value.
        /// </summary>
        private void funGetReworkOut()
        {
            string words = "";

            words = "B" + "                                       " + TORRERIX.Common.clsGlobal.DG + "B" ;

            cboBoxYn.Items.Add(words);

            words = "C" + "                                       " + TORRERIX.Common.clsGlobal.DG + "C";

            cboBoxYn.Items.Add(words);

            // Index 0 (B) is the default; funInitilaize and funSearchItem also fall back to it.
            cboBoxYn.SelectedIndex = 0;

        }

        private void txtItemBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // A scanner typically ends a scan with Enter.
            if (e.KeyValue == (int)Keys.Enter)
            {
                // An empty box skips the lookup, but focus and selection are still reset below.
                if (((TextBox)sender).Text != "")
                {
                    funSearchItemInfo();
                }

                // Selecting all the text lets the next scan replace the old barcode instead of
                // being appended to it.
                txtItemBarcode.Focus();
                txtItemBarcode.SelectAll();
            }
        }

        /// <summary>
        /// Checks the barcode, converts it with fnGetItemCdCANON, and runs the lookup. Any
        /// exception thrown while calling or reading the server is shown as a message instead of
        /// propagating to the key handler.
        /// </summary>
        private void funSearchItemInfo()
        {
            MessageBox oMsg;

            try
            {
                // The key handler already skips empty input; this check covers any other caller.
                if (txtItemBarcode.Text == "")
                {
                    using (oMsg = new MessageBox(false, "상품바코드를 스캔 또는 입력하여 주십시오."))
                    {
                        oMsg.ShowDialog();
                    }

                    txtItemBarcode.Focus();
                    txtItemBarcode.SelectAll();

                    return;
                }

                string as_Item_Barcode = "";

                as_Item_Barcode = TORRERIX.Common.clsCmnFunc.fnGetItemCdCANON(txtItemBarcode.Text);

                bool lb_Success;

                lb_Success = funSearchItem(TORRERIX.Common.clsGlobal._systemID, "SRC40401I00_S01",
                        TORRERIX.Common.clsGlobal._centerCD,
                        TORRERIX.Common.clsGlobal._custCD,
                        as_Item_Barcode);

                // False means a transport error or no result; a search that returns no usable row
                // still returns true and is handled inside funSearchItem.
                if (lb_Success == false)
                {
                    using (oMsg = new MessageBox(false, "대상자료가 없습니다."))
                    {
                        oMsg.ShowDialog();
                    }

                    return;
                }
            }
            catch (Exception f)
            {
                using (oMsg = new MessageBox(false, f.Message.ToString()))
                {
                    oMsg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Posts the item lookup and fills the form from the result. ResultXML is read as [field,
        /// row] with row 0 skipped, so iLeng is the number of data rows. The frmXML instance is
        /// disposed in the finally block on every path, including early returns.
        /// </summary>
        private bool funSearchItem(string as_systemID, string as_sqlID, params string[] as_params)
        {
            frmXML oXML = new frmXML();

            int   li_count;
            int   iLeng;
            int   li_j;
            string ls_dbPutGubn = "";
            string ls_dbPutGubn_chk = "";
            string[,] arr_XML;

            try
            {
                oXML.Call(  TORRERIX.Common.clsGlobal._addrXML,
                            "compression=false&" +
                            "request=" +
                            "<request>" +
                            "<systemId>" + as_systemID   + "</systemId>" +
                            "<sqlId>"    + as_sqlID      + "</sqlId>" +
                            "<parameterList>" +
                              "<parameter>" +
                                "<P_CENTER_CD>" + as_params[0].Trim() + "</P_CENTER_CD>" +
                                "<P_CUST_CD>"   + as_params[1].Trim() + "</P_CUST_CD>" +
                                "<P_BARCODE_ITEM>"    + as_params[2].Trim() + "</P_BARCODE_ITEM>" +
                              "</parameter>" +
                            "</parameterList>" +
                            "</request>",
                            "전송중...");

                if (oXML.RasError)    { return false; }
                if (oXML.ResultXML == null) { return false; }

                // For example, GetLength(1) = 4 gives iLeng = 3 data rows, in rows 1 to 3.
                iLeng           = oXML.ResultXML.GetLength(1) - 1;
                li_count        = 2;
                li_j            = 0;

                ls_dbPutGubn = "";
                ls_dbPutGubn_chk = "";

                // Several matches: item code and name (fields 0 and 1) of each data row are copied
                // into a zero-based array and shown in frmItemSrcResult for the user to choose
                // from; li_count is the field count of that array.
                if (iLeng > 1)
                {
                    arr_XML = new string[2, iLeng];

                    for (li_j = 0; li_j < iLeng; li_j++)
                    {
                        arr_XML[0, li_j] = oXML.ResultXML[0, li_j + 1];
                        arr_XML[1, li_j] = oXML.ResultXML[1, li_j + 1];
                    }

                    // Reset before the dialog so that, if the dialog leaves it at 0, the code
                    // below treats the result as nothing chosen.
                    Common.clsGlobal._RowNumber = 0;

                    using (Common.frmItemSrcResult frmItemSrcResult = new Common.frmItemSrcResult(arr_XML, iLeng, li_count))
                    {
                        frmItemSrcResult.ShowDialog();
                    }
                }
                else
                {
                    // Zero or one data row: 1 selects row 1 directly, and 0 leads to the
                    // not-selected message below.
                    Common.clsGlobal._RowNumber = iLeng;
                }

                if ( Common.clsGlobal._RowNumber == 0)
                {
                    using (MessageBox oMsg = new MessageBox(false, "상품이 선택되지 않았습니다."))
                    {
                        oMsg.ShowDialog();
                    }
                    // Clears the form, but the method still returns true, so the caller shows no
                    // second message.
                    funInitilaize();
                }
                else
                {
                    // Fields 0 to 6 of the chosen row are item code, name, quantity in box,
                    // packing type, storage location, picking location and limit quantity; the
                    // packing type goes to the combo, not a text box.
                    txtItemCd.Text    = oXML.ResultXML[0, Common.clsGlobal._RowNumber];
                    txtItemNm.Text    = oXML.ResultXML[1, Common.clsGlobal._RowNumber];
                    txtQtyInBox.Text  = oXML.ResultXML[2, Common.clsGlobal._RowNumber];
                    ls_dbPutGubn = oXML.ResultXML[3, Common.clsGlobal._RowNumber];
                    txtLocCd.Text     = oXML.ResultXML[4, Common.clsGlobal._RowNumber];
                    txtLocCdInb.Text  = oXML.ResultXML[5, Common.clsGlobal._RowNumber];
                    txtLimitQty.Text  = oXML.ResultXML[6, Common.clsGlobal._RowNumber];

                    // Reset first so an unmatched server value leaves B selected; if more than one
                    // entry matches, the last one wins.
                    cboBoxYn.SelectedIndex = 0;
                    for (li_j = 0; li_j < cboBoxYn.Items.Count; li_j++)
                    {
                        string[] words = cboBoxYn.Items[li_j].ToString().Split(TORRERIX.Common.clsGlobal.DG);
                        ls_dbPutGubn_chk = words[1];

                        if (ls_dbPutGubn == ls_dbPutGubn_chk)
                            cboBoxYn.SelectedIndex = li_j;
                    }
                }

                return true;
            }
            finally
            {
                if (oXML != null) oXML.Dispose();
            }
        }

        private void btnInitialize_Click(object sender, EventArgs e)
        {
            funInitilaize();
        }

        /// <summary>
        /// Clears every item field, resets the combo to B and puts the cursor back in the barcode
        /// box ready for the next scan.
        /// </summary>
        private void funInitilaize()
        {
            txtItemCd.Text = "";
            txtItemNm.Text = "";
            txtQtyInBox.Text = "";
            cboBoxYn.SelectedIndex = 0;
            txtLocCd.Text = "";
            txtLocCdInb.Text = "";
            txtLimitQty.Text = "";

            txtItemBarcode.Text = "";
            txtItemBarcode.Focus();
            txtItemBarcode.SelectAll();

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            funChgItemExe();
        }

        /// <summary>
        /// Sends the edited values for the item currently shown. txtItemCd is only filled by a
        /// successful lookup, so an empty code means nothing has been looked up yet.
        /// </summary>
        private void funChgItemExe()
        {
            string ProcedureResult = "";
            string ErrorMsg = "";
            string[] param;

            if (txtItemCd.Text == "")
            {
                using (MessageBox oMsg = new MessageBox(false, "상품 바코드들 스캔하십시오."))
                {
                    oMsg.ShowDialog();
                }

                txtItemBarcode.Focus();
            }
            else
            {
                // Location codes are upper-cased and trimmed here because funSRC30401I00_P01
                // inserts its parameters exactly as given. fn_cboCD supplies the packing-type
                // value taken from the combo.
                param = funSRC30401I00_P01(TORRERIX.Common.clsGlobal._systemID,
                    "SRC70401I00_P01",
                        TORRERIX.Common.clsGlobal._centerCD,
                        TORRERIX.Common.clsGlobal._custCD,
                        txtItemCd.Text.Trim(),
                        TORRERIX.Common.clsCmnFunc.fn_cboCD(cboBoxYn),
                        txtLocCd.Text.ToUpper().Trim(),
                        txtLocCdInb.Text.ToUpper().Trim(),
                        txtLimitQty.Text.Trim(),
                        TORRERIX.Common.clsGlobal._userID
                        );

                if (param == null)
                {
                    using (MessageBox oMsg = new MessageBox(false, "상품변경을 실패하였습니다."))
                    {
                        oMsg.ShowDialog();
                    }
                }
                else
                {
                    // Only a result with exactly three output rows is read; any other length is
                    // reported as a failure.
                    if (param.Length == 3)
                    {
                        ProcedureResult = param[0].ToString();
                        ErrorMsg = param[1].ToString().Trim();
                    }
                    else
                    {
                        using (MessageBox oMsg = new MessageBox(false, "상품변경을 실패하였습니다."))
                        {
                            oMsg.ShowDialog();
                        }

                        return;
                    }

                    // The first output value decides the outcome: "OK" shows the success message
                    // and clears the form for the next item; anything else shows the second output
                    // value as the error text.
                    if (ProcedureResult != "OK")
                    {
                        using (MessageBox oMsg = new MessageBox(false, ErrorMsg))
                        {
                            oMsg.ShowDialog();
                        }
                    }
                    else
                    {
                        using (MessageBox oMsg = new MessageBox(false, "정상 처리되었습니다."))
                        {
                            oMsg.ShowDialog();
                        }
                        funInitilaize();
                    }
                }
            }
        }

        /// <summary>
        /// Posts the change request and maps the reply, read as [row, 0] = output name and [row, 1]
        /// = value, into an array. Null means a transport error or an empty reply.
        /// </summary>
        private string[] funSRC30401I00_P01(string as_systemID, string as_sqlID, params string[] as_params)
        {
            frmXML oXML = new frmXML();

            int li_count;
            string[] arr_XML;

            string ls_values = "";

            try
            {
                oXML.Call(TORRERIX.Common.clsGlobal._addrXML,
                            "compression=false&" +
                            "request=" +
                            "<request>" +
                            "<systemId>" + as_systemID + "</systemId>" +
                            "<sqlId>" + as_sqlID + "</sqlId>" +
                            "<parameterList>" +
                              "<parameter>" +
                                "<P_CENTER_CD>" + as_params[0] + "</P_CENTER_CD>" +
                                "<P_CUST_CD>"   + as_params[1] + "</P_CUST_CD>" +
                                "<P_ITEM_CD>"    + as_params[2] + "</P_ITEM_CD>" +
                                "<P_PACKING_TYPE>"    + as_params[3] + "</P_PACKING_TYPE>" +
                                "<P_LOC_CD>"    + as_params[4] + "</P_LOC_CD>" +
                                "<P_LOC_CD_INB>"    + as_params[5] + "</P_LOC_CD_INB>" +
                                "<P_LIMIT_QTY>"    + as_params[6] + "</P_LIMIT_QTY>" +
                                "<P_USER_ID>"    + as_params[7] + "</P_USER_ID>" +
                              "</parameter>" +
                            "</parameterList>" +
                            "</request>",
                            "전송중...");

                if (oXML.RasError) { return null; }
                if (oXML.ResultXML == null) { return null; }

                // The array is sized by the number of reply rows, which is the length
                // funChgItemExe checks for three.
                li_count = oXML.ResultXML.GetLength(0);

                arr_XML = new string[li_count];

                ls_values = "";

                // Values are placed by name rather than by row order: O_MSG1 goes to index 0,
                // O_MSG2 to index 1 and O_MSG3 to index 2, and other names are ignored.
                for (int li_i = 0; li_i < li_count; li_i++)
                {
                    ls_values = oXML.ResultXML[li_i, 0];
                    if (ls_values == "O_MSG1")
                        arr_XML[0] = oXML.ResultXML[li_i, 1];
                    else if (ls_values == "O_MSG2")
                        arr_XML[1] = oXML.ResultXML[li_i, 1];
                    else if (ls_values == "O_MSG3")
                        arr_XML[2] = oXML.ResultXML[li_i, 1];
                }

                return arr_XML;
            }
            finally
            {
                if (oXML != null) oXML.Dispose();
            }
        }
    }
}
