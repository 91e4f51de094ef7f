/*
 * Runs an incoming-goods check screen in which every server exchange is one frmXML.Call that sends
 * an XML request with a systemId, an sqlId and a parameter list, and gets back a two-dimensional
 * ResultXML grid. The user looks up a supplier by name, which loads that supplier's work numbers
 * for _sysdt. A work number can also be created, after which the list is reloaded. A barcode
 * lookup then fills the item code and name, the production month and day are checked, and the
 * check is submitted with the selected year, work number and quantity. The search pickers return
 * their choice through the shared clsGlobal._RowNumber, and the form's text fields carry state
 * from one step to the next.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TORRERIX.Inb
{
	/// <summary>
	/// Incoming-goods check screen. The user picks a supplier, gets or creates a work number for
	/// today, scans an item, enters the production month and day and a quantity, then submits.
	/// Server calls go through frmXML and are identified by sqlId.
	/// </summary>
	public class frmInb30101I00 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnInitialize;
		private System.Windows.Forms.Button btnConfirm;
		private System.Windows.Forms.Label lblEaQty;
		private System.Windows.Forms.TextBox txtEaQty;
		/// <summary>
		/// Holds the month and day as four characters (MMDD), limited by MaxLength 4. The year is
		/// taken from cboYYYY, not from this box, and the two are joined only when the check is
		/// sent.
		/// </summary>
		private System.Windows.Forms.TextBox txtMadeDate;
		private System.Windows.Forms.Label lblMadeDate;
		private System.Windows.Forms.TextBox txtItemNm;
		/// <summary>
		/// Disabled in the designer, so its text comes only from funSearchItem. funInbScanExe
		/// treats an empty value as no item scanned and sends the value as P_ITEM_CD.
		/// </summary>
		private System.Windows.Forms.TextBox txtItemCd;
		private System.Windows.Forms.Label lblItemCd;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblITEM_BARCODE;
		private System.Windows.Forms.TextBox txtItemBarcode;
		private System.Windows.Forms.PictureBox pictureBox4;
        private Button btnWorkNo;
        private PictureBox pictureBox5;
        /// <summary>
        /// A DropDownList, so its Text is empty unless an item is selected. funInbScanExe and
        /// funGetInbRstList read that empty Text as no work number chosen.
        /// </summary>
        private ComboBox cboWorkNo;
        private Label lblWorkNo;
        /// <summary>
        /// Filled once by funGetYYYY in the constructor. Neither funInitilaize nor
        /// funWorkNoInitilaize touches it, so a chosen year stays selected across resets and
        /// checks.
        /// </summary>
        private ComboBox cboYYYY;
        private Label label2;
        /// <summary>
        /// Disabled, so only funINB30101I00_S02 sets it. It is cleared on reset and before each
        /// supplier lookup, and btnWorkNo_Click refuses to run while it is empty.
        /// </summary>
        private TextBox txtShopCd;
        private TextBox txtShopNm;
        private Button btnConfirmList;
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent must run first, because both calls that follow use the controls it
		/// creates.
		/// </summary>
		public frmInb30101I00()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
            // The year list must be filled before initialising, so that cboYYYY already has a
            // selected year when the user reaches the date field.
            funGetYYYY();
            // Leaves the work-number combo empty and puts focus in the supplier name field. No
            // server call is made until the user presses Enter there.
            this.funInitilaize();
		}


        /// <summary>
        /// Fills the production-year combo with the eight years up to the year of _sysdt and
        /// selects the one matching the first four characters of _sysdt.
        /// </summary>
        private void funGetYYYY()
        {
            // int.Parse on the first four characters of _sysdt throws if they are not digits, and
            // that would stop the form from being built. Starting at year minus 7 and adding eight
            // entries makes the current year the last item, at index 7.
            int liCnt=int.Parse(TORRERIX.Common.clsGlobal._sysdt.Substring(0, 4)) - 7,li=0,liRowNumber=0;
            for (li = 0; li < 8; li++)
            {
                cboYYYY.Items.Add(liCnt.ToString());
                liCnt++;
            }
            // Every item is compared and the last match wins. If nothing matches, liRowNumber
            // stays 0 and the oldest year is selected.
            for (li = 0; li < cboYYYY.Items.Count; li++)
            {
                if (cboYYYY.Items[li].ToString() == TORRERIX.Common.clsGlobal._sysdt.Substring(0, 4))
                {
                    liRowNumber = li;
                }
            }
            cboYYYY.SelectedIndex = liRowNumber;
        }

        /// <summary>
        /// Loads the work numbers for the current supplier and today's _sysdt. The combo is cleared
        /// before the call, so a failed or empty response leaves it empty rather than showing the
        /// previous supplier's numbers.
        /// </summary>
        private void funGetWorkNo()
        {
            // There is no catch here. An exception from Call or from reading ResultXML goes to the
            // caller, and the finally block still disposes obj.
            TORRERIX.frmXML obj = null;

	        try
	        {
                cboWorkNo.Items.Clear();
                obj = new TORRERIX.frmXML();
                // P_SHOP_CD comes from txtShopCd, so a call made before a supplier is chosen sends
                // an empty code.
                obj.Call(TORRERIX.Common.clsGlobal._addrXML,
                        "compression=false&request=<request>" +
                        "<systemId>" + TORRERIX.Common.clsGlobal._systemID + "</systemId>" +
                        "<sqlId>INB30101I00_S01</sqlId>" +
                        "<parameterList><parameter>" +
                        "<P_CENTER_CD>" + TORRERIX.Common.clsGlobal._centerCD + "</P_CENTER_CD>" +
                        "<P_CUST_CD>" + TORRERIX.Common.clsGlobal._custCD + "</P_CUST_CD>" +
                        "<P_SHOP_CD>" + this.txtShopCd.Text.Trim() + "</P_SHOP_CD>" +
                        "<P_ORDER_DATE>" + TORRERIX.Common.clsGlobal._sysdt + "</P_ORDER_DATE>" +
                        "</parameter></parameterList></request>"
                        , "전송중...");
                // Both early returns leave the combo empty because of the clear above, so no
                // earlier work number can stay selected.
                if (obj.RasError) return;
                if (obj.ResultXML == null) return;

                // Cleared again right before refilling, so the combo holds only the values from
                // this response.
                cboWorkNo.Items.Clear();

                // The result is read as a grid whose first column is skipped. The work numbers are
                // taken from row 0, columns 1 onward, so one work number per column.
                int liColCnt = obj.ResultXML.GetLength(1);
                int liRowCnt = obj.ResultXML.GetLength(0);
                string lsResult = "";
                // Starting at 1 skips column 0. For example, with 3 columns this adds the values
                // at [0,1] and [0,2].
                for (int li = 1; li < liColCnt; li++)
                {
                    lsResult = obj.ResultXML[0, li].ToString();
                    cboWorkNo.Items.Add(lsResult);
                }
                // The first work number is selected automatically. funWorkNoInitilaize checks
                // Items.Count afterwards to decide where focus goes.
                if (cboWorkNo.Items.Count > 0)
                {
                    // Selecting index 0 also sets cboWorkNo.Text, which funInbScanExe and
                    // funGetInbRstList read as the chosen work number.
                    cboWorkNo.SelectedIndex = 0;
                }

	        }
	        finally
	        {
	            if(obj!=null) obj.Dispose();
	        }
        }

        //초기화
		private void btnInitialize_Click(object sender, System.EventArgs e)
		{
			// Resets everything, including the supplier code, so a new supplier lookup is needed
			// before a work number can be created or a check can be sent.
			this.funInitilaize();
        }

		//초기화함수
		private void funInitilaize()
		{
            // cboYYYY is left as it is, so the selected production year survives a reset.
            cboWorkNo.Items.Clear();
            txtItemBarcode.Text = "";
            txtItemCd.Text = "";
            txtItemNm.Text = "";
            txtMadeDate.Text = "";
            txtEaQty.Text = "";
            txtShopCd.Text = "";
            txtShopNm.Text = "";
            // Focus goes to the supplier name, because the Enter key there is the first step of
            // the flow.
            txtShopNm.Focus();
            txtShopNm.SelectAll();
		}

        //작업번호초기화함수
        private void funWorkNoInitilaize()
        {
            // Clears only the item, date and quantity fields. The supplier, the work-number list
            // and the year stay, so the next item can be checked under the same work number.
            txtItemBarcode.Text = "";
            txtItemCd.Text = "";
            txtItemNm.Text = "";
            txtMadeDate.Text = "";
            txtEaQty.Text = "";
            // With at least one work number the user can scan straight away. With none, focus goes
            // to the button that creates one.
            if (cboWorkNo.Items.Count > 0)
            {
                txtItemBarcode.Text = "";
                txtItemBarcode.Focus();
                txtItemBarcode.SelectAll(); 
            }
            else
            {
                btnWorkNo.Focus();
            }
        }

        //검수버튼 클릭
        private void btnConfirm_Click(object sender, System.EventArgs e)
        {
            // Enter in the quantity field also reaches funInbScanExe, so the button and the key
            // share one set of checks.
            this.funInbScanExe();
        }

		//입고스캔 실행
        private void funInbScanExe()
        {
            // The checks run in a fixed order. Each failure shows one message, moves focus and
            // returns, so at most one problem is reported per attempt, and the server is called
            // only when every check passes.
            string lsMSG1 = "";
            string lsMSG2 = "";
            if (cboWorkNo.Text == "")
            {
                TORRERIX.Common.clsCmnFunc.BeepErr();
                TORRERIX.MessageBox obj = new MessageBox(false, "작업번호가 선택되지 않았습니다.");
                try
                {
                    obj.ShowDialog();
                }
                finally
                {
                    if (obj != null) obj.Dispose();
                }
                cboWorkNo.Focus();
                return;
            }
            // funGetYYYY selects an item in the constructor and the shown code never clears this
            // combo, so this branch is reached only if cboYYYY has no selection.
            if (cboYYYY.Text == "")
            {
                TORRERIX.MessageBox obj = new MessageBox(false, "생산년도가 없습니다.");
                try
                {
                    obj.ShowDialog();
                }
                finally
                {
                    if (obj != null) obj.Dispose();
                }
                txtItemBarcode.Focus();
                return;
            }
            // txtItemCd is disabled, so it stays empty until a barcode lookup has picked an item.
            // A typed barcode alone does not pass this check.
            if (txtItemCd.Text == "")
            {
                TORRERIX.MessageBox obj = new MessageBox(false, "상품 바코드들 스캔하십시오.");
                try
                {
                    obj.ShowDialog();
                }
                finally
                {
                    if (obj != null) obj.Dispose();
                }
                txtItemBarcode.Focus();
                return;
            }
            if (txtMadeDate.Text == "")
            {
                TORRERIX.MessageBox obj = new MessageBox(false, "생산일자를 입력하십시오.");
                try
                {
                    obj.ShowDialog();
                }
                finally
                {
                    if (obj != null) obj.Dispose();
                }
                txtMadeDate.Focus();
                return;
            }
            // The field's MaxLength is 4, but fewer digits can still be typed, so the length is
            // checked again here before Substring is called.
            if (txtMadeDate.Text.Length != 4)
            {
                TORRERIX.MessageBox obj = new MessageBox(false, "생산월일은 네자리로 입력하십시오.(MMDD)");
                try
                {
                    obj.ShowDialog();
                }
                finally
                {
                    if (obj != null) obj.Dispose();
                }
                txtMadeDate.Focus();
                txtMadeDate.SelectAll();
                return;
            }
            // The quantity text is not parsed or range-checked here. Whatever txtEaQty holds, up
            // to its MaxLength of 10, is sent as P_INB_QTY.
            if (txtEaQty.Text == "")
            {
                TORRERIX.MessageBox obj = new MessageBox(false, "검수수량을 입력하십시오.");
                try
                {
                    obj.ShowDialog();
                }
                finally
                {
                    if (obj != null) obj.Dispose();
                }
                txtEaQty.Focus();
                return;
            }

            int liMM = 0;
            int liDD = 0;

            // Both halves are parsed only after the length check. Only digits, backspace and Enter
            // are let through on typed input. For example, "0312" gives month 3 and day 12.
            liMM = int.Parse(txtMadeDate.Text.Substring(0, 2));
            liDD = int.Parse(txtMadeDate.Text.Substring(2, 2));


            // Only the ranges 1 to 12 and 1 to 31 are checked here. The day is not compared with
            // the length of the month.
            if ((liMM > 12 || liMM < 1) || (liDD > 31 || liDD < 1))
            {
                TORRERIX.MessageBox obj = new MessageBox(false, "생산일자 형식이 잘못되었습니다.");
                try
                {
                    obj.ShowDialog();
                }
                finally
                {
                    if (obj != null) obj.Dispose();
                }
                txtMadeDate.Focus();
                txtMadeDate.SelectAll();
                return;
            }
            // The arguments fill as_params in the order the request expects: center, customer,
            // order date, work number, item, quantity, production date, user.
            string[] lsStr = funINB30101I00_P02
                                (
				                TORRERIX.Common.clsGlobal._systemID,
				                "INB30101I00_P02",
                                TORRERIX.Common.clsGlobal._centerCD,
				                TORRERIX.Common.clsGlobal._custCD,
				                TORRERIX.Common.clsGlobal._sysdt,
				                cboWorkNo.Text.Trim(), //작업번호
				                txtItemCd.Text,
                                txtEaQty.Text,
                                cboYYYY.Text.Trim() + txtMadeDate.Text.Trim(),
				                TORRERIX.Common.clsGlobal._userID
			                    );

            // A null reply, from a transport error or a missing grid, is reported as a general
            // failure with an error beep, and the entered values stay in place.
            if (lsStr == null)
            {
                TORRERIX.Common.clsCmnFunc.BeepErr();
                TORRERIX.MessageBox obj = new MessageBox(false, "입고검수를 실패하였습니다.");
                try
                {
                    obj.ShowDialog();
                }
                finally
                {
                    if (obj != null) obj.Dispose();
                }
                return;
            }
            // A usable reply has exactly three O_MSG rows. The first is the status and the second
            // is the message shown when the status is not "OK".
            if (lsStr.Length == 3)
            {
                // lsMSG2 is trimmed because it is shown as message text. lsMSG1 is compared with
                // "OK" as it came back, so a padded status would not match.
                lsMSG1 = lsStr[0].ToString();
                lsMSG2 = lsStr[1].ToString().Trim();
            }
            else
            {
                TORRERIX.Common.clsCmnFunc.BeepErr();
                TORRERIX.MessageBox obj = new MessageBox(false, "입고검수를 실패하였습니다.");
                try
                {
                    obj.ShowDialog();
                }
                finally
                {
                    if (obj != null) obj.Dispose();
                }
                return;
            }
            // Any status other than "OK" shows the server's own message and keeps every field, so
            // the user can correct the input and resubmit.
            if (lsMSG1 != "OK")
            {
                TORRERIX.Common.clsCmnFunc.BeepErr();
                TORRERIX.MessageBox obj = new MessageBox(false, lsMSG2);
                try
                {
                    obj.ShowDialog();
                }
                finally
                {
                    if (obj != null) obj.Dispose();
                }
                return;
            }
            // Only this success path clears the item fields, through funWorkNoInitilaize below.
            TORRERIX.MessageBox obj2 = new MessageBox(false, "정상 처리되었습니다.");
            try
            {
                obj2.ShowDialog();
            }
            finally
            {
                if (obj2 != null) obj2.Dispose();
            }
            this.funWorkNoInitilaize();
        }

        /// <summary>
        /// Sends the inbound-check request. Returns null on a transport error or an empty result.
        /// Otherwise returns an array sized by the number of result rows, in which each O_MSGn
        /// value is placed at index n-1.
        /// </summary>
        private string[] funINB30101I00_P02(string as_systemID, string as_sqlID, params string[] as_params)
        {
            // Reads eight values from as_params by position into the request. The parameter tag
            // names come from this string, not from the caller.
            TORRERIX.frmXML obj = null;
            try
            {
                obj = new TORRERIX.frmXML();
                obj.Call(TORRERIX.Common.clsGlobal._addrXML,
                            "compression=false&request=<request>" +
                            "<systemId>" + as_systemID + "</systemId>" +
                            "<sqlId>" + as_sqlID + "</sqlId>" +
                            "<parameterList><parameter>" +
                            "<P_CENTER_CD>"     + as_params[0] + "</P_CENTER_CD>" +
                            "<P_CUST_CD>"       + as_params[1] + "</P_CUST_CD>" +
                            "<P_ORDER_DATE>"    + as_params[2] + "</P_ORDER_DATE>" +
                            "<P_ORDER_NO>"      + as_params[3] + "</P_ORDER_NO>" +
                            "<P_ITEM_CD>"       + as_params[4] + "</P_ITEM_CD>" +
                            "<P_INB_QTY>"       + as_params[5] + "</P_INB_QTY>" +
                            "<P_MADE_DATE>"     + as_params[6] + "</P_MADE_DATE>" +
                            "<P_USER_ID>"       + as_params[7] + "</P_USER_ID>" +
                            "</parameter></parameterList></request>"
                            , "전송중...");
                // Both checks return before any grid access, so the caller sees null for a failed
                // call and for a missing grid alike.
                if (obj.RasError) return null;
                if (obj.ResultXML == null) return null;

                // Each result row is a name/value pair, with the name in column 0 and the value in
                // column 1. The array length equals the row count, so O_MSG3 would not fit if
                // fewer than three rows came back. Callers only accept length 3.
                int liCnt = obj.ResultXML.GetLength(0);
                string[] _rtStr = new string[liCnt];

                string lsMsg = "";
                // Rows whose name is not O_MSG1 to O_MSG3 are skipped but still count toward the
                // array length. For example, the rows O_MSG2, O_MSG1, O_MSG3 in that order still
                // give their values at indices 1, 0 and 2.
                for (int li = 0; li < liCnt; li++)
                {
                    lsMsg = obj.ResultXML[li, 0];
                    if (lsMsg == "O_MSG1")
                    {
                        _rtStr[0] = obj.ResultXML[li, 1];
                    }
                    else if (lsMsg == "O_MSG2")
                    {
                        _rtStr[1] = obj.ResultXML[li, 1];
                    }
                    else if (lsMsg == "O_MSG3")
                    {
                        _rtStr[2] = obj.ResultXML[li, 1];
                    }
                }
                return _rtStr;
            }
            finally
            {
                if (obj != null) obj.Dispose();
            }
        }

        /// <summary>
        /// Handled is left false for accepted keys, so digits and backspace still change the text
        /// as usual.
        /// </summary>
        private void txtEaQty_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            MessageBox objMsg;
            // Digits, backspace and Enter are let through. Enter submits the check directly from
            // the quantity field. Any other key is swallowed and a message is shown.
            if (char.IsDigit(e.KeyChar) || e.KeyChar == Convert.ToInt32(Keys.Back) || e.KeyChar == (char)Keys.Enter)	//숫자 입력일경우 || 백스페이스 일경우 || 엔터키 입력일경우
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    funInbScanExe();   //검수 펑션 호출
                }
            }
            else
            {
                // Setting Handled keeps the character from being added to the text box, so a typed
                // letter or sign does not appear in the quantity.
                e.Handled = true;
                objMsg = new MessageBox(false, "숫자만 입력하실 수 있습니다.");
                try
                {
                    objMsg.ShowDialog();
                }
                finally
                {
                    if (objMsg != null) objMsg.Dispose();
                }
            }
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            // Closes the form without clearing fields or sending anything.
            Close();
        }

        //상품바코드
        private void txtItemBarcode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // A scanner sends Enter after the barcode. An empty field is ignored here.
            if (e.KeyValue == (int)Keys.Enter)
            {
                // The handler uses KeyDown rather than KeyPress, so the characters of a barcode
                // are not filtered. Only Enter, with some text present, starts the lookup.
                if (((TextBox)sender).Text != "")
                {
                    funItemBarCodeScan();
                }
            }
        }

        /// <summary>
        /// Looks up the scanned barcode. On success, focus moves to the production date. On no
        /// match, the barcode is selected for a rescan. Exceptions from the lookup are shown as a
        /// message instead of propagating.
        /// </summary>
        private void funItemBarCodeScan()
        {
            // The try block wraps the whole lookup, so an exception from funSearchItem, including
            // one raised while its picker is open, ends as a message box instead of leaving this
            // handler.
            MessageBox objMsg;
            try
            {
                if (txtItemBarcode.Text == "")
                {
                    objMsg = new MessageBox(false, "상품바코드를 스캔 또는 입력하여 주십시오.");
                    try
                    {
                        objMsg.ShowDialog();
                    }
                    finally
                    {
                        if (objMsg != null) objMsg.Dispose();
                    }
                    txtItemBarcode.Focus();
                    txtItemBarcode.SelectAll();
                    return;
                }
                else
                {
                    // The barcode is passed untrimmed. funSearchItem trims each parameter before
                    // it builds the request.
                    bool lbCheckFlag = this.funSearchItem(
                                                        TORRERIX.Common.clsGlobal._systemID,
                                                        "SRC30101S00_S01",
                                                        TORRERIX.Common.clsGlobal._centerCD,
                                                        TORRERIX.Common.clsGlobal._custCD,
                                                        txtItemBarcode.Text);
                    // False here means a transport error or no result grid, and both are shown to
                    // the user as no data.
                    if (!lbCheckFlag)
                    {
                        objMsg = new MessageBox(false, "대상자료가 없습니다.");
                        try
                        {
                            objMsg.ShowDialog();
                        }
                        finally
                        {
                            if (objMsg != null) objMsg.Dispose();
                        }
                        txtItemBarcode.Focus();
                        txtItemBarcode.SelectAll();
                        return;
                    }
                    // No item picked: funWorkNoInitilaize has put focus back for a rescan.
                    if (txtItemCd.Text == "") return;
                    // Focus moves to the date only when an item code was filled in, so month and
                    // day are entered next.
                    txtMadeDate.Focus();
                    txtMadeDate.SelectAll();
                }
            }
            catch (Exception e)
            {
                objMsg = new MessageBox(false, e.Message.ToString());
                try
                {
                    objMsg.ShowDialog();
                }
                finally
                {
                    if (objMsg != null) objMsg.Dispose();
                }
            }
        }

        /// <summary>
        /// Searches items by barcode through SRC30101S00_S01 and puts the chosen item's code and
        /// name into the screen. Returns false only on a transport error or an empty result. It
        /// also returns true when no item was chosen.
        /// </summary>
        private bool funSearchItem(string as_systemID, string as_sqlID, params string[] as_params)
        {
            // Reads three values from as_params by position: center, customer and barcode.
            TORRERIX.frmXML obj = null;
            try
            {
                obj = new TORRERIX.frmXML();
                obj.Call(TORRERIX.Common.clsGlobal._addrXML,
                    "compression=false&request=<request>" +
                    "<systemId>" + as_systemID + "</systemId>" +
                    "<sqlId>" + as_sqlID + "</sqlId>" +
                    "<parameterList><parameter>" +
                    "<P_CENTER_CD>" + as_params[0].Trim() + "</P_CENTER_CD>" +
                    "<P_CUST_CD>" + as_params[1].Trim() + "</P_CUST_CD>" +
                    "<P_BARCODE_ITEM>" + as_params[2].Trim() + "</P_BARCODE_ITEM>" +
                    "</parameter></parameterList></request>"
                    , "전송중...");
                if (obj.RasError) return false;
                if (obj.ResultXML == null) return false;

                // Column 0 of the result is skipped, so liColCnt is the number of candidate items.
                // Row 0 holds codes and row 1 holds names.
                int liColCnt = obj.ResultXML.GetLength(1) - 1;
                int liHeader = 2;
                // With more than one candidate the user picks one in frmItemSrcResult. The pick
                // comes back through the shared clsGlobal._RowNumber, which is reset to 0 first so
                // that a cancelled dialog counts as no selection.
                if (liColCnt > 1)
                {
                    // lsRemark is a copy without column 0, so the picker sees the candidates at
                    // indices 0 to liColCnt minus 1.
                    string[,] lsRemark = new string[2, liColCnt];

                    for (int li = 0; li < liColCnt; li++)
                    {
                        lsRemark[0, li] = obj.ResultXML[0, li + 1];
                        lsRemark[1, li] = obj.ResultXML[1, li + 1];
                    }
                    TORRERIX.Common.clsGlobal._RowNumber = 0;
                    // liHeader matches the two rows copied into lsRemark for each candidate.
                    TORRERIX.Common.frmItemSrcResult frmResult = new TORRERIX.Common.frmItemSrcResult(lsRemark, liColCnt, liHeader);
                    try
                    {
                        frmResult.ShowDialog();
                    }
                    finally
                    {
                        if (frmResult != null) frmResult.Dispose();
                    }
                }
                else
                {
                    // With exactly one candidate this sets _RowNumber to 1, the first data column.
                    // With no candidate it sets it to 0, which is handled below as nothing
                    // selected.
                    TORRERIX.Common.clsGlobal._RowNumber = liColCnt;
                }
                // Zero covers both the no-candidate case and a pick that left _RowNumber
                // unchanged. The item fields stay empty, so funItemBarCodeScan sees no item code
                // and stops.
                if (TORRERIX.Common.clsGlobal._RowNumber == 0)
                {
                    TORRERIX.MessageBox objMsg = new TORRERIX.MessageBox(false, "상품이 선택되지 않았습니다.");
                    try
                    {
                        objMsg.ShowDialog();
                    }
                    finally
                    {
                        if (objMsg != null) objMsg.Dispose();
                    }
                    funWorkNoInitilaize();
                }
                else
                {
                    // _RowNumber is a column index into the full result, which includes the
                    // skipped column 0. That is why no offset is applied here.
                    txtItemCd.Text = obj.ResultXML[0, TORRERIX.Common.clsGlobal._RowNumber];
                    txtItemNm.Text = obj.ResultXML[1, TORRERIX.Common.clsGlobal._RowNumber];
                }
                // true is returned whether or not an item was chosen. Callers tell the cases apart
                // by whether txtItemCd was filled.
                return true;
            }
            finally
            {
                if (obj != null) obj.Dispose();
            }
        }

        /// <summary>
        /// Creates a work number for the selected supplier and today's date through
        /// INB30101I00_P01. A supplier code is required, and it is only filled in by the supplier
        /// lookup.
        /// </summary>
        private void btnWorkNo_Click(object sender, EventArgs e)
        {
            // lsMSG1 and lsMSG2 hold the status and message from the reply, as in funInbScanExe.
            string lsMSG1 = "";
            string lsMSG2 = "";

            if (txtShopCd.Text == "")
            {
                TORRERIX.MessageBox objMsg = new MessageBox(false, "입고처를 선택해 주십시오.");
                try
                {
                    objMsg.ShowDialog();
                }
                finally
                {
                    if (objMsg != null) objMsg.Dispose();
                }
                txtShopNm.Focus();
                txtShopNm.SelectAll();
                return;
            }

            // The parameter order is center, customer, date, supplier and user, which matches the
            // indices that funINB30101I00_P01 reads.
            string[] lsStr = funINB30101I00_P01
                                (
                                TORRERIX.Common.clsGlobal._systemID,
                                "INB30101I00_P01",
                                TORRERIX.Common.clsGlobal._centerCD,
                                TORRERIX.Common.clsGlobal._custCD,
                                TORRERIX.Common.clsGlobal._sysdt,
                                this.txtShopCd.Text.Trim(),//입고처 변수명
                                TORRERIX.Common.clsGlobal._userID
                                );

            if (lsStr == null)
            {
                TORRERIX.MessageBox obj = new MessageBox(false, "작업번호 생성을 실패하였습니다.");
                try
                {
                    obj.ShowDialog();
                }
                finally
                {
                    if (obj != null) obj.Dispose();
                }
                return;
            }
            // The reply uses the same three-row O_MSG layout as the inbound check. Only status
            // "OK" is treated as success.
            if (lsStr.Length == 3)
            {
                lsMSG1 = lsStr[0].ToString();
                lsMSG2 = lsStr[1].ToString().Trim();
            }
            else
            {
                TORRERIX.MessageBox obj = new MessageBox(false, "작업번호 생성을 실패하였습니다.");
                try
                {
                    obj.ShowDialog();
                }
                finally
                {
                    if (obj != null) obj.Dispose();
                }
                return;
            }
            // Unlike funInbScanExe, the failure paths here show their message without the error
            // beep.
            if (lsMSG1 != "OK")
            {
                TORRERIX.MessageBox obj = new MessageBox(false, lsMSG2);
                try
                {
                    obj.ShowDialog();
                }
                finally
                {
                    if (obj != null) obj.Dispose();
                }
                return;
            }
            TORRERIX.MessageBox obj2 = new MessageBox(false, "정상 처리되었습니다.");
            try
            {
                obj2.ShowDialog();
            }
            finally
            {
                if (obj2 != null) obj2.Dispose();
            }

            // The list is reloaded first, because funWorkNoInitilaize decides focus from the
            // number of work numbers in the combo.
            this.funGetWorkNo();
            this.funWorkNoInitilaize();

        }

        /// <summary>
        /// Sends the work-number creation request. Its result handling matches funINB30101I00_P02:
        /// null on error or an empty result, otherwise O_MSG1 to O_MSG3 at indices 0 to 2.
        /// </summary>
        private string[] funINB30101I00_P01(string as_systemID, string as_sqlID, params string[] as_params)
        {
            // Reads five values from as_params by position: center, customer, date, supplier code
            // and user.
            TORRERIX.frmXML obj = null;
            try
            {
                obj = new TORRERIX.frmXML();
                obj.Call(TORRERIX.Common.clsGlobal._addrXML,
                            "compression=false&request=<request>" +
                            "<systemId>" + as_systemID + "</systemId>" +
                            "<sqlId>" + as_sqlID + "</sqlId>" +
                            "<parameterList><parameter>" +
                            "<P_CENTER_CD>" + as_params[0] + "</P_CENTER_CD>" +
                            "<P_CUST_CD>" + as_params[1] + "</P_CUST_CD>" +
                            "<P_ORDER_DATE>" + as_params[2] + "</P_ORDER_DATE>" +
                            "<P_SHOP_CD>" + as_params[3] + "</P_SHOP_CD>" +
                            "<P_USER_ID>" + as_params[4] + "</P_USER_ID>" +
                            "</parameter></parameterList></request>"
                            , "전송중...");
                if (obj.RasError) return null;
                if (obj.ResultXML == null) return null;

                // The array is sized by the row count, so only a reply with three rows gives the
                // length that btnWorkNo_Click accepts.
                int liCnt = obj.ResultXML.GetLength(0);
                string[] _rtStr = new string[liCnt];

                string lsMsg = "";
                for (int li = 0; li < liCnt; li++)
                {
                    lsMsg = obj.ResultXML[li, 0];
                    if (lsMsg == "O_MSG1")
                    {
                        _rtStr[0] = obj.ResultXML[li, 1];
                    }
                    else if (lsMsg == "O_MSG2")
                    {
                        _rtStr[1] = obj.ResultXML[li, 1];
                    }
                    else if (lsMsg == "O_MSG3")
                    {
                        _rtStr[2] = obj.ResultXML[li, 1];
                    }
                }
                return _rtStr;
            }
            finally
            {
                if (obj != null) obj.Dispose();
            }
        }

        //생산일자 엔터키 입력
        private void txtMadeDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            MessageBox objMsg;
            int liMM = 0;
            int liDD = 0;
            // This repeats the length and range checks from funInbScanExe, so Enter only moves on
            // to the quantity when the date is acceptable. The check is done again at submit
            // because focus can reach the button without passing through here.
            if (char.IsDigit(e.KeyChar) || e.KeyChar == Convert.ToInt32(Keys.Back) || e.KeyChar == (char)Keys.Enter)	//숫자 입력일경우 || 백스페이스 일경우 || 엔터키 입력일경우
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (txtMadeDate.Text.Length != 4)
                    {
                        objMsg = new MessageBox(false, "생산월일은 네자리로 입력하십시오.(MMDD)");
                        try
                        {
                            objMsg.ShowDialog();
                        }
                        finally
                        {
                            if (objMsg != null) objMsg.Dispose();
                        }
                        txtMadeDate.Focus();
                        txtMadeDate.SelectAll();
                        return;
                    }

                    // Parsing is reached only with exactly four characters, and only digits can be
                    // typed, so "1205" gives month 12 and day 5.
                    liMM = int.Parse(txtMadeDate.Text.Substring(0, 2));
                    liDD = int.Parse(txtMadeDate.Text.Substring(2, 2));


                    if ((liMM > 12 || liMM < 1) || (liDD > 31 || liDD < 1))
                    {
                        objMsg = new MessageBox(false, "생산일자 형식이 잘못되었습니다.");
                        try
                        {
                            objMsg.ShowDialog();
                        }
                        finally
                        {
                            if (objMsg != null) objMsg.Dispose();
                        }
                        txtMadeDate.Focus();
                        txtMadeDate.SelectAll();
                        return;
                    }
                    // Only a valid date moves focus on to the quantity. Every failure returns
                    // earlier and leaves the date text selected for retyping.
                    txtEaQty.Focus();
                    txtEaQty.SelectAll();
                }
            }
            else
            {
                // Same filter as the quantity field: the key is dropped and a message explains
                // that only digits are allowed.
                e.Handled = true;
                objMsg = new MessageBox(false, "숫자만 입력하실 수 있습니다.");
                try
                {
                    objMsg.ShowDialog();
                }
                finally
                {
                    if (objMsg != null) objMsg.Dispose();
                }
            }

        }

        /// <summary>
        /// Looks up the supplier from the text typed in the name field and then loads its work
        /// numbers. Exceptions are shown as a message.
        /// </summary>
        private void funGetShopInfo()
        {
            MessageBox objMsg;
            try
            {
                // The previous supplier and its work numbers go first, so that a look-up with no
                // match or no pick leaves none to check under.
                txtShopCd.Text = "";
                cboWorkNo.Items.Clear();
                // The name-field text is trimmed and sent as the search value. An empty name is
                // sent as an empty value and left to the server.
                bool lbCheckFlag = this.funINB30101I00_S02(
                                                    TORRERIX.Common.clsGlobal._systemID,
                                                    "INB30101I00_S02",
                                                    TORRERIX.Common.clsGlobal._custCD,
                                                    this.txtShopNm.Text.Trim());
                // False comes only from a transport error or a missing grid. The work-number combo
                // has already been cleared above, so nothing stale stays selectable.
                if (!lbCheckFlag)
                {
                    objMsg = new MessageBox(false, "대상자료가 없습니다.");
                    try
                    {
                        objMsg.ShowDialog();
                    }
                    finally
                    {
                        if (objMsg != null) objMsg.Dispose();
                    }
                    txtShopNm.Focus();
                    txtShopNm.SelectAll();
                    return;
                }
               // Runs whenever the lookup returns true, including when the user picked no
               // supplier. In that case txtShopCd is empty.
               this.funGetWorkNo();
               // Focus ends in the barcode field no matter where funWorkNoInitilaize put it inside
               // the lookup, because this line runs after it.
               txtItemBarcode.Focus();
               txtItemBarcode.SelectAll();
            }
            catch (Exception e)
            {
                objMsg = new MessageBox(false, e.Message.ToString());
                try
                {
                    objMsg.ShowDialog();
                }
                finally
                {
                    if (objMsg != null) objMsg.Dispose();
                }
            }
        }

        /// <summary>
        /// Searches suppliers through INB30101I00_S02, using the name-field text sent as P_SHOP_CD.
        /// It uses the same column-per-record layout and _RowNumber selection as funSearchItem,
        /// with frmInb30102S00 as the picker.
        /// </summary>
        private bool funINB30101I00_S02(string as_systemID, string as_sqlID, params string[] as_params)
        {
            // Reads two values from as_params by position: the customer code and the search text.
            TORRERIX.frmXML obj = null;
            try
            {
                obj = new TORRERIX.frmXML();
                obj.Call(TORRERIX.Common.clsGlobal._addrXML,
                    "compression=false&request=<request>" +
                    "<systemId>" + as_systemID + "</systemId>" +
                    "<sqlId>" + as_sqlID + "</sqlId>" +
                    "<parameterList><parameter>" +
                    "<P_CUST_CD>" + as_params[0].Trim() + "</P_CUST_CD>" +
                    "<P_SHOP_CD>" + as_params[1].Trim() + "</P_SHOP_CD>" +
                    "</parameter></parameterList></request>"
                    , "전송중...");
                if (obj.RasError) return false;
                if (obj.ResultXML == null) return false;

                int liColCnt = obj.ResultXML.GetLength(1) - 1;
                int liHeader = 2;
                // The picker is shown only for two or more matches. A single match is taken as
                // column 1 without asking the user.
                if (liColCnt > 1)
                {
                    string[,] lsRemark = new string[2, liColCnt];

                    for (int li = 0; li < liColCnt; li++)
                    {
                        lsRemark[0, li] = obj.ResultXML[0, li + 1];
                        lsRemark[1, li] = obj.ResultXML[1, li + 1];
                    }
                    TORRERIX.Common.clsGlobal._RowNumber = 0;
                    frmInb30102S00 frmShopCdSrcResult = new frmInb30102S00(lsRemark, liColCnt, liHeader);
                    try
                    {
                        frmShopCdSrcResult.ShowDialog();
                    }
                    finally
                    {
                        if (frmShopCdSrcResult != null) frmShopCdSrcResult.Dispose();
                    }
                }
                else
                {
                    // With no match, liColCnt is 0, so _RowNumber becomes 0 and the no-selection
                    // branch runs. With one match it becomes 1, the first data column.
                    TORRERIX.Common.clsGlobal._RowNumber = liColCnt;
                }
                if (TORRERIX.Common.clsGlobal._RowNumber == 0)
                {
                    TORRERIX.MessageBox objMsg = new TORRERIX.MessageBox(false, "입고처가 선택되지 않았습니다.");
                    try
                    {
                        objMsg.ShowDialog();
                    }
                    finally
                    {
                        if (objMsg != null) objMsg.Dispose();
                    }
                    funWorkNoInitilaize();
                }
                else
                {
                    // Both the code and the name are replaced, so the name field then shows the
                    // supplier name from the grid instead of the typed search text.
                    txtShopCd.Text = obj.ResultXML[0, TORRERIX.Common.clsGlobal._RowNumber];
                    txtShopNm.Text = obj.ResultXML[1, TORRERIX.Common.clsGlobal._RowNumber];
                }
                return true;
            }
            finally
            {
                if (obj != null) obj.Dispose();
            }
        }

        private void txtShopNm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter starts the lookup. Other keys are left to the text box, so any text can
            // be typed as the search value.
            if (e.KeyChar == (char)Keys.Enter)
            {
                funGetShopInfo();
            }
        }

        private void btnConfirmList_Click(object sender, EventArgs e)
        {
            // Opens the list of checks for the selected work number. Apart from focus, nothing on
            // the form is changed.
            this.funGetInbRstList();
        }

        /// <summary>
        /// Shows the checks already recorded under the selected work number for today. A work
        /// number must be chosen first.
        /// </summary>
        private void funGetInbRstList()
        {
            MessageBox objMsg;
            try
            {
                if (cboWorkNo.Text == "")
                {
                    objMsg = new MessageBox(false, "작업번호가 선택되지 않았습니다.");
                    try
                    {
                        objMsg.ShowDialog();
                    }
                    finally
                    {
                        if (objMsg != null) objMsg.Dispose();
                    }
                    cboWorkNo.Focus();
                    return;
                }

                // Sends center, customer, _sysdt and the selected work number, so only today's
                // checks under that number are listed.
                bool lbCheckFlag = this.funINB30101I00_S03(
                                                    TORRERIX.Common.clsGlobal._systemID,
                                                    "INB30101I00_S03",
					                                TORRERIX.Common.clsGlobal._centerCD,
                                                    TORRERIX.Common.clsGlobal._custCD,
                                                    TORRERIX.Common.clsGlobal._sysdt,
                                                    cboWorkNo.Text.Trim());
                if (!lbCheckFlag)
                {
                    objMsg = new MessageBox(false, "대상자료가 없습니다.");
                    try
                    {
                        objMsg.ShowDialog();
                    }
                    finally
                    {
                        if (objMsg != null) objMsg.Dispose();
                    }
                    // After a transport error focus returns to the supplier name field. After the
                    // list or the no-records message it goes to the barcode field.
                    txtShopNm.Focus();
                    txtShopNm.SelectAll();
                    return;
                }
                txtItemBarcode.Focus();
                txtItemBarcode.SelectAll();
            }
            catch (Exception e)
            {
                objMsg = new MessageBox(false, e.Message.ToString());
                try
                {
                    objMsg.ShowDialog();
                }
                finally
                {
                    if (objMsg != null) objMsg.Dispose();
                }
            }
        }

        /// <summary>
        /// Fetches the recorded checks through INB30101I00_S03 and shows them in frmInb30103S00
        /// with four rows per record. Unlike the searches, even a single record opens the list. An
        /// empty result shows a message and still returns true.
        /// </summary>
        private bool funINB30101I00_S03(string as_systemID, string as_sqlID, params string[] as_params)
        {
            // Reads four values from as_params by position: center, customer, date and work
            // number.
            TORRERIX.frmXML obj = null;
            try
            {
                obj = new TORRERIX.frmXML();
                obj.Call(TORRERIX.Common.clsGlobal._addrXML,
                    "compression=false&request=<request>" +
                    "<systemId>" + as_systemID + "</systemId>" +
                    "<sqlId>" + as_sqlID + "</sqlId>" +
                    "<parameterList><parameter>" +
                    "<P_CENTER_CD>" + as_params[0].Trim() + "</P_CENTER_CD>" +
                    "<P_CUST_CD>" + as_params[1].Trim() + "</P_CUST_CD>" +
                    "<P_ORDER_DATE>" + as_params[2].Trim() + "</P_ORDER_DATE>" +
                    "<P_ORDER_NO>" + as_params[3].Trim() + "</P_ORDER_NO>" +
                    "</parameter></parameterList></request>"
                    , "전송중...");
                if (obj.RasError) return false;
                if (obj.ResultXML == null) return false;

                // Column 0 is skipped as in the other searches, so liColCnt is the number of
                // records. Rows 0 to 3 are passed through as they are.
                int liColCnt = obj.ResultXML.GetLength(1) - 1;
                int liHeader = 4;
                // A grid with only column 0 gives liColCnt 0, and one with no columns gives minus
                // 1. Both show the no-records message instead of the list.
                if (liColCnt > 0)
                {
                    string[,] lsRemark = new string[4, liColCnt];

                    for (int li = 0; li < liColCnt; li++)
                    {
                        lsRemark[0, li] = obj.ResultXML[0, li + 1];
                        lsRemark[1, li] = obj.ResultXML[1, li + 1];
                        lsRemark[2, li] = obj.ResultXML[2, li + 1];
                        lsRemark[3, li] = obj.ResultXML[3, li + 1];
                    }
                    // liHeader of 4 matches the four rows copied for each record into lsRemark.
                    frmInb30103S00 frmInbRstList = new frmInb30103S00(lsRemark, liColCnt, liHeader);
                    try
                    {
                        frmInbRstList.ShowDialog();
                    }
                    finally
                    {
                        if (frmInbRstList != null) frmInbRstList.Dispose();
                    }
                }
                else
                {
                    TORRERIX.MessageBox objMsg = new TORRERIX.MessageBox(false, "입고검수 작업내역이 존재하지 않습니다.");
                    try
                    {
                        objMsg.ShowDialog();
                    }
                    finally
                    {
                        if (objMsg != null) objMsg.Dispose();
                    }
                }
                // Returning true after the no-records message keeps funGetInbRstList from also
                // showing its own no-data message.
                return true;
            }
            finally
            {
                if (obj != null) obj.Dispose();
            }
        }

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only when the call comes with disposing true. base.Dispose
			// runs in both cases.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInb30101I00));
            this.btnInitialize = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.lblEaQty = new System.Windows.Forms.Label();
            this.txtEaQty = new System.Windows.Forms.TextBox();
            this.txtMadeDate = new System.Windows.Forms.TextBox();
            this.lblMadeDate = new System.Windows.Forms.Label();
            this.txtItemNm = new System.Windows.Forms.TextBox();
            this.txtItemCd = new System.Windows.Forms.TextBox();
            this.lblItemCd = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblITEM_BARCODE = new System.Windows.Forms.Label();
            this.txtItemBarcode = new System.Windows.Forms.TextBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnWorkNo = new System.Windows.Forms.Button();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.cboWorkNo = new System.Windows.Forms.ComboBox();
            this.lblWorkNo = new System.Windows.Forms.Label();
            this.cboYYYY = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtShopCd = new System.Windows.Forms.TextBox();
            this.txtShopNm = new System.Windows.Forms.TextBox();
            this.btnConfirmList = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnInitialize
            // 
            this.btnInitialize.BackColor = System.Drawing.Color.White;
            this.btnInitialize.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnInitialize.Location = new System.Drawing.Point(3, 256);
            this.btnInitialize.Name = "btnInitialize";
            this.btnInitialize.Size = new System.Drawing.Size(70, 26);
            this.btnInitialize.TabIndex = 102;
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
            this.btnConfirm.TabIndex = 97;
            this.btnConfirm.Text = "검  수";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // lblEaQty
            // 
            this.lblEaQty.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblEaQty.Location = new System.Drawing.Point(17, 231);
            this.lblEaQty.Name = "lblEaQty";
            this.lblEaQty.Size = new System.Drawing.Size(56, 15);
            this.lblEaQty.Text = "검수수량";
            this.lblEaQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtEaQty
            // 
            this.txtEaQty.BackColor = System.Drawing.Color.White;
            this.txtEaQty.Location = new System.Drawing.Point(80, 225);
            this.txtEaQty.MaxLength = 10;
            this.txtEaQty.Name = "txtEaQty";
            this.txtEaQty.Size = new System.Drawing.Size(146, 23);
            this.txtEaQty.TabIndex = 96;
            this.txtEaQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEaQty_KeyPress);
            // 
            // txtMadeDate
            // 
            this.txtMadeDate.BackColor = System.Drawing.Color.White;
            this.txtMadeDate.Location = new System.Drawing.Point(154, 197);
            this.txtMadeDate.MaxLength = 4;
            this.txtMadeDate.Name = "txtMadeDate";
            this.txtMadeDate.Size = new System.Drawing.Size(72, 23);
            this.txtMadeDate.TabIndex = 95;
            this.txtMadeDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMadeDate_KeyPress);
            // 
            // lblMadeDate
            // 
            this.lblMadeDate.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblMadeDate.Location = new System.Drawing.Point(13, 203);
            this.lblMadeDate.Name = "lblMadeDate";
            this.lblMadeDate.Size = new System.Drawing.Size(60, 15);
            this.lblMadeDate.Text = "생산일자";
            this.lblMadeDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtItemNm
            // 
            this.txtItemNm.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtItemNm.Enabled = false;
            this.txtItemNm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtItemNm.Location = new System.Drawing.Point(6, 175);
            this.txtItemNm.Name = "txtItemNm";
            this.txtItemNm.Size = new System.Drawing.Size(220, 19);
            this.txtItemNm.TabIndex = 99;
            // 
            // txtItemCd
            // 
            this.txtItemCd.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtItemCd.Enabled = false;
            this.txtItemCd.Location = new System.Drawing.Point(80, 149);
            this.txtItemCd.Name = "txtItemCd";
            this.txtItemCd.Size = new System.Drawing.Size(146, 23);
            this.txtItemCd.TabIndex = 98;
            // 
            // lblItemCd
            // 
            this.lblItemCd.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblItemCd.Location = new System.Drawing.Point(4, 155);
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
            this.label1.Text = "입고검수";
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.White;
            this.btnExit.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnExit.Location = new System.Drawing.Point(180, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(58, 26);
            this.btnExit.TabIndex = 101;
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
            // lblITEM_BARCODE
            // 
            this.lblITEM_BARCODE.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblITEM_BARCODE.Location = new System.Drawing.Point(4, 117);
            this.lblITEM_BARCODE.Name = "lblITEM_BARCODE";
            this.lblITEM_BARCODE.Size = new System.Drawing.Size(69, 15);
            this.lblITEM_BARCODE.Text = "상품바코드";
            this.lblITEM_BARCODE.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtItemBarcode
            // 
            this.txtItemBarcode.BackColor = System.Drawing.Color.Beige;
            this.txtItemBarcode.Location = new System.Drawing.Point(80, 111);
            this.txtItemBarcode.Name = "txtItemBarcode";
            this.txtItemBarcode.Size = new System.Drawing.Size(146, 23);
            this.txtItemBarcode.TabIndex = 94;
            this.txtItemBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemBarcode_KeyDown);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.SystemColors.Highlight;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(0, 252);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(240, 33);
            // 
            // btnWorkNo
            // 
            this.btnWorkNo.BackColor = System.Drawing.Color.White;
            this.btnWorkNo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnWorkNo.Location = new System.Drawing.Point(86, 256);
            this.btnWorkNo.Name = "btnWorkNo";
            this.btnWorkNo.Size = new System.Drawing.Size(70, 26);
            this.btnWorkNo.TabIndex = 113;
            this.btnWorkNo.Text = "작업번호";
            this.btnWorkNo.Click += new System.EventHandler(this.btnWorkNo_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox5.Location = new System.Drawing.Point(0, 142);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(240, 2);
            // 
            // cboWorkNo
            // 
            this.cboWorkNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWorkNo.Location = new System.Drawing.Point(80, 84);
            this.cboWorkNo.Name = "cboWorkNo";
            this.cboWorkNo.Size = new System.Drawing.Size(146, 23);
            this.cboWorkNo.TabIndex = 270;
            // 
            // lblWorkNo
            // 
            this.lblWorkNo.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblWorkNo.Location = new System.Drawing.Point(8, 90);
            this.lblWorkNo.Name = "lblWorkNo";
            this.lblWorkNo.Size = new System.Drawing.Size(63, 15);
            this.lblWorkNo.Text = "작업번호";
            this.lblWorkNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboYYYY
            // 
            this.cboYYYY.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYYYY.Location = new System.Drawing.Point(80, 197);
            this.cboYYYY.Name = "cboYYYY";
            this.cboYYYY.Size = new System.Drawing.Size(71, 23);
            this.cboYYYY.TabIndex = 281;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(16, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 15);
            this.label2.Text = "입고처";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtShopCd
            // 
            this.txtShopCd.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtShopCd.Enabled = false;
            this.txtShopCd.Location = new System.Drawing.Point(79, 37);
            this.txtShopCd.MaxLength = 4;
            this.txtShopCd.Name = "txtShopCd";
            this.txtShopCd.Size = new System.Drawing.Size(147, 23);
            this.txtShopCd.TabIndex = 283;
            // 
            // txtShopNm
            // 
            this.txtShopNm.BackColor = System.Drawing.Color.White;
            this.txtShopNm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtShopNm.Location = new System.Drawing.Point(6, 62);
            this.txtShopNm.Name = "txtShopNm";
            this.txtShopNm.Size = new System.Drawing.Size(220, 19);
            this.txtShopNm.TabIndex = 285;
            this.txtShopNm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtShopNm_KeyPress);
            // 
            // btnConfirmList
            // 
            this.btnConfirmList.BackColor = System.Drawing.Color.White;
            this.btnConfirmList.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnConfirmList.Location = new System.Drawing.Point(104, 4);
            this.btnConfirmList.Name = "btnConfirmList";
            this.btnConfirmList.Size = new System.Drawing.Size(70, 26);
            this.btnConfirmList.TabIndex = 297;
            this.btnConfirmList.Text = "검수내역";
            this.btnConfirmList.Click += new System.EventHandler(this.btnConfirmList_Click);
            // 
            // frmInb30101I00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 295);
            this.ControlBox = false;
            this.Controls.Add(this.btnConfirmList);
            this.Controls.Add(this.txtShopNm);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtShopCd);
            this.Controls.Add(this.cboYYYY);
            this.Controls.Add(this.cboWorkNo);
            this.Controls.Add(this.lblWorkNo);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.btnWorkNo);
            this.Controls.Add(this.btnInitialize);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.lblEaQty);
            this.Controls.Add(this.txtEaQty);
            this.Controls.Add(this.txtMadeDate);
            this.Controls.Add(this.lblMadeDate);
            this.Controls.Add(this.txtItemNm);
            this.Controls.Add(this.txtItemCd);
            this.Controls.Add(this.lblItemCd);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblITEM_BARCODE);
            this.Controls.Add(this.txtItemBarcode);
            this.Controls.Add(this.pictureBox4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInb30101I00";
            this.Text = "입고검수";
            this.ResumeLayout(false);

		}
		#endregion


	}
}
