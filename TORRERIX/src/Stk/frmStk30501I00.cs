/*
 * Runs a replenishment screen: a scanned picking location leads to an item, the item leads to a
 * list of stock locations, and a chosen row plus a quantity is sent to the server as a move.
 * Pressing Enter in the picking-location box calls funGetDpsItem, which clears the old selection
 * and queries the items at that location; more than one distinct item opens a picker that reports
 * its choice through clsGlobal._RowItemCD. A found item then drives funGetStkMoveList, which fills
 * lstStkMoveList. Selecting a row copies its location, date and quantity into the text boxes.
 * Confirm or Enter in the quantity box runs funStkMoveExe, which checks those boxes, posts the
 * move and resets the screen on success.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using TORRERIX.Common;

namespace TORRERIX.Stk
{
	/// <summary>
	/// frmStk30501
	/// </summary>
	public class frmStk30501I00 : System.Windows.Forms.Form
	{
        #region "<< 상수선언 >>"
        /// <summary>
        /// Column indexes of lstStkMoveList, matching the order columns are added in
        /// InitializeComponent; the selection handler reads sub-items 0 to 2 by literal index with
        /// the same meaning.
        /// </summary>
        private const int _lST_LOC = 0;
        private const int _lST_MADE_DATE = 1;
        private const int _lST_STK_QTY = 2;
        private const int _lST_ITEM_CD = 3;
        private const int _lST_ITEM_NM = 4;
        #endregion
        /// <summary>
        /// Hidden box holding the stock quantity of the selected row, used as the upper bound for
        /// the entered quantity in funStkMoveExe; both reset methods clear it.
        /// </summary>
        private System.Windows.Forms.TextBox txtOriEaQty;
		private System.Windows.Forms.ColumnHeader colEaQty;
        private System.Windows.Forms.ColumnHeader colItemNm;
		private System.Windows.Forms.ColumnHeader colTransDate;
		private System.Windows.Forms.ListView lstStkMoveList;
		private System.Windows.Forms.ColumnHeader colLocCd;
		private System.Windows.Forms.ColumnHeader colItemCd;
		private System.Windows.Forms.ColumnHeader colInbSeq;
		private System.Windows.Forms.Label lblEaQty;
		private System.Windows.Forms.Label lblLocCd;
		private System.Windows.Forms.Label lblLoc;
		private System.Windows.Forms.TextBox txtLocCd;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.Button btnInitialize;
		private System.Windows.Forms.Button btnConfirm;
		/// <summary>
		/// Editable move quantity, prefilled from the selected row and limited to digits, backspace
		/// and Enter by txtEaQty_KeyPress.
		/// </summary>
		private System.Windows.Forms.TextBox txtEaQty;
		private System.Windows.Forms.TextBox txtMadeDate;
		private System.Windows.Forms.TextBox txtItemNm;
		private System.Windows.Forms.TextBox txtItemCd;
		private System.Windows.Forms.Label lblItemCd;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblDpsLocCd;
		private System.Windows.Forms.TextBox txtDpsLocCd;
		private System.Windows.Forms.PictureBox pictureBox4;

		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// FullRowSelect is set after InitializeComponent, so clicking any column selects the whole
		/// row and fires the selection handler.
		/// </summary>
		public frmStk30501I00()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
            /// List Col Header 선택시 전체 Row 선택 하도록 적용
            lstStkMoveList.FullRowSelect = true;
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Only Enter acts, and an empty box is ignored, so a partially typed location never
		/// triggers a query.
		/// </summary>
		private void txtDpsLocCd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			bool blnStt;           


			/// Enter
			if (e.KeyValue == (int)Keys.Enter)
			{

				/// Loc 값이 NULL 이면 리턴
				if (((TextBox)sender).Text != "")
				{					
					/// 피킹 Loc에 따른 상품정보 가져오기
					blnStt = funGetDpsItem(true);
					// No item when the worker closed the choice without one: the screen is reset.
					if (blnStt && txtItemCd.Text != "")
					{
						/// 상품정보에 따른 재고리스트 가져오기
						funGetStkMoveList(true);
					}
				}
			}

		}

		/// <summary>
		/// Returns false on empty input, on a failed or empty server result, or on an exception,
		/// and shows a message for each unless blnShowRstMsg is false for the not-found case. It
		/// returns true when an item was set or when the picker was closed without a choice.
		/// </summary>
		private bool funGetDpsItem(bool blnShowRstMsg)
		{

			try
			{
				/// 상품코드가 없으면 리턴
				if (txtDpsLocCd.Text == "")
				{
					using (MessageBox oMsg = new MessageBox(false, "피킹 로케이션을 스캔 또는 입력하여 주십시오."))
					{
						oMsg.ShowDialog();
					}
					txtDpsLocCd.Focus();
					txtDpsLocCd.SelectAll();
					return false;
				}

				/// 이전 선택과 LIST BOX 를 지운다.
				funSelectInitilaize();


				
				String strSvcID = clsGlobal._systemID;
				String strSqlID = "STK40501I00_S02";
				String[] ArrParamList = new String[3];
				bool blnStt;

				// Order must match P_CENTER_CD, P_CUST_CD and P_LOC_CD in funSTK30501I00_S02; the
				// location is upper-cased and trimmed, so a typed "a01" is sent as "A01".
				ArrParamList[0] = clsGlobal._centerCD;
				ArrParamList[1] = clsGlobal._custCD;
				ArrParamList[2] = txtDpsLocCd.Text.ToUpper().Trim();

				/// TABLET START
				blnStt = funSTK30501I00_S02(strSvcID, strSqlID, ArrParamList);
				/// TABLET END
				


				if (blnStt == false)
				{
					// The empty-input and exception messages are shown regardless of this flag; it
					// suppresses only the not-found message.
					if (blnShowRstMsg)
					{
						using (MessageBox oMsg = new MessageBox(false, "상품정보가 없습니다."))
						{
							oMsg.ShowDialog();
						}
						txtDpsLocCd.Focus();
						txtDpsLocCd.SelectAll();
					}
					return false;
				}
			
				return true;
			}
			catch (Exception ex)
			{
				// Any exception from the request or from filling the boxes is reported here and
				// treated as not found.
				using (MessageBox oMsg = new MessageBox(false, ex.Message.ToString()))
				{
					oMsg.ShowDialog();
				}
				return false;
			}
		
		}


        /// <summary>
        /// 상품검색을 한다.
        /// </summary>
        /// <param name="as_systemID"></param>
        /// <param name="as_sqlID"></param>
        /// <param name="as_params"></param>
        /// <returns></returns>
        private bool funSTK30501I00_S02(String as_systemID, String as_sqlID, params String[] as_params)
        {
            // Sends the location query and fills txtItemCd and txtItemNm from the result; false
            // means a transport error, a null result, or rows whose codes are all empty.
            using (frmXML oFrmXML = new frmXML())
            {
                oFrmXML.Call(clsGlobal._addrXML,
                    "compression=false&request=<request><systemId>" + as_systemID
                    + "</systemId><sqlId>" + as_sqlID
                    + "</sqlId><parameterList><parameter><P_CENTER_CD>" + as_params[0].Trim()
                    + "</P_CENTER_CD><P_CUST_CD>" + as_params[1].Trim()
                    + "</P_CUST_CD><P_LOC_CD>" + as_params[2].Trim()
                    + "</P_LOC_CD></parameter></parameterList></request>",
                    "전송중...");

                if (oFrmXML.RasError == true)
                {
                    return false;
                }

                if (oFrmXML.ResultXML == null)
                {
                    return false;
                }

                /// 상품건수
                int intRowCnt = oFrmXML.ResultXML.GetLength(1) - 1;    
                /// 상품명, 입고일자, 유통기한 컬럼이 포함된 쿼리 리턴 컬럼 수
                int intColCnt = 2;           
                 /// 실제 검색된 건수 카운트
                int intResultCnt = 0;    

                // ResultXML is indexed [column, row] with row 0 skipped, so intRowCnt counts data
                // rows; for example, a second dimension of 4 gives 3 data rows, and the dedupe
                // path runs only for 2 or more.
                if (intRowCnt > 1)
                {
                    string strPriorVal = "";
                    string strCurrVal = "";
                    string [,] ArrPrdCd = new string[2, intRowCnt];

                    // Collapses runs of equal item codes by comparing each code to the previous
                    // one. Codes A, A, B give ArrPrdCd rows A and B with intResultCnt 2; a code
                    // that reappears after a different one is listed again.
                    for (int i = 0; i < intRowCnt; i++)
                    {
                        strCurrVal = oFrmXML.ResultXML[0, i+1].Trim();
                        
                        if (strPriorVal != strCurrVal)
                        {
                            ArrPrdCd[0, intResultCnt] = strCurrVal;
                            ArrPrdCd[1, intResultCnt] = oFrmXML.ResultXML[1, i+1];
                            strPriorVal = strCurrVal;
                            ++intResultCnt;
                        }

                    }

                    // Cleared before the picker opens, so an empty value afterwards means the
                    // worker closed it without choosing.
                    clsGlobal._RowItemCD = "";
                    if (intResultCnt > 1)
                    {
                        using (frmItemSrcResult result = new frmItemSrcResult(ArrPrdCd, intResultCnt, intColCnt))
                        {
                            result.ShowDialog();
                        }

                        // Resetting here empties txtItemCd, which the Enter handler checks before
                        // loading stock.
                        if (clsGlobal._RowItemCD == "")
                        {
                            using (MessageBox oMsg = new MessageBox(false, "상품이 선택되지 않았습니다."))
                            {
                                oMsg.ShowDialog();
                            }
                            funInitilaize();
                            return true;
                        }
                    }
                    else if (intResultCnt == 0)
                    {
                        // Reached only when every code trimmed to empty, because the first
                        // non-empty code always differs from the initial "".
                        return false;
                    }
                }
                else
                {
                    // With 0 or 1 data rows the single-item path is used; with only the header row
                    // the loop below sets nothing and true is returned with an empty item code.
                    intResultCnt = 1;
                }



                ///// 배열 Setting
                int intCols = oFrmXML.ResultXML.GetLength(1);		// Parameter 합계
                int intRows = oFrmXML.ResultXML.GetLength(0);      	// Parameter 명
                int intArrCount = 0;
                string[] ArrayVal = new string[intRows];


                // In multi-item mode only the row whose trimmed code equals the picked code fills
                // the boxes. Otherwise every row overwrites them, so when all rows share one code
                // the last row's name is shown.
                for (int i = 1; i < intCols; i++) 
                {
                    if (intResultCnt > 1)
                    {
                        // The comparison trims the code, but the box receives the untrimmed value.
                        if (oFrmXML.ResultXML[0, i].Trim() == clsGlobal._RowItemCD)
                        {
                            for (int j = 0; j < intRows; j++)
                            {

                                ArrayVal[intArrCount] = oFrmXML.ResultXML[j, i];
                                ++intArrCount;
                            }

                            /// text box set
                            txtItemCd.Text = oFrmXML.ResultXML[0, i];
                            txtItemNm.Text = oFrmXML.ResultXML[1, i];

                            intArrCount = 0;
                        }
                    }
                    else
                    {
                        for (int j = 0; j < intRows; j++)
                        {

                            ArrayVal[intArrCount] = oFrmXML.ResultXML[j, i];
                            ++intArrCount;
                        }

                        /// text box set
                        txtItemCd.Text = oFrmXML.ResultXML[0, i];
                        txtItemNm.Text = oFrmXML.ResultXML[1, i];

                        intArrCount = 0;
                    }
                }

                return true;
            }                
       
        }

        /// <summary>
        /// 수시보충-LIST BOX 추가
        /// </summary>
        private void funGetStkMoveList(bool blnShowRstMsg)
        {
            // Needs txtItemCd set by funGetDpsItem; it clears the list before querying, so a
            // failed query leaves the list empty.
            try
            {
                /// 상품코드가 없으면 리턴
                if (txtItemCd.Text == "")
                {
                    using (MessageBox oMsg = new MessageBox(false, "재고조회 대상 상품이 검색되지 않았습니다."))
                    {
                        oMsg.ShowDialog();
                    }
                    txtDpsLocCd.Focus();
                    txtDpsLocCd.SelectAll();
                    return;
                }

                /// LIST BOX 를 지운다.
                lstStkMoveList.Items.Clear();

                String strSvcID = clsGlobal._systemID;
                String strSqlID = "STK40501I00_S03";
                String[] ArrParamList = new String[3];
                bool blnStt;

                ArrParamList[0] = clsGlobal._centerCD;
                ArrParamList[1] = clsGlobal._custCD;
                // The stock query is keyed by item code only, so the list shows that item's stock
                // in every location the server returns.
                ArrParamList[2] = txtItemCd.Text.Trim();

                /// TABLET START
                blnStt = funSTK30501I00_S03(strSvcID, strSqlID, ArrParamList);
                /// TABLET END

                if (blnStt == false)
                {
                    if (blnShowRstMsg)
                    {
                        using (MessageBox oMsg = new MessageBox(false, "재고정보가 존재하지 않습니다."))
                        {
                            oMsg.ShowDialog();
                        }
                        txtDpsLocCd.Focus();
                        txtDpsLocCd.SelectAll();
                    }
                    return;
                }


                // Focus moves to quantity only on success, ready for a row to be selected and a
                // quantity confirmed.
                txtEaQty.Focus();
                txtEaQty.SelectAll();
            }
            catch (Exception ex)
            {
                using (MessageBox oMsg = new MessageBox(false, ex.Message.ToString()))
                {
                    oMsg.ShowDialog();
                }
            }
        }



        /// <summary>
        ///  재고조회 + List BOX 추가
        /// </summary>
        /// <param name="as_systemID"></param>
        /// <param name="as_sqlID"></param>
        /// <param name="as_params"></param>
        /// <returns></returns>
        private bool funSTK30501I00_S03(String as_systemID, String as_sqlID, params String[] as_params)
        {
            // Sends the stock query and adds one list item per data row, taking columns in server
            // order; that order must match the list columns and the constants above.
            using (frmXML oFrmXML = new frmXML())
            {
                oFrmXML.Call(clsGlobal._addrXML,
                    "compression=false&request=<request><systemId>" + as_systemID
                    + "</systemId><sqlId>" + as_sqlID
                    + "</sqlId><parameterList><parameter><P_CENTER_CD>" + as_params[0].Trim()
                    + "</P_CENTER_CD><P_CUST_CD>" + as_params[1].Trim()
                    + "</P_CUST_CD><P_ITEM_CD>" + as_params[2].Trim()
                    + "</P_ITEM_CD></parameter></parameterList></request>",
                    "전송중...");

                if (oFrmXML.RasError == true)
                {
                    return false;
                }

                if (oFrmXML.ResultXML == null)
                {
                    return false;
                }

                int intRowCnt = oFrmXML.ResultXML.GetLength(1) - 1;


                /// 리스트 뷰에 Setting
                int intCols = oFrmXML.ResultXML.GetLength(1);		// Parameter 합계
                int intRows = oFrmXML.ResultXML.GetLength(0);      	// Parameter 명
                int intArrCount = 0;
                string[] ArrayVal = new string[intRows];


                // Starts at 1 to skip the header row, as in funSTK30501I00_S02.
                for (int i = 1; i < intCols; i++)
                {


                    for (int j = 0; j < intRows; j++)
                    {

                        ArrayVal[intArrCount] = oFrmXML.ResultXML[j, i];
                        ++intArrCount;
                    }

                    clsCmnFunc.Add(lstStkMoveList, ArrayVal);
                    intArrCount = 0;
                }


                return true;
            }
			
        }

		private void btnInitialize_Click(object sender, System.EventArgs e)
		{
			funInitilaize();
		}

		/// <summary>
		/// Full reset, including the picking location, used by the Initialize button, a cancelled
		/// picker and a successful move.
		/// </summary>
		private void funInitilaize()
		{
			txtDpsLocCd.Text = "";
			txtItemCd.Text = "";
			txtItemNm.Text = "";
			txtLocCd.Text = "";
			txtMadeDate.Text = "";
			txtEaQty.Text = "";
            txtOriEaQty.Text = "";
			lstStkMoveList.Items.Clear();
			txtDpsLocCd.Focus();
			txtDpsLocCd.SelectAll();
		}

		/// <summary>
		/// Same as funInitilaize but keeps the picking location and focus, so a new query can
		/// refill the fields.
		/// </summary>
		private void funSelectInitilaize()
		{
			txtItemCd.Text = "";
			txtItemNm.Text = "";
			txtLocCd.Text = "";
			txtMadeDate.Text = "";
			txtEaQty.Text = "";
            txtOriEaQty.Text = "";
			lstStkMoveList.Items.Clear();
		}

		private void lstStkMoveList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (lstStkMoveList.SelectedIndices.Count > 0) 
			{
				// The row is taken from FocusedItem rather than SelectedIndices; the count check
				// only guards against the event fired when the selection is cleared.
				int itemIndex = lstStkMoveList.FocusedItem.Index;				

				txtLocCd.Text  = lstStkMoveList.Items[itemIndex].SubItems[0].Text.Trim();
				txtMadeDate.Text	  = lstStkMoveList.Items[itemIndex].SubItems[1].Text.Trim();
				txtEaQty.Text = lstStkMoveList.Items[itemIndex].SubItems[2].Text.Trim();
				// The same quantity goes to the hidden box, so the worker may lower the visible
				// one but funStkMoveExe rejects a higher one.
				txtOriEaQty.Text = lstStkMoveList.Items[itemIndex].SubItems[2].Text.Trim();
                txtEaQty.Focus();
                txtEaQty.SelectAll();

            }
		}

		private void btnConfirm_Click(object sender, System.EventArgs e)
		{
			funStkMoveExe();
		}

		/// <summary>
		/// Validates in order (selection present, quantity present, quantity within stock) before
		/// any server call, and stops at the first failure with focus on the field to fix.
		/// </summary>
		private void funStkMoveExe()
		{
			String strLocCd = "";
			String strMsg = "";
			String strMadeDate, strSvcID, strSqlID;
            String[] ArrParamList, ArrRstVal;

            /// 재고 존재 확인
			if(txtItemCd.Text == "" || txtMadeDate.Text == "" || txtLocCd.Text == "")
			{
				// With rows loaded the worker is asked to pick one; with none loaded the worker is
				// sent back to scan a location.
				if(lstStkMoveList.Items.Count > 0)
				{
					using (MessageBox oMsg = new MessageBox(false, "리스트내의 상품을 선택하십시오"))
                    {
                        oMsg.ShowDialog();
                    }
                    lstStkMoveList.Focus();
				}
                else
                {
                    using (MessageBox oMsg = new MessageBox(false, "피킹로케이션을 스캔하십시오."))
                    {
                        oMsg.ShowDialog();
                    }
                    txtDpsLocCd.Focus();
                }
                return;
			}


            /// 보충 수량 확인
            if (txtEaQty.Text == "")
            {
                 using (MessageBox oMsg = new MessageBox(false, "보충수량을 입력하십시오."))
                {
                    oMsg.ShowDialog();
                }
                txtEaQty.Focus();
                return;
            }

            /// 재고로케이션 재고보다 보충수량잆ㄹ 경우
            if (!long.TryParse(txtEaQty.Text.Trim(), out long llEaQty) || llEaQty > Int32.Parse(txtOriEaQty.Text.Trim()))
            {
                // If stock is 12, an entry of 12 passes and 15 is rejected; an entry too long or
                // too large for long fails TryParse and gets the same message.
                using (MessageBox oMsg = new MessageBox(false, "보충수량은 [" + txtOriEaQty.Text.Trim() + "] 보다 클수 없습니다."))
                {
                    oMsg.ShowDialog();
                }
                txtEaQty.Focus();
                return;
            }

			// Slashes are removed, so a slash-separated date from the list is sent as digits only
			// in P_TRANS_DATE.
			strMadeDate = txtMadeDate.Text.Replace("/","").Trim(); 

				
			///재고 이동전 저장
			strSvcID = clsGlobal._systemID;
			strSqlID = "STK40501I00_P01";
			// Order must match funSTK30501I00_P01: center, customer, item, date, source location,
			// quantity, user.
			ArrParamList = new String[7];
			ArrParamList[0] = clsGlobal._centerCD;
			ArrParamList[1] = clsGlobal._custCD;
			ArrParamList[2] = txtItemCd.Text.Trim();
			ArrParamList[3] = strMadeDate;
			ArrParamList[4] = txtLocCd.Text.Trim();
			ArrParamList[5] = txtEaQty.Text.Trim();
            ArrParamList[6] = clsGlobal._userID;

            ArrRstVal = funSTK30501I00_P01(strSvcID, strSqlID, ArrParamList);  

			if(ArrRstVal == null)
			{
				clsCmnFunc.BeepErr();
				using (MessageBox omsg = new MessageBox(false, "수시보충을 실패하였습니다."))
				{
					omsg.ShowDialog();
				}
				return;
			}


			// The array length equals the number of output names the server returned, so anything
			// other than exactly three is treated as a failure.
			if(ArrRstVal.Length == 3)
			{
				strMsg = ArrRstVal[0].ToString();
				strLocCd = ArrRstVal[1].ToString().Trim();
			}
			else
			{
				clsCmnFunc.BeepErr();
				using (MessageBox omsg = new MessageBox(false, "수시보충을 실패하였습니다."))
				{
					omsg.ShowDialog();
				}
				return;
			}			
			

			// On anything but "OK", slot 1 (O_MSG2) carries the server's error text and is shown
			// as is; slot 2 is not read here.
			if(strMsg != "OK")
			{
				clsCmnFunc.BeepErr();
				using (MessageBox omsg = new MessageBox(false, strLocCd))
				{
					omsg.ShowDialog();
				}
				return;
			}
            
	
			using (MessageBox omsg = new MessageBox(false, "정상 처리되었습니다."))
			{
				omsg.ShowDialog();
			}

            // Clears everything after a successful move, so the list is not reused with a quantity
            // that may no longer be current.
            funInitilaize();
		}

        /// <summary>
        /// Posts the move and maps named outputs into a three-slot array: O_MSG1 to 0, O_MSG2 to 1,
        /// O_MSG3 to 2. Parameters are sent untrimmed, and the caller trims them first.
        /// </summary>
        private string[] funSTK30501I00_P01(String as_systemID, String as_sqlID, params String[] as_params)
        {
            using (frmXML oFrmXML = new frmXML())
            {
                oFrmXML.Call(clsGlobal._addrXML,
                    "compression=false&request=<request><systemId>" + as_systemID
                    + "</systemId><sqlId>" + as_sqlID
                    + "</sqlId><parameterList><parameter><P_CENTER_CD>" + as_params[0]
                    + "</P_CENTER_CD><P_CUST_CD>" + as_params[1]
                    + "</P_CUST_CD><P_ITEM_CD>" + as_params[2]
                    + "</P_ITEM_CD><P_TRANS_DATE>" + as_params[3]
                    + "</P_TRANS_DATE><P_LOC_CD_FROM>" + as_params[4]
                    + "</P_LOC_CD_FROM><P_MOVE_QTY>" + as_params[5]
                    + "</P_MOVE_QTY><P_USER_ID>" + as_params[6]
                    + "</P_USER_ID></parameter></parameterList></request>",
                    "전송중...");

                if (oFrmXML.RasError == true)
                {
                    return null;
                }

                if (oFrmXML.ResultXML == null)
                {
                    return null;
                } 

                // Unlike the query results, this result is read as [name, value] pairs along the
                // first dimension, with the name at index 0 and the value at index 1.
                int intRowCount = oFrmXML.ResultXML.GetLength(0);
                String[] ArrOutVal = new String[intRowCount];
                string  strKeyVal = "";


                for (int i = 0; i < intRowCount; i++)
                {
                    /// O_MSG1 : OK or NG 
                    /// O_MSG2 : NG 이면 Error 메시지 
                    /// O_MSG3 : OK 이면 도착 장소 
                    strKeyVal = oFrmXML.ResultXML[i, 0];
                    // Unrecognised names are skipped, and a missing name leaves its slot null.
                    if (strKeyVal == "O_MSG1")
                    {
                        ArrOutVal[0] = oFrmXML.ResultXML[i, 1];
                    }
                    else if (strKeyVal == "O_MSG2")
                    {
                            ArrOutVal[1] = oFrmXML.ResultXML[i, 1];
                    }
                    else if (strKeyVal == "O_MSG3")
                    {
                            ArrOutVal[2] = oFrmXML.ResultXML[i, 1];
                    }
                }
                return ArrOutVal;
            }              
        }

		/// <summary>
		/// Digits and backspace pass through; Enter runs the same confirmation as the button; every
		/// other key is suppressed and produces a message.
		/// </summary>
		private void txtEaQty_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// The non-short-circuit | evaluates all three tests, which is harmless here; Keys.Back
			// compares as character code 8.
			if (Char.IsDigit(e.KeyChar) | e.KeyChar == Convert.ToInt32(Keys.Back) | e.KeyChar == '\r')
			{
				/// 확정
				if (e.KeyChar == '\r')
				{
					funStkMoveExe();
				}
			}
			else
			{
				e.Handled = true;
				using (MessageBox oMsg = new MessageBox( false, "숫자만 입력하실 수 있습니다."))
				{
					oMsg.ShowDialog();
				}
			}
		}
    



		/// <summary> 
		/// 사용된 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose, not from the finalizer path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form 디자이너에서 생성한 코드
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStk30501I00));
            this.txtOriEaQty = new System.Windows.Forms.TextBox();
            this.colEaQty = new System.Windows.Forms.ColumnHeader();
            this.colItemNm = new System.Windows.Forms.ColumnHeader();
            this.colTransDate = new System.Windows.Forms.ColumnHeader();
            this.lstStkMoveList = new System.Windows.Forms.ListView();
            this.colLocCd = new System.Windows.Forms.ColumnHeader();
            this.colItemCd = new System.Windows.Forms.ColumnHeader();
            this.colInbSeq = new System.Windows.Forms.ColumnHeader();
            this.lblEaQty = new System.Windows.Forms.Label();
            this.lblLocCd = new System.Windows.Forms.Label();
            this.lblLoc = new System.Windows.Forms.Label();
            this.txtLocCd = new System.Windows.Forms.TextBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.btnInitialize = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.txtEaQty = new System.Windows.Forms.TextBox();
            this.txtMadeDate = new System.Windows.Forms.TextBox();
            this.txtItemNm = new System.Windows.Forms.TextBox();
            this.txtItemCd = new System.Windows.Forms.TextBox();
            this.lblItemCd = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblDpsLocCd = new System.Windows.Forms.Label();
            this.txtDpsLocCd = new System.Windows.Forms.TextBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // txtOriEaQty
            // 
            this.txtOriEaQty.BackColor = System.Drawing.Color.LightGray;
            this.txtOriEaQty.Location = new System.Drawing.Point(128, 4);
            this.txtOriEaQty.MaxLength = 50;
            this.txtOriEaQty.Name = "txtOriEaQty";
            this.txtOriEaQty.Size = new System.Drawing.Size(46, 23);
            this.txtOriEaQty.TabIndex = 336;
            this.txtOriEaQty.Visible = false;
            // 
            // colEaQty
            // 
            this.colEaQty.Text = "수량";
            this.colEaQty.Width = 65;
            // 
            // colItemNm
            // 
            this.colItemNm.Text = "상품명";
            this.colItemNm.Width = 0;
            // 
            // colTransDate
            // 
            this.colTransDate.Text = "입고일자";
            this.colTransDate.Width = 80;
            // 
            // lstStkMoveList
            // 
            this.lstStkMoveList.Columns.Add(this.colLocCd);
            this.lstStkMoveList.Columns.Add(this.colTransDate);
            this.lstStkMoveList.Columns.Add(this.colEaQty);
            this.lstStkMoveList.Columns.Add(this.colItemCd);
            this.lstStkMoveList.Columns.Add(this.colItemNm);
            this.lstStkMoveList.Columns.Add(this.colInbSeq);
            this.lstStkMoveList.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lstStkMoveList.Location = new System.Drawing.Point(5, 165);
            this.lstStkMoveList.Name = "lstStkMoveList";
            this.lstStkMoveList.Size = new System.Drawing.Size(233, 84);
            this.lstStkMoveList.TabIndex = 334;
            this.lstStkMoveList.View = System.Windows.Forms.View.Details;
            this.lstStkMoveList.SelectedIndexChanged += new System.EventHandler(this.lstStkMoveList_SelectedIndexChanged);
            // 
            // colLocCd
            // 
            this.colLocCd.Text = "로케이션";
            this.colLocCd.Width = 80;
            // 
            // colItemCd
            // 
            this.colItemCd.Text = "상품코드";
            this.colItemCd.Width = 0;
            // 
            // colInbSeq
            // 
            this.colInbSeq.Text = "SEQ";
            this.colInbSeq.Width = 0;
            // 
            // lblEaQty
            // 
            this.lblEaQty.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblEaQty.Location = new System.Drawing.Point(4, 144);
            this.lblEaQty.Name = "lblEaQty";
            this.lblEaQty.Size = new System.Drawing.Size(69, 15);
            this.lblEaQty.Text = "일자/수량";
            this.lblEaQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLocCd
            // 
            this.lblLocCd.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblLocCd.Location = new System.Drawing.Point(4, 121);
            this.lblLocCd.Name = "lblLocCd";
            this.lblLocCd.Size = new System.Drawing.Size(69, 15);
            this.lblLocCd.Text = "로케이션";
            this.lblLocCd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLoc
            // 
            this.lblLoc.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblLoc.Location = new System.Drawing.Point(14, 121);
            this.lblLoc.Name = "lblLoc";
            this.lblLoc.Size = new System.Drawing.Size(60, 15);
            this.lblLoc.Text = "기본/일자";
            this.lblLoc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtLocCd
            // 
            this.txtLocCd.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtLocCd.Location = new System.Drawing.Point(80, 114);
            this.txtLocCd.MaxLength = 8;
            this.txtLocCd.Name = "txtLocCd";
            this.txtLocCd.Size = new System.Drawing.Size(146, 23);
            this.txtLocCd.TabIndex = 332;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox5.Location = new System.Drawing.Point(0, 63);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(240, 2);
            // 
            // btnInitialize
            // 
            this.btnInitialize.BackColor = System.Drawing.Color.White;
            this.btnInitialize.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnInitialize.Location = new System.Drawing.Point(3, 256);
            this.btnInitialize.Name = "btnInitialize";
            this.btnInitialize.Size = new System.Drawing.Size(70, 26);
            this.btnInitialize.TabIndex = 331;
            this.btnInitialize.Text = "초기화";
            this.btnInitialize.Click += new System.EventHandler(this.btnInitialize_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.BackColor = System.Drawing.Color.White;
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnConfirm.Location = new System.Drawing.Point(167, 256);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(70, 26);
            this.btnConfirm.TabIndex = 327;
            this.btnConfirm.Text = "확  정";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // txtEaQty
            // 
            this.txtEaQty.BackColor = System.Drawing.Color.White;
            this.txtEaQty.Location = new System.Drawing.Point(154, 139);
            this.txtEaQty.MaxLength = 10;
            this.txtEaQty.Name = "txtEaQty";
            this.txtEaQty.Size = new System.Drawing.Size(72, 23);
            this.txtEaQty.TabIndex = 326;
            this.txtEaQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEaQty_KeyPress);
            // 
            // txtMadeDate
            // 
            this.txtMadeDate.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtMadeDate.Location = new System.Drawing.Point(80, 139);
            this.txtMadeDate.MaxLength = 8;
            this.txtMadeDate.Name = "txtMadeDate";
            this.txtMadeDate.Size = new System.Drawing.Size(72, 23);
            this.txtMadeDate.TabIndex = 325;
            // 
            // txtItemNm
            // 
            this.txtItemNm.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtItemNm.Enabled = false;
            this.txtItemNm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtItemNm.Location = new System.Drawing.Point(6, 93);
            this.txtItemNm.Name = "txtItemNm";
            this.txtItemNm.Size = new System.Drawing.Size(220, 19);
            this.txtItemNm.TabIndex = 329;
            // 
            // txtItemCd
            // 
            this.txtItemCd.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtItemCd.Enabled = false;
            this.txtItemCd.Location = new System.Drawing.Point(80, 68);
            this.txtItemCd.Name = "txtItemCd";
            this.txtItemCd.Size = new System.Drawing.Size(146, 23);
            this.txtItemCd.TabIndex = 328;
            // 
            // lblItemCd
            // 
            this.lblItemCd.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblItemCd.Location = new System.Drawing.Point(4, 74);
            this.lblItemCd.Name = "lblItemCd";
            this.lblItemCd.Size = new System.Drawing.Size(69, 15);
            this.lblItemCd.Text = "상품코드";
            this.lblItemCd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.SystemColors.Desktop;
            this.pictureBox2.Location = new System.Drawing.Point(0, 285);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(240, 10);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.Desktop;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 20);
            this.label1.Text = "수시보충";
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.White;
            this.btnExit.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnExit.Location = new System.Drawing.Point(180, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(58, 26);
            this.btnExit.TabIndex = 330;
            this.btnExit.Text = "닫기";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.Desktop;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(240, 33);
            // 
            // lblDpsLocCd
            // 
            this.lblDpsLocCd.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblDpsLocCd.Location = new System.Drawing.Point(4, 43);
            this.lblDpsLocCd.Name = "lblDpsLocCd";
            this.lblDpsLocCd.Size = new System.Drawing.Size(69, 15);
            this.lblDpsLocCd.Text = "피킹 LOC";
            this.lblDpsLocCd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDpsLocCd
            // 
            this.txtDpsLocCd.BackColor = System.Drawing.Color.Beige;
            this.txtDpsLocCd.Location = new System.Drawing.Point(80, 37);
            this.txtDpsLocCd.MaxLength = 7;
            this.txtDpsLocCd.Name = "txtDpsLocCd";
            this.txtDpsLocCd.Size = new System.Drawing.Size(146, 23);
            this.txtDpsLocCd.TabIndex = 1;
            this.txtDpsLocCd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDpsLocCd_KeyDown);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.SystemColors.Highlight;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(0, 252);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(240, 33);
            // 
            // frmStk30501I00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 295);
            this.ControlBox = false;
            this.Controls.Add(this.txtOriEaQty);
            this.Controls.Add(this.lstStkMoveList);
            this.Controls.Add(this.lblEaQty);
            this.Controls.Add(this.lblLocCd);
            this.Controls.Add(this.lblLoc);
            this.Controls.Add(this.txtLocCd);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.btnInitialize);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.txtEaQty);
            this.Controls.Add(this.txtMadeDate);
            this.Controls.Add(this.txtItemNm);
            this.Controls.Add(this.txtItemCd);
            this.Controls.Add(this.lblItemCd);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblDpsLocCd);
            this.Controls.Add(this.txtDpsLocCd);
            this.Controls.Add(this.pictureBox4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStk30501I00";
            this.Text = "수시보충";
            this.ResumeLayout(false);

        }
		#endregion
	}
}
