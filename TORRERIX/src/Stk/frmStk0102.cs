/*
 * Records serial numbers one scan at a time against one selected line. The constructor fills the
 * read-only item and count boxes from the passed list, and each Enter in the serial box runs
 * funConfirmTake. That method sends the serial through frmStk0101.funStk0102P01 and reports the
 * result. A successful save raises clsGlobal.ACTIVE and bumps SCAN_QTY in the same list object the
 * caller passed, so the caller sees the new count.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using TORRERIX.Common;

namespace TORRERIX.Stk
{
    /// <summary>
    /// 기번등록: frmStk0101 에서 선택한 상품 한 줄에 기번을 스캔하여 저장합니다. (STK0102P01_CANON)
    /// 저장하면 clsGlobal.ACTIVE 를 true 로 하여 frmStk0101 이 돌아올 때 목록을 다시 조회합니다.
    /// </summary>
    public class frmStk0102 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Must hold ITEM_NM, ITEM_CD, SCAN_QTY, RATIO_QTY, DG_ID, ROUTE_ID and ORDER_NO_CUST; a
        /// missing key makes the SortedList indexer throw KeyNotFoundException.
        /// </summary>
        private SortedList<string, string> pLIST_SELECT = null;

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label lblItemNm;
        private System.Windows.Forms.TextBox txtItemNm;
        private System.Windows.Forms.Label lblScanQty;
        private System.Windows.Forms.TextBox txtScanQty;
        private System.Windows.Forms.Label lblSerialNo;
        private System.Windows.Forms.TextBox txtSerialNo;
        private System.Windows.Forms.PictureBox pictureBox2;

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmStk0102(SortedList<string, string> pLIST)
        {
            InitializeComponent();
            pLIST_SELECT = pLIST;

            txtItemNm.Text = pLIST_SELECT["ITEM_NM"] + "[" + pLIST_SELECT["ITEM_CD"] + "]";
            // Shows scanned over required, e.g. SCAN_QTY "3" and RATIO_QTY "10" give "3 / 10".
            txtScanQty.Text = pLIST_SELECT["SCAN_QTY"] + " / " + pLIST_SELECT["RATIO_QTY"];
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void txtSerialNo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter일경우 기번저장
            if (e.KeyChar == (char)Keys.Enter)
            {
                funConfirmTake();
            }
        }

        /// <summary>
        /// 기번 저장
        /// </summary>
        private void funConfirmTake()
        {
            // Blank or whitespace-only input is refused without calling the server.
            if (txtSerialNo.Text.Trim() == "")
            {
                using (MessageBox messageBox = new MessageBox(false, "기번내역을 스캔 또는 입력하여 주십시오.")) { messageBox.ShowDialog(); }
                txtSerialNo.Focus();
                return;
            }

            string[] retStr = frmStk0101.funStk0102P01(clsGlobal._systemID, "STK0102P01_CANON",
                                            pLIST_SELECT["DG_ID"],
                                            clsGlobal._custCD,
                                            clsGlobal._sysdt,
                                            pLIST_SELECT["ROUTE_ID"],
                                            pLIST_SELECT["ORDER_NO_CUST"],
                                            pLIST_SELECT["ITEM_CD"],
                                            txtSerialNo.Text.Trim(),
                                            clsGlobal._userID);

            // Only a three-element reply is treated as an answer; null or any other length gets
            // the generic failure message.
            if (retStr == null || retStr.Length != 3)
            {
                clsCmnFunc.BeepErr();
                using (MessageBox messageBox = new MessageBox(false, "기번내역 내역 저장을 실패하였습니다.")) { messageBox.ShowDialog(); }
            }
            else if (retStr[0] != "OK")
            {
                clsCmnFunc.BeepErr();
                using (MessageBox messageBox = new MessageBox(false, retStr[1].Trim())) { messageBox.ShowDialog(); }
            }
            else
            {
                clsGlobal.ACTIVE = true;
                // Counts locally instead of querying again: "3" becomes "4" and the box reads "4 /
                // 10"; a non-numeric SCAN_QTY makes int.Parse throw FormatException here.
                pLIST_SELECT["SCAN_QTY"] = (int.Parse(pLIST_SELECT["SCAN_QTY"]) + 1).ToString();
                txtScanQty.Text = pLIST_SELECT["SCAN_QTY"] + " / " + pLIST_SELECT["RATIO_QTY"];
            }
            // The serial stays in the box but is selected, so the next scan or keystroke replaces
            // it; this runs on success and failure alike.
            txtSerialNo.Focus();
            txtSerialNo.SelectAll();
        }

        /// <summary> 사용하는 모든 리소스를 정리합니다.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lblItemNm = new System.Windows.Forms.Label();
            this.txtItemNm = new System.Windows.Forms.TextBox();
            this.lblScanQty = new System.Windows.Forms.Label();
            this.txtScanQty = new System.Windows.Forms.TextBox();
            this.lblSerialNo = new System.Windows.Forms.Label();
            this.txtSerialNo = new System.Windows.Forms.TextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(240, 33);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 20);
            this.label1.Text = "기번등록";
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.White;
            this.btnExit.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnExit.Location = new System.Drawing.Point(180, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(58, 26);
            this.btnExit.TabIndex = 396;
            this.btnExit.Text = "닫기";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox4.Location = new System.Drawing.Point(0, 120);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(240, 2);
            // 
            // lblItemNm
            // 
            this.lblItemNm.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblItemNm.Location = new System.Drawing.Point(4, 44);
            this.lblItemNm.Name = "lblItemNm";
            this.lblItemNm.Size = new System.Drawing.Size(60, 20);
            this.lblItemNm.Text = "상품";
            // 
            // txtItemNm
            // 
            this.txtItemNm.BackColor = System.Drawing.Color.LightGray;
            this.txtItemNm.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtItemNm.Location = new System.Drawing.Point(66, 42);
            this.txtItemNm.Name = "txtItemNm";
            this.txtItemNm.ReadOnly = true;
            this.txtItemNm.Size = new System.Drawing.Size(170, 21);
            this.txtItemNm.TabIndex = 10;
            this.txtItemNm.TabStop = false;
            // 
            // lblScanQty
            // 
            this.lblScanQty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblScanQty.Location = new System.Drawing.Point(4, 72);
            this.lblScanQty.Name = "lblScanQty";
            this.lblScanQty.Size = new System.Drawing.Size(60, 20);
            this.lblScanQty.Text = "스캔수량";
            // 
            // txtScanQty
            // 
            this.txtScanQty.BackColor = System.Drawing.Color.LightGray;
            this.txtScanQty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtScanQty.Location = new System.Drawing.Point(66, 70);
            this.txtScanQty.Name = "txtScanQty";
            this.txtScanQty.ReadOnly = true;
            this.txtScanQty.Size = new System.Drawing.Size(80, 21);
            this.txtScanQty.TabIndex = 11;
            this.txtScanQty.TabStop = false;
            // 
            // lblSerialNo
            // 
            this.lblSerialNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblSerialNo.Location = new System.Drawing.Point(4, 134);
            this.lblSerialNo.Name = "lblSerialNo";
            this.lblSerialNo.Size = new System.Drawing.Size(60, 20);
            this.lblSerialNo.Text = "기번";
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtSerialNo.Location = new System.Drawing.Point(66, 132);
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Size = new System.Drawing.Size(170, 21);
            this.txtSerialNo.TabIndex = 1;
            this.txtSerialNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSerialNo_KeyPress);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Black;
            this.pictureBox2.Location = new System.Drawing.Point(0, 285);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(240, 10);
            // 
            // frmStk0102
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 295);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblItemNm);
            this.Controls.Add(this.txtItemNm);
            this.Controls.Add(this.lblScanQty);
            this.Controls.Add(this.txtScanQty);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.lblSerialNo);
            this.Controls.Add(this.txtSerialNo);
            this.Controls.Add(this.pictureBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStk0102";
            this.Text = "기번등록";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
