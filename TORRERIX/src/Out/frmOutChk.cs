/*
 * Lays out a fixed 240×295 dialog with a date picker, a drop-down list, text boxes for location,
 * barcode, item code, name and box and piece quantities, and three buttons. InitializeComponent
 * builds and places every control. Only the close button has a Click handler here; no other
 * control has an event wired in this file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TORRERIX.Common;

namespace TORRERIX.Out
{
	/// <summary>
    /// 출고검수

	/// </summary>
	public class frmOutChk : System.Windows.Forms.Form
	{
        private System.Windows.Forms.TextBox txtItemNm;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label lblItemBarcode;
        private System.Windows.Forms.TextBox txtItemBarcode;
        private System.Windows.Forms.Label lblEaQty;
        private System.Windows.Forms.TextBox txtEaQty;
        private System.Windows.Forms.TextBox txtBoxQty;
        private System.Windows.Forms.Label lblBoxQty;
        /// <summary>
        /// txtItemCd and txtItemNm are created disabled, so the user cannot type into them, but
        /// code can still set their text.
        /// </summary>
        private System.Windows.Forms.TextBox txtItemCd;
        private System.Windows.Forms.Label lblItemCd;
        private System.Windows.Forms.Label lblFromLocCd;
        private System.Windows.Forms.TextBox txtFromLocCd;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// DropDownList style means a value can only be picked from the items; typed text is not
        /// accepted.
        /// </summary>
        private System.Windows.Forms.ComboBox cboTransNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpPrdDt;
        private System.Windows.Forms.Button btnInitialize;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.ComponentModel.IContainer components = null;

		public frmOutChk()
		{
            // Layout is in pixels at 96 DPI with AutoScaleMode.Dpi, so it scales on screens with
            // another DPI. The quantity boxes take at most 4 characters and From LOC at most 7.
            InitializeComponent();
		}
       
        /// <summary>
        /// ControlBox is off and the form has no minimize or maximize box, so this button is the
        /// only way the user leaves the screen.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e){
            // A form shown with Show is disposed by Close; one shown with ShowDialog is only
            // hidden, and its caller must dispose it.
            this.Close();

        }
		/// <summary>
		/// 사용중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Nothing in this file assigns components, so it stays null and this branch is
			// skipped.
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			// base.Dispose also disposes every control added to Controls.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOutChk));
            this.txtItemNm = new System.Windows.Forms.TextBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblItemBarcode = new System.Windows.Forms.Label();
            this.txtItemBarcode = new System.Windows.Forms.TextBox();
            this.lblEaQty = new System.Windows.Forms.Label();
            this.txtEaQty = new System.Windows.Forms.TextBox();
            this.txtBoxQty = new System.Windows.Forms.TextBox();
            this.lblBoxQty = new System.Windows.Forms.Label();
            this.txtItemCd = new System.Windows.Forms.TextBox();
            this.lblItemCd = new System.Windows.Forms.Label();
            this.lblFromLocCd = new System.Windows.Forms.Label();
            this.txtFromLocCd = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cboTransNo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpPrdDt = new System.Windows.Forms.DateTimePicker();
            this.btnInitialize = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // txtItemNm
            // 
            this.txtItemNm.BackColor = System.Drawing.Color.LightGray;
            this.txtItemNm.Enabled = false;
            this.txtItemNm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtItemNm.Location = new System.Drawing.Point(11, 175);
            this.txtItemNm.Name = "txtItemNm";
            this.txtItemNm.Size = new System.Drawing.Size(220, 19);
            this.txtItemNm.TabIndex = 196;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox3.Location = new System.Drawing.Point(0, 95);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(240, 2);
            // 
            // lblItemBarcode
            // 
            this.lblItemBarcode.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblItemBarcode.Location = new System.Drawing.Point(10, 133);
            this.lblItemBarcode.Name = "lblItemBarcode";
            this.lblItemBarcode.Size = new System.Drawing.Size(69, 15);
            this.lblItemBarcode.Text = "상품바코드";
            this.lblItemBarcode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtItemBarcode
            // 
            this.txtItemBarcode.BackColor = System.Drawing.Color.Beige;
            this.txtItemBarcode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtItemBarcode.Location = new System.Drawing.Point(85, 128);
            this.txtItemBarcode.Name = "txtItemBarcode";
            this.txtItemBarcode.Size = new System.Drawing.Size(146, 21);
            this.txtItemBarcode.TabIndex = 195;
            // 
            // lblEaQty
            // 
            this.lblEaQty.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblEaQty.Location = new System.Drawing.Point(10, 224);
            this.lblEaQty.Name = "lblEaQty";
            this.lblEaQty.Size = new System.Drawing.Size(69, 15);
            this.lblEaQty.Text = "낱개수량";
            this.lblEaQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtEaQty
            // 
            this.txtEaQty.BackColor = System.Drawing.Color.White;
            this.txtEaQty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtEaQty.Location = new System.Drawing.Point(85, 220);
            this.txtEaQty.MaxLength = 4;
            this.txtEaQty.Name = "txtEaQty";
            this.txtEaQty.Size = new System.Drawing.Size(146, 21);
            this.txtEaQty.TabIndex = 193;
            // 
            // txtBoxQty
            // 
            this.txtBoxQty.BackColor = System.Drawing.Color.White;
            this.txtBoxQty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtBoxQty.Location = new System.Drawing.Point(85, 197);
            this.txtBoxQty.MaxLength = 4;
            this.txtBoxQty.Name = "txtBoxQty";
            this.txtBoxQty.Size = new System.Drawing.Size(146, 21);
            this.txtBoxQty.TabIndex = 192;
            // 
            // lblBoxQty
            // 
            this.lblBoxQty.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblBoxQty.Location = new System.Drawing.Point(10, 202);
            this.lblBoxQty.Name = "lblBoxQty";
            this.lblBoxQty.Size = new System.Drawing.Size(69, 15);
            this.lblBoxQty.Text = "박스수량";
            this.lblBoxQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtItemCd
            // 
            this.txtItemCd.BackColor = System.Drawing.Color.LightGray;
            this.txtItemCd.Enabled = false;
            this.txtItemCd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtItemCd.Location = new System.Drawing.Point(85, 151);
            this.txtItemCd.Name = "txtItemCd";
            this.txtItemCd.Size = new System.Drawing.Size(146, 21);
            this.txtItemCd.TabIndex = 194;
            // 
            // lblItemCd
            // 
            this.lblItemCd.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblItemCd.Location = new System.Drawing.Point(10, 156);
            this.lblItemCd.Name = "lblItemCd";
            this.lblItemCd.Size = new System.Drawing.Size(69, 15);
            this.lblItemCd.Text = "상품코드";
            this.lblItemCd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFromLocCd
            // 
            this.lblFromLocCd.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblFromLocCd.Location = new System.Drawing.Point(10, 110);
            this.lblFromLocCd.Name = "lblFromLocCd";
            this.lblFromLocCd.Size = new System.Drawing.Size(69, 15);
            this.lblFromLocCd.Text = "From LOC";
            this.lblFromLocCd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtFromLocCd
            // 
            this.txtFromLocCd.BackColor = System.Drawing.Color.Beige;
            this.txtFromLocCd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtFromLocCd.Location = new System.Drawing.Point(85, 105);
            this.txtFromLocCd.MaxLength = 7;
            this.txtFromLocCd.Name = "txtFromLocCd";
            this.txtFromLocCd.Size = new System.Drawing.Size(146, 21);
            this.txtFromLocCd.TabIndex = 191;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(4, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 15);
            this.label3.Text = "실사번호";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboTransNo
            // 
            this.cboTransNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTransNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.cboTransNo.Location = new System.Drawing.Point(75, 65);
            this.cboTransNo.Name = "cboTransNo";
            this.cboTransNo.Size = new System.Drawing.Size(161, 21);
            this.cboTransNo.TabIndex = 190;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(4, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 15);
            this.label2.Text = "실사일자";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtpPrdDt
            // 
            this.dtpPrdDt.CalendarFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.dtpPrdDt.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.dtpPrdDt.Location = new System.Drawing.Point(75, 41);
            this.dtpPrdDt.Name = "dtpPrdDt";
            this.dtpPrdDt.Size = new System.Drawing.Size(161, 22);
            this.dtpPrdDt.TabIndex = 189;
            // 
            // btnInitialize
            // 
            this.btnInitialize.BackColor = System.Drawing.Color.White;
            this.btnInitialize.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnInitialize.Location = new System.Drawing.Point(3, 256);
            this.btnInitialize.Name = "btnInitialize";
            this.btnInitialize.Size = new System.Drawing.Size(80, 26);
            this.btnInitialize.TabIndex = 188;
            this.btnInitialize.Text = "초기화";
            // 
            // btnConfirm
            // 
            this.btnConfirm.BackColor = System.Drawing.Color.White;
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnConfirm.Location = new System.Drawing.Point(158, 256);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(80, 26);
            this.btnConfirm.TabIndex = 186;
            this.btnConfirm.Text = "확  정";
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
            this.label1.Text = "출고검수";
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.White;
            this.btnExit.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnExit.Location = new System.Drawing.Point(180, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(58, 26);
            this.btnExit.TabIndex = 187;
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
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.SystemColors.Highlight;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(0, 252);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(240, 33);
            // 
            // frmOutChk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 295);
            this.ControlBox = false;
            this.Controls.Add(this.txtItemNm);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.lblItemBarcode);
            this.Controls.Add(this.txtItemBarcode);
            this.Controls.Add(this.lblEaQty);
            this.Controls.Add(this.txtEaQty);
            this.Controls.Add(this.txtBoxQty);
            this.Controls.Add(this.lblBoxQty);
            this.Controls.Add(this.txtItemCd);
            this.Controls.Add(this.lblItemCd);
            this.Controls.Add(this.lblFromLocCd);
            this.Controls.Add(this.txtFromLocCd);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cboTransNo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpPrdDt);
            this.Controls.Add(this.btnInitialize);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOutChk";
            this.Text = "출고검수";
            this.ResumeLayout(false);
        }        
		#endregion

	}
}
