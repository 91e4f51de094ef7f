/*
 * Runs a replenishment screen where a worker enters a work number, scans a location, picks one
 * returned stock line and confirms a quantity for it. Enter in the work number moves focus to the
 * location, and Enter there calls funGetStkMoveList, which sends an XML request through
 * funSearchList and fills lstStkMoveList, first asking for an item through frmItemSrcResult when
 * several items come back. Choosing a row copies its values into the visible boxes and the hidden
 * line number, transaction number and original quantity. The Confirm button or Enter in the
 * quantity runs funStkMoveExe, which validates, calls funSTK30301I00_P01 and resets the form on
 * success. Center, customer, date, user and the picked item code are shared through clsGlobal.
 */
using System;
using System.Windows.Forms;
using TORRERIX.Common;

namespace TORRERIX.Stk
{
    /// <summary>
    /// 재고-> 재고이동 -> 하단별지 -> 보충
    /// </summary>
    public partial class frmStk30301I00 : System.Windows.Forms.Form
    {

        #region ListView 컬럼 Index
        /// <summary>
        /// Sub-item positions in lstStkMoveList, matching the order the designer adds the columns
        /// (made date 0, item code 1, quantity 2, item name 3, line no 4, transNo 5); funSearchList
        /// fills each row in the server's field order and reads the item code from field 1 and the
        /// name from field 3, so these values and the server field order must stay aligned.
        /// </summary>
        private const int _lST_ITEM_CD = 1;
        private const int _lST_ITEM_NM = 3;
        private const int _lST_MADE_DATE = 0;
        private const int _lST_EA_QTY = 2;       
 
        private const int _lST_LINE_NO = 4;
        private const int _lST_TRANS_NO = 5;
        #endregion

        #region 생성자
        /// <summary>
        /// InitializeComponent must run first, because lstStkMoveList and every other control only
        /// exist after it, including the list whose row-select setting follows.
        /// </summary>
        public frmStk30301I00()
        {
            InitializeComponent();         
           
            // 마우스 단일클릭 선택
            this.lstStkMoveList.FullRowSelect = true;
        }
        #endregion
        
        #region Event 정의

        #region btnExit_Click
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion


