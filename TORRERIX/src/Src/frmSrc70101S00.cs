/*
 * Looks up an item from a scanned or typed barcode and fills the read-only fields with its data.
 * Pressing Enter in the barcode box calls btnSearch_Click, which converts the barcode and passes
 * it to funSearchItem. funSearchItem sends the request through frmXML and reads back a
 * two-dimensional result. When that result holds more than one record, a picker dialog is shown,
 * and the chosen record number comes back through clsGlobal._RowNumber. funInitilaize clears every
 * field and returns focus to the barcode box, so the next scan can start.
 */
using System;
using System.Windows.Forms;
using TORRERIX.Common;

namespace TORRERIX.Src
{
    public partial class frmSrc70101S00 : Form
    {
        /// <summary>
        /// 상품 조회 
        /// </summary>
        public frmSrc70101S00()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 종료버튼 클릭 시 발생
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 상품바코드 엔터 발생
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtItemBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // An empty box skips the search but still refocuses.
            if (e.KeyValue == (int)Keys.Enter)
            {
                if (((TextBox)sender).Text != "")
                {
                    btnSearch_Click();
                }
                // Focus returns to the barcode box and its text is selected whether or not a
                // search ran, so the next scan replaces the old value.
                this.txtItemBarcode.Focus();
                this.txtItemBarcode.SelectAll();
            }
        }
        /// <summary>
        /// 조회버튼 클릭
        /// </summary>
        private void btnSearch_Click()
        {
            try
            {
                if (this.txtItemBarcode.Text == "")
                {
                    using (MessageBox oMessageBox = new MessageBox(false, "상품바코드를 스캔 또는 입력하여 주십시오."))
                    {
                        oMessageBox.ShowDialog();
                    }
                    this.txtItemBarcode.Focus();
                    this.txtItemBarcode.SelectAll();
                    return;
                }
                string ls_itemcd = "";
                // The converted value, not the raw scan, is what gets sent as the P_BARCODE_ITEM
                // parameter.
                ls_itemcd = clsCmnFunc.fnGetItemCdCANON(this.txtItemBarcode.Text);

                bool lb_chk;
                // The order center, customer, item code must match the as_params[0], [1], [2]
                // positions that funSearchItem writes into the request.
                lb_chk = funSearchItem(clsGlobal._systemID, "SRC70101S00_S01", new string[] { clsGlobal._centerCD, clsGlobal._custCD, ls_itemcd });

                // A false result means only a transport error or a null result. An empty match
                // still returns true and is handled inside funSearchItem.
                if (!lb_chk)
                {
                    using (MessageBox oMessageBox = new MessageBox(false, "대상자료가 없습니다."))
                    {
                        oMessageBox.ShowDialog();
                    }
                    return;
                }
            }
            catch (Exception ex)
            {
                using (MessageBox oMessageBox = new MessageBox(false, ex.Message.ToString()))
                {
                    oMessageBox.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 상품정보 조회
        /// </summary>
        /// <param name="as_systemID"></param>
        /// <param name="as_sqlID"></param>
        /// <param name="as_params"></param>
        /// <returns></returns>
        private bool funSearchItem(string as_systemID, string as_sqlID, params string[] as_params)
        {
            using (frmXML frmX = new frmXML())
            {
                // Each parameter is trimmed and placed as element text in the request. The last
                // argument is the text shown while the call runs.
                frmX.Call(clsGlobal._addrXML, @"compression=false&request=<request><systemId>" + as_systemID + @"</systemId><sqlId>" + as_sqlID + @"</sqlId><parameterList><parameter><P_CENTER_CD>" + as_params[0].Trim() + @"</P_CENTER_CD><P_CUST_CD>" + as_params[1].Trim() + @"</P_CUST_CD><P_BARCODE_ITEM>" + as_params[2].Trim() + @"</P_BARCODE_ITEM></parameter></parameterList></request>", "전송중...");

                if (frmX.RasError)
                {
                    return false;
                }
                if (frmX.ResultXML == null)
                {
                    return false;
                }
                // The second dimension holds records, and index 0 is skipped. For example,
                // GetLength(1) = 4 gives ColCount = 3, meaning records 1 to 3.
                int ColCount=frmX.ResultXML.GetLength(1)-1;
                int columnCount = 2;

                if (ColCount > 1)
                {
                    // Only result rows 0 and 1 (code and name) are copied for the picker. Record i
                    // + 1 moves to picker column i.
                    string[,] itemList = new string[2, ColCount];

                    
					for (int i = 0; i < ColCount; i++)
					{
						itemList[0, i] = frmX.ResultXML[0, i + 1];
						itemList[1, i] = frmX.ResultXML[1, i + 1];
					}

                    // _RowNumber is reset before the dialog, so if the picker leaves it unset, it
                    // stays 0 and falls into the "not selected" branch below.
                    clsGlobal._RowNumber = 0;
                    using (frmItemSrcResult frm = new frmItemSrcResult(itemList, ColCount,columnCount))
                    {
                        frm.ShowDialog();
                    }
                }
                else
                {
                    // With exactly one record, ColCount is 1, and that record is used directly.
                    // With none, ColCount is 0, which gives the "not selected" message.
                    clsGlobal._RowNumber = ColCount;
                }

                if (clsGlobal._RowNumber == 0)
                {
                    using (MessageBox oMessageBox = new MessageBox(false, "상품이 선택되지 않았습니다."))
                    {
                        oMessageBox.ShowDialog();
                    }
                    funInitilaize();
                }
                else
                {
                    // Result rows 0 to 6 map in order to code, name, quantity per box, box type,
                    // storage location, picking location and the hidden limit quantity.
                    txtItemCd.Text      = frmX.ResultXML[0, clsGlobal._RowNumber];
                    txtItemNm.Text      = frmX.ResultXML[1, clsGlobal._RowNumber];
                    txtQtyInBox.Text    = frmX.ResultXML[2, clsGlobal._RowNumber];
                    txtBoxYn.Text       = frmX.ResultXML[3, clsGlobal._RowNumber];
                    txtLocCd.Text       = frmX.ResultXML[4, clsGlobal._RowNumber];
                    txtLocCdInb.Text    = frmX.ResultXML[5, clsGlobal._RowNumber];
                    txtLimitQty.Text    = frmX.ResultXML[6, clsGlobal._RowNumber];
                }

                // Returns true even when nothing was selected, so the caller shows no second
                // message.
                return true;
            }
        }
        /// <summary>
        /// 초기화버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInitialize_Click(object sender, EventArgs e)
         {
             funInitilaize();
         }
        /// <summary>
         /// 화면 초기화
         /// </summary>
        private void funInitilaize()
        {
            
            // Clears every result field and then the barcode box. Focus goes back there, ready for
            // the next scan.
            txtItemCd.Text = "";
            txtItemNm.Text = "";
            txtQtyInBox.Text = "";
            txtBoxYn.Text = "";
            txtLocCd.Text = "";
            txtLocCdInb.Text = "";
            txtLimitQty.Text = "";
            txtItemBarcode.Text = "";
            txtItemBarcode.Focus();
            txtItemBarcode.SelectAll();
        }
    }
}
