namespace TORRERIX.Src
{
    partial class frmSrc30401I00
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSrc30401I00));
            this.btnInitialize = new System.Windows.Forms.Button();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lblQtyInBox = new System.Windows.Forms.Label();
            this.lblLocCdInb = new System.Windows.Forms.Label();
            this.lblLocCd = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.txtQtyInBox = new System.Windows.Forms.TextBox();
            this.txtLocCdInb = new System.Windows.Forms.TextBox();
            this.txtLocCd = new System.Windows.Forms.TextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtItemNm = new System.Windows.Forms.TextBox();
            this.txtItemCd = new System.Windows.Forms.TextBox();
            this.lblBoxYn = new System.Windows.Forms.Label();
            this.lblItemCd = new System.Windows.Forms.Label();
            this.lblITEM_BARCODE = new System.Windows.Forms.Label();
            this.txtItemBarcode = new System.Windows.Forms.TextBox();
            this.txtLimitQty = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboBoxYn = new System.Windows.Forms.ComboBox();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnInitialize
            // 
            this.btnInitialize.BackColor = System.Drawing.Color.White;
            this.btnInitialize.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnInitialize.Location = new System.Drawing.Point(3, 256);
            this.btnInitialize.Name = "btnInitialize";
            this.btnInitialize.Size = new System.Drawing.Size(70, 26);
            this.btnInitialize.TabIndex = 135;
            this.btnInitialize.Text = "초기화";
            this.btnInitialize.Click += new System.EventHandler(this.btnInitialize_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.SystemColors.Highlight;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(0, 252);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(240, 33);
            // 
            // lblQtyInBox
            // 
            this.lblQtyInBox.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblQtyInBox.Location = new System.Drawing.Point(4, 120);
            this.lblQtyInBox.Name = "lblQtyInBox";
            this.lblQtyInBox.Size = new System.Drawing.Size(69, 15);
            this.lblQtyInBox.Text = "입수수량";
            this.lblQtyInBox.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLocCdInb
            // 
            this.lblLocCdInb.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblLocCdInb.Location = new System.Drawing.Point(4, 186);
            this.lblLocCdInb.Name = "lblLocCdInb";
            this.lblLocCdInb.Size = new System.Drawing.Size(69, 15);
            this.lblLocCdInb.Text = "피킹 LOC";
            this.lblLocCdInb.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLocCd
            // 
            this.lblLocCd.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblLocCd.Location = new System.Drawing.Point(4, 163);
            this.lblLocCd.Name = "lblLocCd";
            this.lblLocCd.Size = new System.Drawing.Size(69, 15);
            this.lblLocCd.Text = "보관 LOC";
            this.lblLocCd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox3.Location = new System.Drawing.Point(0, 64);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(240, 2);
            // 
            // txtQtyInBox
            // 
            this.txtQtyInBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtQtyInBox.Enabled = false;
            this.txtQtyInBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtQtyInBox.Location = new System.Drawing.Point(78, 113);
            this.txtQtyInBox.Name = "txtQtyInBox";
            this.txtQtyInBox.Size = new System.Drawing.Size(146, 21);
            this.txtQtyInBox.TabIndex = 134;
            // 
            // txtLocCdInb
            // 
            this.txtLocCdInb.BackColor = System.Drawing.Color.White;
            this.txtLocCdInb.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtLocCdInb.Location = new System.Drawing.Point(78, 181);
            this.txtLocCdInb.MaxLength = 8;
            this.txtLocCdInb.Name = "txtLocCdInb";
            this.txtLocCdInb.Size = new System.Drawing.Size(146, 21);
            this.txtLocCdInb.TabIndex = 133;
            // 
            // txtLocCd
            // 
            this.txtLocCd.BackColor = System.Drawing.Color.White;
            this.txtLocCd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtLocCd.Location = new System.Drawing.Point(78, 158);
            this.txtLocCd.MaxLength = 8;
            this.txtLocCd.Name = "txtLocCd";
            this.txtLocCd.Size = new System.Drawing.Size(146, 21);
            this.txtLocCd.TabIndex = 132;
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
            this.label1.Text = "상품정보변경";
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.White;
            this.btnExit.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnExit.Location = new System.Drawing.Point(180, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(58, 26);
            this.btnExit.TabIndex = 130;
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
            // txtItemNm
            // 
            this.txtItemNm.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtItemNm.Enabled = false;
            this.txtItemNm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtItemNm.Location = new System.Drawing.Point(4, 92);
            this.txtItemNm.Name = "txtItemNm";
            this.txtItemNm.Size = new System.Drawing.Size(220, 19);
            this.txtItemNm.TabIndex = 128;
            // 
            // txtItemCd
            // 
            this.txtItemCd.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtItemCd.Enabled = false;
            this.txtItemCd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtItemCd.Location = new System.Drawing.Point(78, 69);
            this.txtItemCd.Name = "txtItemCd";
            this.txtItemCd.Size = new System.Drawing.Size(146, 21);
            this.txtItemCd.TabIndex = 127;
            // 
            // lblBoxYn
            // 
            this.lblBoxYn.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblBoxYn.Location = new System.Drawing.Point(4, 142);
            this.lblBoxYn.Name = "lblBoxYn";
            this.lblBoxYn.Size = new System.Drawing.Size(69, 15);
            this.lblBoxYn.Text = "단합구분";
            this.lblBoxYn.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblItemCd
            // 
            this.lblItemCd.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblItemCd.Location = new System.Drawing.Point(4, 73);
            this.lblItemCd.Name = "lblItemCd";
            this.lblItemCd.Size = new System.Drawing.Size(69, 15);
            this.lblItemCd.Text = "상품코드";
            this.lblItemCd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblITEM_BARCODE
            // 
            this.lblITEM_BARCODE.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblITEM_BARCODE.Location = new System.Drawing.Point(4, 44);
            this.lblITEM_BARCODE.Name = "lblITEM_BARCODE";
            this.lblITEM_BARCODE.Size = new System.Drawing.Size(69, 15);
            this.lblITEM_BARCODE.Text = "상품바코드";
            this.lblITEM_BARCODE.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtItemBarcode
            // 
            this.txtItemBarcode.BackColor = System.Drawing.Color.Beige;
            this.txtItemBarcode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtItemBarcode.Location = new System.Drawing.Point(78, 39);
            this.txtItemBarcode.Name = "txtItemBarcode";
            this.txtItemBarcode.Size = new System.Drawing.Size(146, 21);
            this.txtItemBarcode.TabIndex = 126;
            this.txtItemBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemBarcode_KeyDown);
            // 
            // txtLimitQty
            // 
            this.txtLimitQty.BackColor = System.Drawing.Color.White;
            this.txtLimitQty.Enabled = false;
            this.txtLimitQty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtLimitQty.Location = new System.Drawing.Point(78, 204);
            this.txtLimitQty.MaxLength = 5;
            this.txtLimitQty.Name = "txtLimitQty";
            this.txtLimitQty.Size = new System.Drawing.Size(146, 21);
            this.txtLimitQty.TabIndex = 148;
            this.txtLimitQty.Visible = false;
            // 
            // label2
            // 
            this.label2.Enabled = false;
            this.label2.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(4, 207);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 15);
            this.label2.Text = "최대보관량";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.label2.Visible = false;
            // 
            // cboBoxYn
            // 
            this.cboBoxYn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBoxYn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.cboBoxYn.Location = new System.Drawing.Point(78, 135);
            this.cboBoxYn.Name = "cboBoxYn";
            this.cboBoxYn.Size = new System.Drawing.Size(146, 21);
            this.cboBoxYn.TabIndex = 151;
            // 
            // btnConfirm
            // 
            this.btnConfirm.BackColor = System.Drawing.Color.White;
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnConfirm.Location = new System.Drawing.Point(167, 256);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(70, 26);
            this.btnConfirm.TabIndex = 332;
            this.btnConfirm.Text = "확  정";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // frmSrc30401I00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 295);
            this.ControlBox = false;
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.cboBoxYn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtLimitQty);
            this.Controls.Add(this.btnInitialize);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.lblQtyInBox);
            this.Controls.Add(this.lblLocCdInb);
            this.Controls.Add(this.lblLocCd);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.txtQtyInBox);
            this.Controls.Add(this.txtLocCdInb);
            this.Controls.Add(this.txtLocCd);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.txtItemNm);
            this.Controls.Add(this.txtItemCd);
            this.Controls.Add(this.lblBoxYn);
            this.Controls.Add(this.lblItemCd);
            this.Controls.Add(this.lblITEM_BARCODE);
            this.Controls.Add(this.txtItemBarcode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSrc30401I00";
            this.Text = "상품정보변경";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnInitialize;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label lblQtyInBox;
        private System.Windows.Forms.Label lblLocCdInb;
        private System.Windows.Forms.Label lblLocCd;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.TextBox txtQtyInBox;
        private System.Windows.Forms.TextBox txtLocCdInb;
        private System.Windows.Forms.TextBox txtLocCd;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox txtItemNm;
        private System.Windows.Forms.TextBox txtItemCd;
        private System.Windows.Forms.Label lblBoxYn;
        private System.Windows.Forms.Label lblItemCd;
        private System.Windows.Forms.Label lblITEM_BARCODE;
        private System.Windows.Forms.TextBox txtItemBarcode;
        private System.Windows.Forms.TextBox txtLimitQty;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboBoxYn;
        private System.Windows.Forms.Button btnConfirm;
    }
}