        #region funGetStkMoveList
        /// <summary>
        /// 재고 이동 list를 조회합니다.
        /// </summary>
        /// <param name="blnShowRstMsg">대상자료가 없을 시 메시지 표시 유무</param>
        private void funGetStkMoveList(bool blnShowRstMsg)
        {
            // Any exception from building the request or filling the list, including from
            // funSearchList, is caught below and shown as its message, so the worker stays on this
            // screen.
            try
            {
                // Only an exactly empty location stops here; a value of spaces passes and is sent
                // trimmed to empty.
                if (this.txtLocCd.Text == "")
                {
                    using (MessageBox MsgBox = new MessageBox(false, "로케이션을 스캔 또는 입력하여 주십시오."))
                    {
                        MsgBox.ShowDialog();
                    }
                    this.txtLocCd.Focus();
                    this.txtLocCd.SelectAll();
                    return;
                }
                else
                {
                    // 로케이션
                    funSelectInitilaize();
                    // funSelectInitilaize has just cleared the list and the chosen-line fields
                    // while keeping work number and location, so a new search never shows rows or
                    // a selected line from the previous location.
                    bool blnSearchList;

                    string systemID = clsGlobal._systemID;
                    // 적치 하단별지 - 보충 단계의 리스트 요청 프로시저
                    string sqlID = "STK30301I00_S01";
                    // Order matters: funSearchList reads these by position as center, customer,
                    // date (P_TRANS_DATE), work number (P_TRANS_NO) and upper-cased location
                    // (P_LOC_CD).
                    string[] strParams = { clsGlobal._centerCD,
                                           clsGlobal._custCD,
                                           clsGlobal._sysdt,
                                           txtWorkNo.Text.Trim(),
                                           this.txtLocCd.Text.ToUpper().Trim()
                                         };
                    blnSearchList = funSearchList(systemID, sqlID, strParams);

                    // False means a transport error, no result, or no usable item code; a
                    // cancelled item pick returns true after resetting the form and showing its
                    // own message, so no "no data" message follows it.
                    if (!blnSearchList)
                    {
                        if (blnShowRstMsg == true)
                        {
                            using (MessageBox MsgBox = new MessageBox(false, "대상자료가 없습니다."))
                            {
                                MsgBox.ShowDialog();
                            }
                        }
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                using (MessageBox MsgBox = new MessageBox(false, e.Message.ToString()))
                {
                    MsgBox.ShowDialog();
                }
            }
        }
        #endregion

        #region funSearchList
        /// <summary>
        /// 입력받은 시스템 ID, SQL문 ID, 파라미터를 검색하여 ListView에 결과를 추가함
        /// </summary>
        /// <param name="as_systemID">System ID</param>
        /// <param name="as_sqlID"></param>
        /// <param name="as_params"></param>
        /// <returns>True/False</returns>
        private bool funSearchList(string as_systemID, string as_sqlID, params string[] as_params)
        {
            // The frmXML object is disposed in the finally block on every return path, including
            // the early returns and the one after a cancelled pick.
            frmXML pobjXML = new frmXML();

            // Each parameter is trimmed and placed between its tag, so as_params needs at least
            // five entries in the caller's order; the request is sent with compression off.
            try
            {
                // ========================= 공통 코드 =======================
                pobjXML.Call(clsGlobal._addrXML, "compression=false&request=<request><systemId>" + as_systemID + 
                    "</systemId><sqlId>" + as_sqlID + 
                    "</sqlId><parameterList><parameter><P_CENTER_CD>" + as_params[0].Trim() +
                    "</P_CENTER_CD><P_CUST_CD>" + as_params[1].Trim() +
                    "</P_CUST_CD><P_TRANS_DATE>" + as_params[2].Trim() +
                    "</P_TRANS_DATE><P_TRANS_NO>" + as_params[3].Trim() +
                    "</P_TRANS_NO><P_LOC_CD>" + as_params[4].Trim() +
                    "</P_LOC_CD></parameter></parameterList></request>", "전송중...");
                // ===========================================================

                if (pobjXML.RasError != false)
                {
                    return false;
                }

                if (pobjXML.ResultXML == null)
                {
                    return false;
                }

                // ResultXML is read as fields by records: dimension 0 indexes fields, dimension 1
                // indexes columns, and every loop below skips column 0, so resultMaxIndex - 1 is
                // the number of records.
                int resultMaxIndex = pobjXML.ResultXML.GetLength(1);

                int minimumColumnCount = 2;
                int itemArrRowCount = 0;
                
                // ***************************************
                #region F6를 이용 상품 선택
                if (resultMaxIndex - 1 > 1)
                {
                    // Runs only with two or more records. A code/name pair is added only when the
                    // trimmed item code differs from the previous record's, so repeats collapse
                    // only when adjacent: codes A, A, B give two entries (itemArrRowCount 2),
                    // while A, B, A give three.
                    string strImsiItemCd = "";
                    string strTempItemCd = "";
                    string[,] strItemCdArr = new string[2, resultMaxIndex - 1];
                    for (int ix = 0; ix < resultMaxIndex - 1; ix++)
                    {
                        strTempItemCd = pobjXML.ResultXML[1, ix + 1].Trim();

                        if (strImsiItemCd != strTempItemCd)
                        {
                            strItemCdArr[0, itemArrRowCount] = strTempItemCd;
                            strItemCdArr[1, itemArrRowCount] = pobjXML.ResultXML[3, ix + 1];
                            strImsiItemCd = strTempItemCd;
                            itemArrRowCount++;
                        }
                    }
                    // Cleared before the picker so that an empty value afterwards means no item
                    // was chosen; the filter loop below also compares each record against this
                    // value.
                    clsGlobal._RowItemCD = "";

                    // With two or more distinct items the picker sets clsGlobal._RowItemCD; with
                    // exactly one, no dialog is shown and every record is listed.
                    if (itemArrRowCount > 1)
                    {
                        using (frmItemSrcResult frmItemSrcResult = new frmItemSrcResult(strItemCdArr, itemArrRowCount, minimumColumnCount))
                        {
                            frmItemSrcResult.ShowDialog();
                        }

                        if (clsGlobal._RowItemCD == "")
                        {
                            using (MessageBox MsgBox = new MessageBox(false, "상품이 선택되지 않았습니다."))
                            {
                                MsgBox.ShowDialog();
                            }
                            // The whole form is reset and true is returned so the caller does not
                            // add a "no data" message on top of this one.
                            this.funInitilaize();
                            return true;
                        }
                    }
                    else if (itemArrRowCount == 0)
                    {
                        // Zero entries happen only when every item code trims to empty, because
                        // the first comparison is against the initial empty string.
                        return false;
                    }
                }
                else
                {
                    // With zero or one record no picker is needed; if only column 0 exists
                    // (resultMaxIndex 1), the loop below makes no pass and true is returned with
                    // an empty list.
                    itemArrRowCount = 1;
                }
                #endregion
                // ***************************************

                // ************************ 결과 처리*****************************
                int resultArrColCount = pobjXML.ResultXML.GetLength(1);
                // arrTemp is sized to the field count; each record's fields are copied in field
                // order, handed to clsCmnFunc.Add, and the buffer is reused for the next record
                // after count is reset.
                int resultArrRowCount = pobjXML.ResultXML.GetLength(0);
                int count = 0;
                string[] arrTemp = new string[resultArrRowCount];
                for (int ix = 1; ix < resultArrColCount; ix++)
                {
                    if (itemArrRowCount > 1)
                    {
                        // With several items, only records whose trimmed item code equals the
                        // picked code are added.
                        if (pobjXML.ResultXML[1, ix].Trim() == clsGlobal._RowItemCD)
                        {
                            for (int jx = 0; jx < resultArrRowCount; jx++)
                            {
                                arrTemp[count] = pobjXML.ResultXML[jx, ix];
                                count++;
                            }

                            clsCmnFunc.Add(lstStkMoveList, arrTemp);
                            count = 0;
                        }
                    }
                    else
                    {
                        for (int jx = 0; jx < resultArrRowCount; jx++)
                        {
                            arrTemp[count] = pobjXML.ResultXML[jx, ix];
                            count++;
                        }

                        clsCmnFunc.Add(lstStkMoveList, arrTemp);
                        count = 0;
                    }
                }
                // ***************************************
                return true;
            }
            finally
            {
                if (!object.ReferenceEquals(pobjXML, null)) pobjXML.Dispose();

            }

        }
        #endregion

        #region btnInitialize_Click
        private void btnInitialize_Click(object sender, System.EventArgs e)
        {
            funInitilaize();
        }

        /// <summary>
        /// Form을 최초 로드시킨 상태로 초기화 시킴.
        /// </summary>
        private void funInitilaize()
        {
            // Unlike funSelectInitilaize this also clears work number and location; it runs from
            // the Initialize button, after a cancelled item pick and after a successful confirm.
            this.txtWorkNo.Text = "";
            this.txtLocCd.Text = "";
            this.txtItemCd.Text = "";
            this.txtItemNm.Text = "";
            this.txtMadeDate.Text = "";
            this.txtEaQty.Text = "";
            this.txtLineNo.Text = "";
            this.txtTransNo.Text = "";
            this.txtOriEaQty.Text = "";
            lstStkMoveList.Items.Clear();

            this.txtWorkNo.Focus();
            this.txtWorkNo.SelectAll();
        }

        #region  funSelectInitilaize
        /// <summary>
        /// 로케이션 이동 후, Form을 초기화시킴
        /// <para>로케이션 코드, 재고 목록</para>
        /// </summary>
        private void funSelectInitilaize()
        {
            // Work number and location are kept; the hidden line number, transaction number and
            // original quantity are cleared too, so a confirm cannot reuse a line from an earlier
            // list.
            this.txtItemCd.Text = "";
            this.txtItemNm.Text = "";
            this.txtMadeDate.Text = "";
            this.txtEaQty.Text = "";
            this.txtOriEaQty.Text = "";
            this.txtLineNo.Text = "";
            this.txtTransNo.Text = "";
            lstStkMoveList.Items.Clear();
        }
        #endregion

        #endregion

        #region btnConfirm_Click
        private void btnConfirm_Click(object sender, System.EventArgs e)
        {
            funStkMoveExe();
        }
        #endregion

        #region funStkMoveExe
        /// <summary>
        /// [STO20701] 재고 보충 실행
        /// </summary>
        private void funStkMoveExe() 
        {
            // The checks run in order and the first one that fails shows its message and moves
            // focus; nothing is sent until all of them pass.
            string pstrReturnValue = "";
            string pstrMessage = "";
            // 선택 후 확정버튼을 누르지 않는 경우
            if (txtItemCd.Text == "")
            {
                // An empty item code means no row has been chosen; the message depends on whether
                // the list has rows to choose from.
                if (lstStkMoveList.Items.Count > 0)
                {
                    using (MessageBox MsgBox = new MessageBox(false, "리스트내의 상품을 선택하십시오"))
                    {
                        MsgBox.ShowDialog();
                    }
                    lstStkMoveList.Focus();

                }
                else
                {
                    using (MessageBox MsgBox = new MessageBox(false, "작업번호 및 로케이션을 스캔하십시오."))
                    {
                        MsgBox.ShowDialog();
                    }
                    txtWorkNo.Focus();
                    txtWorkNo.SelectAll();
                }
              }
            else if (txtWorkNo.Text == "")
            {
                  using (MessageBox MsgBox = new MessageBox(false, "작업업번호를 스캔하십시오."))
                  {
                      MsgBox.ShowDialog();
                  }
                  txtWorkNo.Focus();
            }
                // 물건 생산일자를 안찍었다면
            else if (txtMadeDate.Text == "")
            {
                using (MessageBox MsgBox = new MessageBox(false, "생산일자가 없기에 이동할 수 없습니다."))
                {
                    MsgBox.ShowDialog();
                }
                // A missing made date sends focus back to the location so it can be scanned again.
                this.txtLocCd.Focus();
                txtLocCd.SelectAll();
            }
            else if (txtEaQty.Text == "")
            {
                using (MessageBox MsgBox = new MessageBox(false, "보충수량을 입력하십시오."))
                {
                    MsgBox.ShowDialog();
                }
                txtEaQty.Focus();
            }
            else if (!long.TryParse(txtEaQty.Text.Trim(), out long llEaQty) || llEaQty > Int32.Parse(txtOriEaQty.Text.Trim()))
            {
                // Reached when the typed quantity is not a whole number that fits a long, or is
                // larger than the row's original quantity in txtOriEaQty; the || stops after a
                // failed TryParse, so Int32.Parse runs only when parsing succeeded. Example with
                // original 12: 15 is rejected, while 12 and 0 pass.
                using (MessageBox MsgBox = new MessageBox(false, "보충수량은 [" + txtOriEaQty.Text.Trim() + "]" + " 보다 클수 없습니다."))
                {
                    MsgBox.ShowDialog();
                }
                txtEaQty.Focus();
            }
            else
            {
                // 이동 작업완료 버튼을 누르면 재고이동 테이블에 저장한다.
                string systemID = clsGlobal._systemID;
                // The array order must match the positions funSTK30301I00_P01 puts into
                // P_CENTER_CD through P_USER_ID (indexes 0 to 6).
                string sqlID = "STK30101I00_P01";
                // The transaction number and line number from the chosen row identify the line;
                // the quantity typed by the worker is the amount booked.
                string[] strParams = { 
                                     clsGlobal._centerCD, 
                                     clsGlobal._custCD, 
                                     clsGlobal._sysdt,
                                     txtTransNo.Text.Trim(),
                                     txtLineNo.Text.Trim(),
                                     txtEaQty.Text.Trim(),
                                     clsGlobal._userID
                                     };
                string[] strResult = funSTK30301I00_P01(systemID, sqlID, strParams);

                // Null means the call reported an error or returned no result.
                if (strResult == null)
                {
                    clsCmnFunc.BeepErr();
                    using (MessageBox MsgBox = new MessageBox(false, "보충처리를 실패하였습니다."))
                    {
                        MsgBox.ShowDialog();
                    }
                    return;
                }
                else if (strResult.Length == 3)
                {
                    // Only a result of exactly three entries is accepted: entry 0 is the return
                    // code and entry 1 the message; entry 2 is not read here.
                    pstrReturnValue = strResult[0].ToString();
                    pstrMessage = strResult[1].ToString().Trim();
                }
                else
                {
                    clsCmnFunc.BeepErr();
                    using (MessageBox MsgBox = new MessageBox(false, "보충처리를 실패하였습니다."))
                    {
                        MsgBox.ShowDialog();
                    }
                    return;
                }

                // Any return code other than "OK" counts as failure: the server message is shown
                // and the fields stay filled so the worker can change the quantity and confirm
                // again; on "OK" the whole form is reset.
                if (pstrReturnValue != "OK")
                {
                    clsCmnFunc.BeepErr();
                    using (MessageBox MsgBox = new MessageBox(false, pstrMessage))
                    {
                        MsgBox.ShowDialog();
                    }
                }
                else
                {
                    using (MessageBox MsgBox = new MessageBox(false, "정상 처리되었습니다."))
                    {
                        MsgBox.ShowDialog();
                    }

                    funInitilaize();
                }
            }
        }
        #endregion

        #region funSTK30301I00_P01
        /// <summary>
        /// 입력받은 파라미터를 통해 적치 확정 프로시저를 호출함
        /// </summary>
        /// <param name="as_systemID">System ID</param>
        /// <param name="as_sqlID">SQL문 ID</param>
        /// <param name="as_params">파라미터</param>
        /// <returns>Success/Failure</returns>
        private string[] funSTK30301I00_P01(string as_systemID, string as_sqlID, params string[] as_params)
        {
            // Parameters are inserted as given, without trimming; funStkMoveExe trims them before
            // the call.
            frmXML pobjXML = new frmXML();
            try
            {
                pobjXML.Call(clsGlobal._addrXML, "compression=false&request=<request><systemId>" + as_systemID +
                    "</systemId><sqlId>" + as_sqlID +
                    "</sqlId><parameterList><parameter><P_CENTER_CD>" + as_params[0] +
                    "</P_CENTER_CD><P_CUST_CD>" + as_params[1] +
                    "</P_CUST_CD><P_TRANS_DATE>" + as_params[2] +
                    "</P_TRANS_DATE><P_TRANS_NO>" + as_params[3] +
                    "</P_TRANS_NO><P_LINE_NO>" + as_params[4] +
                    "</P_LINE_NO><P_MOVE_QTY>" + as_params[5] +
                    "</P_MOVE_QTY><P_USER_ID>" + as_params[6] +
                    "</P_USER_ID></parameter></parameterList></request>", "전송중...");

                if (pobjXML.RasError != false)
                {
                    return null;
                }

                if (pobjXML.ResultXML == null)
                {
                    return null;
                }

                // Here each result row is one output: [ix, 0] holds the tag name and [ix, 1] its
                // value. Tags map to fixed slots whatever the row order, so rows O_MSG2, O_MSG1,
                // O_MSG3 fill slots 1, 0, 2; other tags are ignored and their slots stay null.
                int resultCount = pobjXML.ResultXML.GetLength(0);
                string[] arrResult = new string[resultCount];

                string strTag = "";

                for (int ix = 0; resultCount > ix; ix++)
                {
                    strTag = pobjXML.ResultXML[ix, 0];

                    if (strTag == "O_MSG1")
                    {
                        arrResult[0] = pobjXML.ResultXML[ix, 1];
                    }
                    else if (strTag == "O_MSG2")
                    {
                        arrResult[1] = pobjXML.ResultXML[ix, 1];
                    }
                    else if (strTag == "O_MSG3")
                    {
                        arrResult[2] = pobjXML.ResultXML[ix, 1];
                    }
                }
                return arrResult;
            }
            finally
            {
                if (!object.ReferenceEquals(pobjXML, null)) pobjXML.Dispose();
            }

        }

        #endregion

        #region txtEaQty_KeyPress
        private void txtEaQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, Backspace (the character code of Keys.Back, 8) and Enter pass; any other key
            // is marked Handled so it is not inserted, and a message is shown.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToInt32(System.Windows.Forms.Keys.Back) && e.KeyChar != '\r')
            {
                e.Handled = true;
                using (MessageBox MsgBox = new MessageBox(false, "숫자만 입력하실 수 있습니다."))
                {
                    MsgBox.ShowDialog();
                }
            }
            else
            {
                if (e.KeyChar == '\r')
                {
                    // Enter in the quantity confirms exactly like the Confirm button.
                    funStkMoveExe();
                }
            }
        }
        #endregion

        #region lstStkMoveList_SelectedIndexChanged
        private void lstStkMoveList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when a row is deselected and nothing is selected yet, so this
            // guard skips that pass.
            if (lstStkMoveList.SelectedIndices.Count > 0)
            {
                // The row index comes from FocusedItem, which with FullRowSelect is the row just
                // tapped.
                int SelectedIndex = lstStkMoveList.FocusedItem.Index;
                this.txtItemCd.Text = lstStkMoveList.Items[SelectedIndex].SubItems[_lST_ITEM_CD].Text.Trim();
                this.txtItemNm.Text = lstStkMoveList.Items[SelectedIndex].SubItems[_lST_ITEM_NM].Text.Trim();
                this.txtMadeDate.Text = lstStkMoveList.Items[SelectedIndex].SubItems[_lST_MADE_DATE].Text.Trim();
                // The quantity goes to both the editable box and the hidden txtOriEaQty, which
                // funStkMoveExe uses as the upper limit for the typed amount.
                this.txtEaQty.Text = lstStkMoveList.Items[SelectedIndex].SubItems[_lST_EA_QTY].Text.Trim();
                this.txtOriEaQty.Text = lstStkMoveList.Items[SelectedIndex].SubItems[_lST_EA_QTY].Text.Trim();
                this.txtLineNo.Text = lstStkMoveList.Items[SelectedIndex].SubItems[_lST_LINE_NO].Text.Trim();
                this.txtTransNo.Text = lstStkMoveList.Items[SelectedIndex].SubItems[_lST_TRANS_NO].Text.Trim();
                // Focus moves to the quantity with its text selected, so the worker can type a new
                // amount over the suggested one.
                txtEaQty.Focus();
                txtEaQty.SelectAll();
            }
        }
        #endregion

        #region txtLocCd_KeyDown
        private void txtLocCd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                // An empty location starts no search; either way focus returns here with the text
                // selected, so the next scan replaces it.
                if (((TextBox)sender).Text != "")
                {
                    funGetStkMoveList(true);
                }
                txtLocCd.Focus();
                txtLocCd.SelectAll();
            }
        }
        #endregion

        #region txtWorkNo_KeyDown
        private void txtWorkNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                // Enter moves on to the location only when a work number has been entered;
                // otherwise focus stays here.
                if (((TextBox)sender).Text != "")
                {
                    txtLocCd.Focus();
                }
            }
        }
        #endregion
    
        #endregion
    }
}
