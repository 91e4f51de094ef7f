/*
 * Looks up an item by scanned barcode at a scanned location and shows the item's details and a
 * location status note. Enter in the location box moves to the barcode box, and Enter there runs
 * btnSearch_Click. That method checks both inputs and calls funSearchItem, which posts an XML
 * request through frmXML, picks one result row (asking the user through frmItemSrcResult when
 * there are several), and fills the read-only fields. It then calls funGetNoteContents, which gets
 * output messages from funSRC30501S00_P01 and shows the second one in txtNote.
 * clsGlobal._RowNumber carries the chosen row across the picker dialog, and funInitilaize clears
 * the screen after a failed selection or a reset.
 */
using System;
using System.Windows.Forms;
using TORRERIX.Common;

namespace TORRERIX.Src
{
    public partial class frmSrc30501S00 : Form
    {
        public frmSrc30501S00()
        {
            InitializeComponent();           
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtLocCd_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter acts. An empty location keeps focus here, so the barcode
            // step is not reached by Enter without one.
            if (e.KeyValue != (int)Keys.Enter)
                return;

            if (((TextBox)sender).Text != "")
            {
                this.txtItemBarcode.Focus();
                this.txtItemBarcode.SelectAll();
            }
        }

        private void txtItemBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue != (int)Keys.Enter)
                return;
            
            if (((TextBox)sender).Text != "")
                btnSearch_Click();

