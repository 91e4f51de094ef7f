namespace TORRERIX.Src
{
    partial class frmSrc30501S00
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSrc30501S00));
            this.txtBoxYn = new System.Windows.Forms.TextBox();
            this.btnInitialize = new System.Windows.Forms.Button();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.lblQtyInBox = new System.Windows.Forms.Label();
            this.lblLocCd = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.txtQtyInBox = new System.Windows.Forms.TextBox();
            this.txtStdLocCd = new System.Windows.Forms.TextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.txtItemNm = new System.Windows.Forms.TextBox();
            this.txtItemCd = new System.Windows.Forms.TextBox();
            this.lblBoxYn = new System.Windows.Forms.Label();
            this.lblItemCd = new System.Windows.Forms.Label();
            this.lblITEM_BARCODE = new System.Windows.Forms.Label();
            this.txtItemBarcode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtLocCd = new System.Windows.Forms.TextBox();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtBoxYn
            // 
            this.txtBoxYn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtBoxYn.Enabled = false;
            this.txtBoxYn.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtBoxYn.Location = new System.Drawing.Point(197, 134);
            this.txtBoxYn.Name = "txtBoxYn";
            this.txtBoxYn.Size = new System.Drawing.Size(34, 21);
            this.txtBoxYn.TabIndex = 395;
            // 
            // btnInitialize
            // 
            this.btnInitialize.BackColor = System.Drawing.Color.White;
            this.btnInitialize.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnInitialize.Location = new System.Drawing.Point(3, 256);
            this.btnInitialize.Name = "btnInitialize";
            this.btnInitialize.Size = new System.Drawing.Size(70, 26);
            this.btnInitialize.TabIndex = 393;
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
            this.lblQtyInBox.Location = new System.Drawing.Point(11, 141);
            this.lblQtyInBox.Name = "lblQtyInBox";
            this.lblQtyInBox.Size = new System.Drawing.Size(69, 15);
            this.lblQtyInBox.Text = "입수수량";
            this.lblQtyInBox.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLocCd
            // 
            this.lblLocCd.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblLocCd.Location = new System.Drawing.Point(11, 162);
            this.lblLocCd.Name = "lblLocCd";
            this.lblLocCd.Size = new System.Drawing.Size(69, 15);
            this.lblLocCd.Text = "기본 LOC";
            this.lblLocCd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox3.Location = new System.Drawing.Point(0, 85);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(240, 2);
            // 
            // txtQtyInBox
            // 
            this.txtQtyInBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtQtyInBox.Enabled = false;
            this.txtQtyInBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtQtyInBox.Location = new System.Drawing.Point(85, 134);
            this.txtQtyInBox.Name = "txtQtyInBox";
            this.txtQtyInBox.Size = new System.Drawing.Size(48, 21);
            this.txtQtyInBox.TabIndex = 392;
            // 
            // txtStdLocCd
            // 
            this.txtStdLocCd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtStdLocCd.Enabled = false;
            this.txtStdLocCd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtStdLocCd.Location = new System.Drawing.Point(85, 157);
            this.txtStdLocCd.Name = "txtStdLocCd";
            this.txtStdLocCd.Size = new System.Drawing.Size(146, 21);
            this.txtStdLocCd.TabIndex = 390;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.SystemColors.Desktop;
            this.pictureBox2.Location = new System.Drawing.Point(0, 285);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(240, 10);
            // 
            // txtItemNm
            // 
            this.txtItemNm.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtItemNm.Enabled = false;
            this.txtItemNm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtItemNm.Location = new System.Drawing.Point(11, 113);
            this.txtItemNm.Name = "txtItemNm";
            this.txtItemNm.Size = new System.Drawing.Size(220, 19);
            this.txtItemNm.TabIndex = 388;
            // 
            // txtItemCd
            // 
            this.txtItemCd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtItemCd.Enabled = false;
            this.txtItemCd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtItemCd.Location = new System.Drawing.Point(85, 90);
            this.txtItemCd.Name = "txtItemCd";
            this.txtItemCd.Size = new System.Drawing.Size(146, 21);
            this.txtItemCd.TabIndex = 387;
            // 
            // lblBoxYn
            // 
            this.lblBoxYn.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblBoxYn.Location = new System.Drawing.Point(123, 139);
            this.lblBoxYn.Name = "lblBoxYn";
            this.lblBoxYn.Size = new System.Drawing.Size(69, 15);
            this.lblBoxYn.Text = "박스여부";
            this.lblBoxYn.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblItemCd
            // 
            this.lblItemCd.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblItemCd.Location = new System.Drawing.Point(11, 94);
            this.lblItemCd.Name = "lblItemCd";
            this.lblItemCd.Size = new System.Drawing.Size(69, 15);
            this.lblItemCd.Text = "상품코드";
            this.lblItemCd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblITEM_BARCODE
            // 
            this.lblITEM_BARCODE.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblITEM_BARCODE.Location = new System.Drawing.Point(11, 65);
            this.lblITEM_BARCODE.Name = "lblITEM_BARCODE";
            this.lblITEM_BARCODE.Size = new System.Drawing.Size(69, 15);
            this.lblITEM_BARCODE.Text = "상품바코드";
            this.lblITEM_BARCODE.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtItemBarcode
            // 
            this.txtItemBarcode.BackColor = System.Drawing.Color.Beige;
            this.txtItemBarcode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtItemBarcode.Location = new System.Drawing.Point(85, 60);
            this.txtItemBarcode.Name = "txtItemBarcode";
            this.txtItemBarcode.Size = new System.Drawing.Size(146, 21);
            this.txtItemBarcode.TabIndex = 2;
            this.txtItemBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemBarcode_KeyDown);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.Desktop;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(171, 20);
            this.label1.Text = "상품별로케이션조회";
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.White;
            this.btnExit.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnExit.Location = new System.Drawing.Point(180, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(58, 26);
            this.btnExit.TabIndex = 389;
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
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(11, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 15);
            this.label2.Text = "로케이션";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtLocCd
            // 
            this.txtLocCd.BackColor = System.Drawing.Color.Beige;
            this.txtLocCd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtLocCd.Location = new System.Drawing.Point(85, 37);
            this.txtLocCd.MaxLength = 7;
            this.txtLocCd.Name = "txtLocCd";
            this.txtLocCd.Size = new System.Drawing.Size(146, 21);
            this.txtLocCd.TabIndex = 1;
            this.txtLocCd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLocCd_KeyDown);
            // 
            // txtNote
            // 
            this.txtNote.BackColor = System.Drawing.Color.White;
            this.txtNote.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtNote.Location = new System.Drawing.Point(11, 181);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.ReadOnly = true;
            this.txtNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNote.Size = new System.Drawing.Size(220, 69);
            this.txtNote.TabIndex = 413;
            // 
            // frmSrc30501S00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 295);
            this.ControlBox = false;
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtLocCd);
            this.Controls.Add(this.txtBoxYn);
            this.Controls.Add(this.btnInitialize);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.lblQtyInBox);
            this.Controls.Add(this.lblLocCd);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.txtQtyInBox);
            this.Controls.Add(this.txtStdLocCd);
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
            this.Name = "frmSrc30501S00";
            this.Text = "상품별로케이션조회";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox txtBoxYn;
        private System.Windows.Forms.Button btnInitialize;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label lblQtyInBox;
        private System.Windows.Forms.Label lblLocCd;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.TextBox txtQtyInBox;
        private System.Windows.Forms.TextBox txtStdLocCd;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TextBox txtItemNm;
        private System.Windows.Forms.TextBox txtItemCd;
        private System.Windows.Forms.Label lblBoxYn;
        private System.Windows.Forms.Label lblItemCd;
        private System.Windows.Forms.Label lblITEM_BARCODE;
        private System.Windows.Forms.TextBox txtItemBarcode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtLocCd;
        private System.Windows.Forms.TextBox txtNote;
    }
}
