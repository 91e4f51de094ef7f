namespace TORRERIX.Stk
{
    partial class frmStk30301I00
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStk30301I00));
            this.lblFromLoc = new System.Windows.Forms.Label();
            this.colLineNo = new System.Windows.Forms.ColumnHeader();
            this.txtWorkNo = new System.Windows.Forms.TextBox();
            this.colItemCd = new System.Windows.Forms.ColumnHeader();
            this.txtOriEaQty = new System.Windows.Forms.TextBox();
            this.lstStkMoveList = new System.Windows.Forms.ListView();
            this.colMadeDate = new System.Windows.Forms.ColumnHeader();
            this.colEaQty = new System.Windows.Forms.ColumnHeader();
            this.colItemNm = new System.Windows.Forms.ColumnHeader();
            this.coltransNo = new System.Windows.Forms.ColumnHeader();
            this.lblEaQty = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.btnInitialize = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.txtEaQty = new System.Windows.Forms.TextBox();
            this.txtItemNm = new System.Windows.Forms.TextBox();
            this.txtMadeDate = new System.Windows.Forms.TextBox();
            this.txtItemCd = new System.Windows.Forms.TextBox();
            this.lblItemCd = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblITEM_BARCODE = new System.Windows.Forms.Label();
            this.txtLocCd = new System.Windows.Forms.TextBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.txtLineNo = new System.Windows.Forms.TextBox();
            this.txtTransNo = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblFromLoc
            // 
            this.lblFromLoc.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblFromLoc.Location = new System.Drawing.Point(6, 39);
            this.lblFromLoc.Name = "lblFromLoc";
            this.lblFromLoc.Size = new System.Drawing.Size(69, 15);
            this.lblFromLoc.Text = "작업번호";
            this.lblFromLoc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // colLineNo
            // 
            this.colLineNo.Text = "LineNo";
            this.colLineNo.Width = 50;
            // 
            // txtWorkNo
            // 
            this.txtWorkNo.BackColor = System.Drawing.Color.Beige;
            this.txtWorkNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtWorkNo.Location = new System.Drawing.Point(80, 34);
            this.txtWorkNo.MaxLength = 8;
            this.txtWorkNo.Name = "txtWorkNo";
            this.txtWorkNo.Size = new System.Drawing.Size(146, 21);
            this.txtWorkNo.TabIndex = 347;
            this.txtWorkNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWorkNo_KeyDown);
            // 
            // colItemCd
            // 
            this.colItemCd.Text = "상품코드";
            this.colItemCd.Width = 60;
            // 
            // txtOriEaQty
            // 
            this.txtOriEaQty.BackColor = System.Drawing.Color.LightGray;
            this.txtOriEaQty.Location = new System.Drawing.Point(128, 4);
            this.txtOriEaQty.MaxLength = 50;
            this.txtOriEaQty.Name = "txtOriEaQty";
            this.txtOriEaQty.Size = new System.Drawing.Size(46, 23);
            this.txtOriEaQty.TabIndex = 359;
            this.txtOriEaQty.Visible = false;
            // 
            // lstStkMoveList
            // 
            this.lstStkMoveList.Columns.Add(this.colMadeDate);
            this.lstStkMoveList.Columns.Add(this.colItemCd);
            this.lstStkMoveList.Columns.Add(this.colEaQty);
            this.lstStkMoveList.Columns.Add(this.colItemNm);
            this.lstStkMoveList.Columns.Add(this.colLineNo);
            this.lstStkMoveList.Columns.Add(this.coltransNo);
            this.lstStkMoveList.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lstStkMoveList.Location = new System.Drawing.Point(5, 158);
            this.lstStkMoveList.Name = "lstStkMoveList";
            this.lstStkMoveList.Size = new System.Drawing.Size(233, 92);
            this.lstStkMoveList.TabIndex = 358;
            this.lstStkMoveList.View = System.Windows.Forms.View.Details;
            this.lstStkMoveList.SelectedIndexChanged += new System.EventHandler(this.lstStkMoveList_SelectedIndexChanged);
            // 
            // colMadeDate
            // 
            this.colMadeDate.Text = "생산일자";
            this.colMadeDate.Width = 60;
            // 
            // colEaQty
            // 
            this.colEaQty.Text = "수량";
            this.colEaQty.Width = 60;
            // 
            // colItemNm
            // 
            this.colItemNm.Text = "상품명";
            this.colItemNm.Width = 160;
            // 
            // coltransNo
            // 
            this.coltransNo.Text = "transNo";
            this.coltransNo.Width = 50;
            // 
            // lblEaQty
            // 
            this.lblEaQty.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblEaQty.Location = new System.Drawing.Point(4, 136);
            this.lblEaQty.Name = "lblEaQty";
            this.lblEaQty.Size = new System.Drawing.Size(69, 15);
            this.lblEaQty.Text = "일자/수량";
            this.lblEaQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox5.Location = new System.Drawing.Point(0, 81);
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
            this.btnInitialize.TabIndex = 355;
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
            this.btnConfirm.TabIndex = 351;
            this.btnConfirm.Text = "확  정";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // txtEaQty
            // 
            this.txtEaQty.BackColor = System.Drawing.Color.White;
            this.txtEaQty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtEaQty.Location = new System.Drawing.Point(154, 131);
            this.txtEaQty.MaxLength = 10;
            this.txtEaQty.Name = "txtEaQty";
            this.txtEaQty.Size = new System.Drawing.Size(72, 21);
            this.txtEaQty.TabIndex = 350;
            this.txtEaQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEaQty_KeyPress);
            // 
            // txtItemNm
            // 
            this.txtItemNm.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtItemNm.Enabled = false;
            this.txtItemNm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtItemNm.Location = new System.Drawing.Point(6, 109);
            this.txtItemNm.Name = "txtItemNm";
            this.txtItemNm.Size = new System.Drawing.Size(220, 19);
            this.txtItemNm.TabIndex = 353;
            // 
            // txtMadeDate
            // 
            this.txtMadeDate.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtMadeDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtMadeDate.Location = new System.Drawing.Point(80, 131);
            this.txtMadeDate.MaxLength = 8;
            this.txtMadeDate.Name = "txtMadeDate";
            this.txtMadeDate.Size = new System.Drawing.Size(72, 21);
            this.txtMadeDate.TabIndex = 349;
            // 
            // txtItemCd
            // 
            this.txtItemCd.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtItemCd.Enabled = false;
            this.txtItemCd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtItemCd.Location = new System.Drawing.Point(80, 86);
            this.txtItemCd.Name = "txtItemCd";
            this.txtItemCd.Size = new System.Drawing.Size(146, 21);
            this.txtItemCd.TabIndex = 352;
            // 
            // lblItemCd
            // 
            this.lblItemCd.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblItemCd.Location = new System.Drawing.Point(4, 92);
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
            this.label1.Text = "보   충";
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.White;
            this.btnExit.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnExit.Location = new System.Drawing.Point(180, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(58, 26);
            this.btnExit.TabIndex = 354;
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
            this.lblITEM_BARCODE.Location = new System.Drawing.Point(6, 61);
            this.lblITEM_BARCODE.Name = "lblITEM_BARCODE";
            this.lblITEM_BARCODE.Size = new System.Drawing.Size(69, 15);
            this.lblITEM_BARCODE.Text = "로케이션";
            this.lblITEM_BARCODE.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtLocCd
            // 
            this.txtLocCd.BackColor = System.Drawing.Color.Beige;
            this.txtLocCd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtLocCd.Location = new System.Drawing.Point(80, 57);
            this.txtLocCd.MaxLength = 7;
            this.txtLocCd.Name = "txtLocCd";
            this.txtLocCd.Size = new System.Drawing.Size(146, 21);
            this.txtLocCd.TabIndex = 348;
            this.txtLocCd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLocCd_KeyDown);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.SystemColors.Highlight;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(0, 252);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(240, 33);
            // 
            // txtLineNo
            // 
            this.txtLineNo.BackColor = System.Drawing.Color.LightGray;
            this.txtLineNo.Location = new System.Drawing.Point(65, 5);
            this.txtLineNo.MaxLength = 50;
            this.txtLineNo.Name = "txtLineNo";
            this.txtLineNo.Size = new System.Drawing.Size(46, 23);
            this.txtLineNo.TabIndex = 368;
            this.txtLineNo.Visible = false;
            // 
            // txtTransNo
            // 
            this.txtTransNo.BackColor = System.Drawing.Color.LightGray;
            this.txtTransNo.Location = new System.Drawing.Point(106, 5);
            this.txtTransNo.MaxLength = 50;
            this.txtTransNo.Name = "txtTransNo";
            this.txtTransNo.Size = new System.Drawing.Size(46, 23);
            this.txtTransNo.TabIndex = 369;
            this.txtTransNo.Visible = false;
            // 
            // frmStk30301I00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 295);
            this.ControlBox = false;
            this.Controls.Add(this.txtTransNo);
            this.Controls.Add(this.txtLineNo);
            this.Controls.Add(this.lblFromLoc);
            this.Controls.Add(this.txtWorkNo);
            this.Controls.Add(this.txtOriEaQty);
            this.Controls.Add(this.lstStkMoveList);
            this.Controls.Add(this.lblEaQty);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.btnInitialize);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.txtEaQty);
            this.Controls.Add(this.txtItemNm);
            this.Controls.Add(this.txtMadeDate);
            this.Controls.Add(this.txtItemCd);
            this.Controls.Add(this.lblItemCd);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblITEM_BARCODE);
            this.Controls.Add(this.txtLocCd);
            this.Controls.Add(this.pictureBox4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStk30301I00";
            this.Text = "적치";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblFromLoc;
        private System.Windows.Forms.ColumnHeader colLineNo;
        private System.Windows.Forms.TextBox txtWorkNo;
        private System.Windows.Forms.ColumnHeader colItemCd;
        private System.Windows.Forms.TextBox txtOriEaQty;
        private System.Windows.Forms.ListView lstStkMoveList;
        private System.Windows.Forms.ColumnHeader colMadeDate;
        private System.Windows.Forms.ColumnHeader colItemNm;
        private System.Windows.Forms.ColumnHeader colEaQty;
        private System.Windows.Forms.Label lblEaQty;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Button btnInitialize;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.TextBox txtEaQty;
        private System.Windows.Forms.TextBox txtItemNm;
        private System.Windows.Forms.TextBox txtMadeDate;
        private System.Windows.Forms.TextBox txtItemCd;
        private System.Windows.Forms.Label lblItemCd;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblITEM_BARCODE;
        private System.Windows.Forms.TextBox txtLocCd;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.ColumnHeader coltransNo;
        private System.Windows.Forms.TextBox txtLineNo;
        private System.Windows.Forms.TextBox txtTransNo;




    }
}