            // Focus returns to the location box after every Enter, even when the barcode was empty
            // and no search ran, so the next scan always starts with a location.
            this.txtLocCd.Focus();
            this.txtLocCd.SelectAll();
        }

        /// <summary>
        /// Checks the location first and then the barcode, and makes no server call unless both are
        /// filled. An exception thrown during the lookup is caught and its message is shown instead
        /// of escaping the key handler.
        /// </summary>
        private void btnSearch_Click()
        {
            try
            {

                if (this.txtLocCd.Text == "") 
                {
                    using (MessageBox messageBox = new MessageBox(false, "로케이션을 스캔 또는 입력하여 주십시오."))
                        messageBox.ShowDialog();
                    this.txtLocCd.Focus();
                    this.txtLocCd.SelectAll();
                    return;
                }
                if (this.txtItemBarcode.Text == "") 
                {
                    using (MessageBox messageBox = new MessageBox(false, "상품바코드를 스캔 또는 입력하여 주십시오."))
                        messageBox.ShowDialog();
                    this.txtItemBarcode.Focus();
                    this.txtItemBarcode.SelectAll();
                    return;
                }

                bool isFunSuccess;

                /////////////////////////////////////////////////////////////////////////////
                //상품자료
                isFunSuccess = funSearchItem(clsGlobal._systemID, "SRC40101S00_S01"
                       , new string[] { clsGlobal._centerCD
                                      , clsGlobal._custCD
                                      , this.txtItemBarcode.Text.ToUpper().Trim()});

                // funSearchItem returns false only when the call reports an error or returns no
                // result, so only those cases write the no-data note. No selection and bad input
                // return true and show their own messages.
                if (!isFunSuccess)
                {
                    this.txtNote.Text = "대상자료가 없습니다.";
                    return;
                }
            }
            catch (Exception ex)
            {
                using (MessageBox messageBox = new MessageBox(false, ex.Message.ToString()))
                    messageBox.ShowDialog();                
            }
        }

        /// <summary>
        /// 상품정보
        /// </summary>
        private bool funSearchItem(string as_systemID, string as_sqlID, params string[] as_params)
        {
            using (frmXML XML = new frmXML())
            {
                XML.Call(clsGlobal._addrXML
                                    , "compression=false&request=<request><systemId>" + as_systemID
                                    + "</systemId><sqlId>" + as_sqlID
                                    + "</sqlId><parameterList><parameter>"
                                    + "<P_CENTER_CD>" + as_params[0].Trim()
                                    + "</P_CENTER_CD><P_CUST_CD>" + as_params[1].Trim()
                                    + "</P_CUST_CD><P_BARCODE_ITEM>" + as_params[2].Trim()
                                    + "</P_BARCODE_ITEM>"
                                    + "</parameter></parameterList></request>"
                                    , "전송중...");

                if (XML.RasError) return false;
                if (XML.ResultXML == null) return false;

                // ResultXML is read as [column, row], with row 0 not holding data. For example,
                // three item rows give GetLength(1) = 4, so lnRow = 3. Only code and name (two
                // columns) go to the picker.
                int lnRow, lnCol = 0;
                lnRow = XML.ResultXML.GetLength(1) - 1;
                lnCol = 2;

                // With two or more rows the user picks one. With exactly one row, _RowNumber
                // becomes 1 and that row is used directly. With no rows, GetLength(1) is 1, so
                // lnRow is 0 and the code falls through to the not-selected message.
                if (lnRow > 1)
                {
                    // The picker rows are 0-based, one less than the matching ResultXML row,
                    // because the loop copies ResultXML row i + 1 into slot i.
                    string[,] lstrSeldata = new string[lnCol, lnRow];
                    for (int i = 0; i < lnRow; i++)
                    {
                        lstrSeldata[0, i] = XML.ResultXML[0, i + 1];  //상품코드
                        lstrSeldata[1, i] = XML.ResultXML[1, i + 1];  //상품명
                    }
                    // Reset to 0 before the dialog, so a dialog closed without a choice leaves 0,
                    // and the check below treats that as no selection.
                    clsGlobal._RowNumber = 0;

                    using (frmItemSrcResult arrData = new frmItemSrcResult(lstrSeldata, lnRow, lnCol))
                        arrData.ShowDialog();
                }
                else
                {
                    clsGlobal._RowNumber = lnRow;
                }

                // Returning true here keeps the caller from writing the no-data note. The form is
                // cleared instead, including the location.
                if (clsGlobal._RowNumber == 0)
                {
                    using (MessageBox messageBox = new MessageBox(false, "상품이 선택되지 않았습니다."))
                        messageBox.ShowDialog();
                    funInitilaize();
                    return true;
                }

                // The chosen row is used directly as a ResultXML row index. Columns 0, 1, 2, 3 and
                // 5 are read, and column 4 is not.
                this.txtItemCd.Text = XML.ResultXML[0, clsGlobal._RowNumber];       //상품코드
                this.txtItemNm.Text = XML.ResultXML[1, clsGlobal._RowNumber];       //상품명
                this.txtQtyInBox.Text = XML.ResultXML[2, clsGlobal._RowNumber];     //입수수량
                this.txtBoxYn.Text = XML.ResultXML[3, clsGlobal._RowNumber];        //박스여부
                this.txtStdLocCd.Text = XML.ResultXML[5, clsGlobal._RowNumber];     //기본LOC_CD

                // A row with an empty item code (or an empty location) clears the form instead of
                // requesting location status.
                if (this.txtItemCd.Text == "" || this.txtLocCd.Text == "")
                {
                    using (MessageBox messageBox = new MessageBox(false, "입력 정보가 올바르지 않습니다."))
                        messageBox.ShowDialog();
                    funInitilaize();
                    return true;
                }

                //상품별 로케이션 현황
                funGetNoteContents();

                this.txtLocCd.Focus();
                this.txtLocCd.SelectAll();

                return true;
            }
        }

        /// <summary>
        /// 상품별 로케이션 현황
        /// </summary>
        private void funGetNoteContents()
        {
            string lstrRetVal1 = "";
            string lstrRetVal2 = "";
            
            string[] lstrXml = funSRC30501S00_P01(clsGlobal._systemID
                                                , "SRC40501S00_P01", new string[] { clsGlobal._centerCD, clsGlobal._custCD
                                                                                  , this.txtItemCd.Text.Trim(), this.txtLocCd.Text.Trim() });

            if (lstrXml == null) {
                using (MessageBox messageBox = new MessageBox(false, "상품별로케이션 내역 조회를 실패하였습니다.")) 
                    messageBox.ShowDialog();
                return;
            }
            else if (lstrXml.Length == 3) 
            {
                lstrRetVal1 = lstrXml[0].ToString();
                lstrRetVal2 = lstrXml[1].ToString().Trim();
            }
            else {
                using (MessageBox messageBox = new MessageBox(false, "상품별로케이션 내역 조회를 실패하였습니다.")) 
                    messageBox.ShowDialog();
                return;
            }

            this.txtNote.Text = lstrRetVal2;    
        }

        // 상품별 로케이션 사용현황
        private string[] funSRC30501S00_P01(string as_systemID, string as_sqlID, params string[] as_params)
        {
            using (frmXML XML = new frmXML())
            {
                XML.Call(clsGlobal._addrXML
                    , "compression=false&request=<request><systemId>" + as_systemID
                    + "</systemId><sqlId>" + as_sqlID
                    + "</sqlId><parameterList><parameter>"
                    + "<P_CENTER_CD>" + as_params[0] + "</P_CENTER_CD><P_CUST_CD>" + as_params[1]
                    + "</P_CUST_CD><P_ITEM_CD>" + as_params[2] + "</P_ITEM_CD><P_LOC_CD>" + as_params[3] + "</P_LOC_CD>"
                    + "</parameter></parameterList></request>"
                    , "전송중...");

                if (XML.RasError) return null;
                if (XML.ResultXML == null) return null;

                int lnRow;
                // Here ResultXML is read as [row, column] pairs, with column 0 holding a message
                // id and column 1 its value. The returned array has one slot per row.
                lnRow = XML.ResultXML.GetLength(0);
                string[] lstrRetVal = new string[lnRow];
                string lstrMsgId = "";

                for (int i = 0; lnRow > i; i++)
                {
                    lstrMsgId = XML.ResultXML[i, 0];

                    // O_MSG1, O_MSG2 and O_MSG3 go to slots 0, 1 and 2 whatever their row order.
                    // Other ids are ignored, and slots with no matching id stay null.
                    if (lstrMsgId == "O_MSG1")
                    {
                        lstrRetVal[0] = XML.ResultXML[i, 1];
                    }
                    else if (lstrMsgId == "O_MSG2")
                    {
                        lstrRetVal[1] = XML.ResultXML[i, 1];
                    }
                    else if (lstrMsgId == "O_MSG3")
                    {
                        lstrRetVal[2] = XML.ResultXML[i, 1];
                    }
                }
                return lstrRetVal;
            }
        }

        /// <summary>
        /// 초기화 버튼
        /// </summary>
        private void btnInitialize_Click(object sender, EventArgs e)
        {
            funInitilaize();
        }

        /// <summary>
        /// 화면 초기화
        /// </summary>
        private void funInitilaize()
        {
            this.txtItemCd.Text = "";
            this.txtItemNm.Text = "";
            this.txtQtyInBox.Text = "";
            this.txtBoxYn.Text = "";
            this.txtStdLocCd.Text = "";
            this.txtNote.Text = "";
            this.txtItemBarcode.Text = "";

            this.txtLocCd.Text = "";
            this.txtLocCd.Focus();
            this.txtLocCd.SelectAll();
        }

    }
}
