/*
 * Runs a handheld screen where a worker scans an assignment number and an order number, loads that
 * order's items from the server, and then scans serial numbers that are saved against an item.
 * funSelectItem checks both scan fields and calls funStk0101S01, which posts an XML request
 * through frmXML and fills lstRstList and the hidden key text boxes from the first data row. Enter
 * in the serial field runs funConfirmTake, which sends those keys, the selected item code and the
 * serial through funStk0102P01, and queries again when the reply code is "OK". Picking a row
 * copies its columns into pLIST_SELECT, which the select button passes to frmStk0102. The shared
 * clsGlobal.ACTIVE flag decides whether coming back to this form clears the selection and reloads
 * the list.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Security;
using System.Windows.Forms;

namespace TORRERIX.Stk
{
	/// <summary>
	/// frmSTK0101에 대한 요약 설명입니다.
	/// </summary>
	public class frmStk0101 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnSelect;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Label lblItemBarcode;
		private System.Windows.Forms.TextBox txtOrderNo;
		private System.Windows.Forms.Label lblFromLocCd;
		private System.Windows.Forms.TextBox txtRouteId;
		private System.Windows.Forms.Button btnInitialize;
		private System.Windows.Forms.Button btnConfirm;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.TextBox txtItemBarcode;
		private System.Windows.Forms.ListView lstRstList;
		private System.Windows.Forms.ColumnHeader colRowNum;
		private System.Windows.Forms.ColumnHeader colItemCd;
		private System.Windows.Forms.ColumnHeader colEaQty;
		private System.Windows.Forms.ColumnHeader colItemNm;
        private System.Windows.Forms.ColumnHeader colInvNo;
        private System.Windows.Forms.ColumnHeader coltransNo;
        private System.Windows.Forms.ColumnHeader colRouteId;
        private System.Windows.Forms.ColumnHeader colOrderNoCust;
        private System.Windows.Forms.ColumnHeader colAcperNm;
		private System.Windows.Forms.TextBox txtItemNm;
		/// <summary>
		/// txtPDgId, txtPItemCd, txtPOrderNoCust and txtPRouteId are invisible text boxes used only
		/// as storage. They hold the keys from the last query, or from the selected row, that the
		/// serial save sends.
		/// </summary>
		private System.Windows.Forms.TextBox txtPDgId;
		private System.Windows.Forms.Button btnSelDelete;
		private System.Windows.Forms.TextBox txtPItemCd;
		private System.Windows.Forms.ColumnHeader colScanQty;
		private System.Windows.Forms.ColumnHeader colEntryQty;
		private System.Windows.Forms.TextBox txtPOrderNoCust;
		private System.Windows.Forms.TextBox txtPRouteId;
		private System.Windows.Forms.Button btnSelectInitialize;
        private System.Windows.Forms.Button btnList;
		
		/// <summary>
		/// These are subitem positions in lstRstList. They match the order in which columns are
		/// added in InitializeComponent and the server's column order. Positions 4 through 10 are
		/// zero-width columns, so they carry data without being shown.
		/// </summary>
		private const int _LST_ROWNUM			= 0; 
		private const int _LST_ITEM_CD			= 1;
		private const int _LST_RATIO_QTY		= 2;
		private const int _LST_ITEM_NM			= 3;
        private const int _LST_ROUTE_ID         = 4;
        private const int _LST_ORDER_NO_CUST    = 5;
		private const int _LST_ACPER_NM		    = 6;
		private const int _LST_DG_ID			= 7;
		private const int _LST_INV_NO			= 8;
		private const int _LST_SCAN_QTY			= 9;
		private const int _LST_ENTRY_QTY		= 10;


		// For keeping track of the previous control.
		private System.Windows.Forms.Control Old_Ctl;

		/// <summary>
		/// Holds the selected row's values keyed by names such as ITEM_CD and DG_ID, and is handed
		/// to frmStk0102. An empty map means no row is currently selected.
		/// </summary>
		private System.Collections.Generic.SortedList<string,string> pLIST_SELECT;

		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmStk0101()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();

			TORRERIX.Common.clsGlobal.ACTIVE = false;
			// The map must exist before any handler runs, because the order-number Enter handler,
			// the select button and btnSelDelete_Click all read or clear it.
			pLIST_SELECT = new System.Collections.Generic.SortedList<string,string>();
		}

		/// <summary> 
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStk0101));
            this.btnSelect = new System.Windows.Forms.Button();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblItemBarcode = new System.Windows.Forms.Label();
            this.txtOrderNo = new System.Windows.Forms.TextBox();
            this.lblFromLocCd = new System.Windows.Forms.Label();
            this.txtRouteId = new System.Windows.Forms.TextBox();
            this.btnInitialize = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.txtItemBarcode = new System.Windows.Forms.TextBox();
            this.lstRstList = new System.Windows.Forms.ListView();
            this.colRowNum = new System.Windows.Forms.ColumnHeader();
            this.colItemCd = new System.Windows.Forms.ColumnHeader();
            this.colEaQty = new System.Windows.Forms.ColumnHeader();
            this.colItemNm = new System.Windows.Forms.ColumnHeader();
            this.colRouteId = new System.Windows.Forms.ColumnHeader();
            this.colOrderNoCust = new System.Windows.Forms.ColumnHeader();
            this.colAcperNm = new System.Windows.Forms.ColumnHeader();
            this.coltransNo = new System.Windows.Forms.ColumnHeader();
            this.colInvNo = new System.Windows.Forms.ColumnHeader();
            this.colScanQty = new System.Windows.Forms.ColumnHeader();
            this.colEntryQty = new System.Windows.Forms.ColumnHeader();
            this.txtItemNm = new System.Windows.Forms.TextBox();
            this.txtPDgId = new System.Windows.Forms.TextBox();
            this.btnSelDelete = new System.Windows.Forms.Button();
            this.txtPItemCd = new System.Windows.Forms.TextBox();
            this.txtPOrderNoCust = new System.Windows.Forms.TextBox();
            this.txtPRouteId = new System.Windows.Forms.TextBox();
            this.btnSelectInitialize = new System.Windows.Forms.Button();
            this.btnList = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.White;
            this.btnSelect.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnSelect.Location = new System.Drawing.Point(118, 4);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(58, 26);
            this.btnSelect.TabIndex = 230;
            this.btnSelect.Text = "조회";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox3.Location = new System.Drawing.Point(0, 85);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(240, 2);
            // 
            // lblItemBarcode
            // 
            this.lblItemBarcode.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblItemBarcode.Location = new System.Drawing.Point(10, 66);
            this.lblItemBarcode.Name = "lblItemBarcode";
            this.lblItemBarcode.Size = new System.Drawing.Size(40, 15);
            this.lblItemBarcode.Text = "주문";
            this.lblItemBarcode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.BackColor = System.Drawing.Color.Beige;
            this.txtOrderNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtOrderNo.Location = new System.Drawing.Point(57, 61);
            this.txtOrderNo.MaxLength = 50;
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(112, 21);
            this.txtOrderNo.TabIndex = 1;
            this.txtOrderNo.GotFocus += new System.EventHandler(this.funGotFocus);
            this.txtOrderNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrderNo_KeyDown);
            this.txtOrderNo.LostFocus += new System.EventHandler(this.funLostFocus);
            // 
            // lblFromLocCd
            // 
            this.lblFromLocCd.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblFromLocCd.Location = new System.Drawing.Point(10, 42);
            this.lblFromLocCd.Name = "lblFromLocCd";
            this.lblFromLocCd.Size = new System.Drawing.Size(40, 15);
            this.lblFromLocCd.Text = "배정";
            this.lblFromLocCd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtRouteId
            // 
            this.txtRouteId.BackColor = System.Drawing.Color.Beige;
            this.txtRouteId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtRouteId.Location = new System.Drawing.Point(57, 37);
            this.txtRouteId.MaxLength = 50;
            this.txtRouteId.Name = "txtRouteId";
            this.txtRouteId.Size = new System.Drawing.Size(180, 21);
            this.txtRouteId.TabIndex = 0;
            this.txtRouteId.GotFocus += new System.EventHandler(this.funGotFocus);
            this.txtRouteId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRouteId_KeyDown);
            this.txtRouteId.LostFocus += new System.EventHandler(this.funLostFocus);
            // 
            // btnInitialize
            // 
            this.btnInitialize.BackColor = System.Drawing.Color.White;
            this.btnInitialize.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnInitialize.Location = new System.Drawing.Point(3, 256);
            this.btnInitialize.Name = "btnInitialize";
            this.btnInitialize.Size = new System.Drawing.Size(63, 26);
            this.btnInitialize.TabIndex = 221;
            this.btnInitialize.Text = "배정스캔";
            this.btnInitialize.Click += new System.EventHandler(this.btnInitialize_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.BackColor = System.Drawing.Color.White;
            this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnConfirm.Location = new System.Drawing.Point(175, 256);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(63, 26);
            this.btnConfirm.TabIndex = 219;
            this.btnConfirm.Text = "선 택";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Black;
            this.pictureBox2.Location = new System.Drawing.Point(0, 285);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(240, 10);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 20);
            this.label1.Text = "기번관리";
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.White;
            this.btnExit.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnExit.Location = new System.Drawing.Point(180, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(58, 26);
            this.btnExit.TabIndex = 220;
            this.btnExit.Text = "닫기";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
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
            // txtItemBarcode
            // 
            this.txtItemBarcode.BackColor = System.Drawing.Color.Beige;
            this.txtItemBarcode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtItemBarcode.Location = new System.Drawing.Point(5, 91);
            this.txtItemBarcode.MaxLength = 50;
            this.txtItemBarcode.Name = "txtItemBarcode";
            this.txtItemBarcode.Size = new System.Drawing.Size(228, 21);
            this.txtItemBarcode.TabIndex = 2;
            this.txtItemBarcode.GotFocus += new System.EventHandler(this.funGotFocus);
            this.txtItemBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtItemBarcode_KeyPress);
            this.txtItemBarcode.LostFocus += new System.EventHandler(this.funLostFocus);
            // 
            // lstRstList
            // 
            this.lstRstList.Columns.Add(this.colRowNum);
            this.lstRstList.Columns.Add(this.colItemCd);
            this.lstRstList.Columns.Add(this.colEaQty);
            this.lstRstList.Columns.Add(this.colItemNm);
            this.lstRstList.Columns.Add(this.colRouteId);
            this.lstRstList.Columns.Add(this.colOrderNoCust);
            this.lstRstList.Columns.Add(this.colAcperNm);
            this.lstRstList.Columns.Add(this.coltransNo);
            this.lstRstList.Columns.Add(this.colInvNo);
            this.lstRstList.Columns.Add(this.colScanQty);
            this.lstRstList.Columns.Add(this.colEntryQty);
            this.lstRstList.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lstRstList.FullRowSelect = true;
            this.lstRstList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstRstList.Location = new System.Drawing.Point(4, 139);
            this.lstRstList.Name = "lstRstList";
            this.lstRstList.Size = new System.Drawing.Size(233, 112);
            this.lstRstList.TabIndex = 359;
            this.lstRstList.View = System.Windows.Forms.View.Details;
            this.lstRstList.SelectedIndexChanged += new System.EventHandler(this.lstRstList_SelectedIndexChanged);
            // 
            // colRowNum
            // 
            this.colRowNum.Text = "NO";
            this.colRowNum.Width = 40;
            // 
            // colItemCd
            // 
            this.colItemCd.Text = "상품코드";
            this.colItemCd.Width = 130;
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
            // colRouteId
            // 
            this.colRouteId.Text = "RouteId";
            this.colRouteId.Width = 0;
            // 
            // colOrderNoCust
            // 
            this.colOrderNoCust.Text = "OrderNoCust";
            this.colOrderNoCust.Width = 0;
            // 
            // colAcperNm
            // 
            this.colAcperNm.Text = "AcperNm";
            this.colAcperNm.Width = 0;
            // 
            // coltransNo
            // 
            this.coltransNo.Text = "transNo";
            this.coltransNo.Width = 0;
            // 
            // colInvNo
            // 
            this.colInvNo.Text = "InvNo";
            this.colInvNo.Width = 0;
            // 
            // colScanQty
            // 
            this.colScanQty.Text = "colScanQty";
            this.colScanQty.Width = 0;
            // 
            // colEntryQty
            // 
            this.colEntryQty.Text = "colEntryQty";
            this.colEntryQty.Width = 0;
            // 
            // txtItemNm
            // 
            this.txtItemNm.BackColor = System.Drawing.Color.LightGray;
            this.txtItemNm.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtItemNm.Location = new System.Drawing.Point(5, 115);
            this.txtItemNm.Name = "txtItemNm";
            this.txtItemNm.Size = new System.Drawing.Size(164, 21);
            this.txtItemNm.TabIndex = 368;
            // 
            // txtPDgId
            // 
            this.txtPDgId.BackColor = System.Drawing.Color.LightGray;
            this.txtPDgId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtPDgId.Location = new System.Drawing.Point(10, 7);
            this.txtPDgId.Name = "txtPDgId";
            this.txtPDgId.Size = new System.Drawing.Size(39, 21);
            this.txtPDgId.TabIndex = 369;
            this.txtPDgId.Visible = false;
            // 
            // btnSelDelete
            // 
            this.btnSelDelete.BackColor = System.Drawing.Color.White;
            this.btnSelDelete.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnSelDelete.Location = new System.Drawing.Point(175, 115);
            this.btnSelDelete.Name = "btnSelDelete";
            this.btnSelDelete.Size = new System.Drawing.Size(58, 21);
            this.btnSelDelete.TabIndex = 371;
            this.btnSelDelete.Text = "해제";
            this.btnSelDelete.Click += new System.EventHandler(this.btnSelDelete_Click);
            // 
            // txtPItemCd
            // 
            this.txtPItemCd.BackColor = System.Drawing.Color.LightGray;
            this.txtPItemCd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtPItemCd.Location = new System.Drawing.Point(10, 58);
            this.txtPItemCd.Name = "txtPItemCd";
            this.txtPItemCd.Size = new System.Drawing.Size(39, 21);
            this.txtPItemCd.TabIndex = 379;
            this.txtPItemCd.Visible = false;
            // 
            // txtPOrderNoCust
            // 
            this.txtPOrderNoCust.BackColor = System.Drawing.Color.LightGray;
            this.txtPOrderNoCust.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtPOrderNoCust.Location = new System.Drawing.Point(10, 30);
            this.txtPOrderNoCust.Name = "txtPOrderNoCust";
            this.txtPOrderNoCust.Size = new System.Drawing.Size(39, 21);
            this.txtPOrderNoCust.TabIndex = 387;
            this.txtPOrderNoCust.Visible = false;
            // 
            // txtPRouteId
            // 
            this.txtPRouteId.BackColor = System.Drawing.Color.LightGray;
            this.txtPRouteId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtPRouteId.Location = new System.Drawing.Point(73, 9);
            this.txtPRouteId.Name = "txtPRouteId";
            this.txtPRouteId.Size = new System.Drawing.Size(39, 21);
            this.txtPRouteId.TabIndex = 388;
            this.txtPRouteId.Visible = false;
            // 
            // btnSelectInitialize
            // 
            this.btnSelectInitialize.BackColor = System.Drawing.Color.White;
            this.btnSelectInitialize.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnSelectInitialize.Location = new System.Drawing.Point(90, 256);
            this.btnSelectInitialize.Name = "btnSelectInitialize";
            this.btnSelectInitialize.Size = new System.Drawing.Size(63, 26);
            this.btnSelectInitialize.TabIndex = 396;
            this.btnSelectInitialize.Text = "주문스캔";
            this.btnSelectInitialize.Click += new System.EventHandler(this.btnSelectInitialize_Click);
            // 
            // btnList
            // 
            this.btnList.BackColor = System.Drawing.Color.White;
            this.btnList.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnList.Location = new System.Drawing.Point(175, 61);
            this.btnList.Name = "btnList";
            this.btnList.Size = new System.Drawing.Size(58, 21);
            this.btnList.TabIndex = 397;
            this.btnList.Text = "리스트";
            this.btnList.Click += new System.EventHandler(this.btnList_Click);
            // 
            // frmStk0101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 295);
            this.ControlBox = false;
            this.Controls.Add(this.btnList);
            this.Controls.Add(this.btnSelectInitialize);
            this.Controls.Add(this.txtPRouteId);
            this.Controls.Add(this.txtPOrderNoCust);
            this.Controls.Add(this.txtPItemCd);
            this.Controls.Add(this.btnSelDelete);
            this.Controls.Add(this.txtPDgId);
            this.Controls.Add(this.txtItemNm);
            this.Controls.Add(this.lstRstList);
            this.Controls.Add(this.txtItemBarcode);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.lblItemBarcode);
            this.Controls.Add(this.txtOrderNo);
            this.Controls.Add(this.lblFromLocCd);
            this.Controls.Add(this.txtRouteId);
            this.Controls.Add(this.btnInitialize);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStk0101";
            this.Text = "기번관리";
            this.Activated += new System.EventHandler(this.frmStk0101_Activated);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// ACTIVE is cleared in the constructor and checked here, so the list is cleared and
		/// queried again only when ACTIVE has been set to true while this form was in the
		/// background.
		/// It is also called when frmStk0102 returns, since Mono under X does not activate the
		/// form again when the dialog closes.
		/// </summary>
		private void frmStk0101_Activated(object sender, System.EventArgs e)
		{
			if (TORRERIX.Common.clsGlobal.ACTIVE)
			{
				// The flag is reset before reloading so that later activations do nothing until it
				// is set again.
				TORRERIX.Common.clsGlobal.ACTIVE = false; 

				// Passing null for the event args is fine because btnSelDelete_Click does not read
				// them.
				btnSelDelete_Click(sender, null);

				// btnSelDelete_Click may already have queried, when rows and a selection existed.
				// This call queries again, so one reactivation can run up to two queries.
				funSelectItem();
			}
		}

		private void txtRouteId_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter with a non-empty value moves on to the order field; an empty Enter is ignored.
			if (e.KeyValue == (int)Keys.Enter)
			{
				if (((TextBox)sender).Text != "")
				{
					// Moving focus fires funGotFocus on the order field, which also highlights it.
					txtOrderNo.Focus();
					txtOrderNo.SelectAll();
				}
			}
		}

		private void txtOrderNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyValue == (int)Keys.Enter)
			{
				// Enter on an order number queries straight away so the item list appears after
				// the scan.
				if (((TextBox)sender).Text != "")
				{
					// A new order drops the item picked on the previous one.
					txtPItemCd.Text = "";
					txtItemNm.Text = "";
					// Clearing the map makes the select button refuse until a row of the new
					// result is picked.
					pLIST_SELECT.Clear();
					funSelectItem();
				}
			}
		}
		
		//품목바코드 Enter(유틸기호)
		private void txtItemBarcode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter일경우 기번검증
			if (e.KeyChar == (char)Keys.Enter)
			{
                // The serial text is not cleared here. After a successful save, funSelectItem
                // focuses this field and selects all its text, so the next scan overwrites it.
                funConfirmTake();
			}
		}

		private void lstRstList_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lstRstList.SelectedIndices.Count > 0)
			{
				// FocusedItem is used as the selected row; with FullRowSelect this is the row just
				// tapped.
				int lstIdx0 = lstRstList.FocusedItem.Index;
				
				// The map is rebuilt on each selection; SortedList.Add throws on a duplicate key,
				// so it must be cleared first.
				pLIST_SELECT.Clear();
				pLIST_SELECT.Add("ITEM_CD"			, lstRstList.Items[lstIdx0].SubItems[_LST_ITEM_CD].Text.Trim());
				pLIST_SELECT.Add("RATIO_QTY"		, lstRstList.Items[lstIdx0].SubItems[_LST_RATIO_QTY].Text.Trim());
				pLIST_SELECT.Add("ITEM_NM"			, lstRstList.Items[lstIdx0].SubItems[_LST_ITEM_NM].Text.Trim());
                pLIST_SELECT.Add("ROUTE_ID"         , lstRstList.Items[lstIdx0].SubItems[_LST_ROUTE_ID].Text.Trim());
                pLIST_SELECT.Add("ORDER_NO_CUST"    , lstRstList.Items[lstIdx0].SubItems[_LST_ORDER_NO_CUST].Text.Trim());
				pLIST_SELECT.Add("ACPER_NM"			, lstRstList.Items[lstIdx0].SubItems[_LST_ACPER_NM].Text.Trim());
				pLIST_SELECT.Add("DG_ID"			, lstRstList.Items[lstIdx0].SubItems[_LST_DG_ID].Text.Trim());
				pLIST_SELECT.Add("INV_NO"			, lstRstList.Items[lstIdx0].SubItems[_LST_INV_NO].Text.Trim());
				pLIST_SELECT.Add("SCAN_QTY"			, lstRstList.Items[lstIdx0].SubItems[_LST_SCAN_QTY].Text.Trim());
				pLIST_SELECT.Add("ENTRY_QTY"		, lstRstList.Items[lstIdx0].SubItems[_LST_ENTRY_QTY].Text.Trim());
				
				
				// txtPItemCd is the value later sent as P_ITEM_CD. txtItemNm shows name and code
				// together; for example, name "Cable" with code "100" shows "Cable[100]".
				txtPItemCd.Text = pLIST_SELECT["ITEM_CD"].ToString();
				txtItemNm.Text = pLIST_SELECT["ITEM_NM"].ToString() + "[" + pLIST_SELECT["ITEM_CD"].ToString() + "]"; 
			}
		}

		#region 초기화 버튼 Click 이벤트
		private void btnInitialize_Click(object sender, System.EventArgs e)
		{
			// Performs a full reset, including the assignment field, unlike the order-scan button,
			// which keeps the assignment.
			funInitilaize();
		}
		#endregion

		#region 조회버튼 Click 이벤트
		private void btnSelect_Click(object sender, System.EventArgs e)
		{
			// Uses the current assignment and order fields as they are. Empty fields are reported
			// by funSelectItem itself.
			funSelectItem();
		}
		#endregion

		#region 선 택 버튼 Click 이벤트
		/// <summary>
		/// frmStk0102 receives this same map object. After it closes, the Activated handler is
		/// called directly, so if clsGlobal.ACTIVE was set the selection is dropped and the list
		/// reloads.
		/// </summary>
		private void btnConfirm_Click(object sender, System.EventArgs e)
		{
			// An empty map means no row has been selected since the last clear, so the detail
			// screen is not opened.
			if (pLIST_SELECT.Count != 0)
				using (frmStk0102 fInstance = new frmStk0102(pLIST_SELECT)) { fInstance.ShowDialog(); fInstance.Dispose(); frmStk0101_Activated(this, EventArgs.Empty); }
			else
				using (MessageBox messageBox = new MessageBox(false, "대상 상품을 선택해주십시오.")) { messageBox.ShowDialog(); }
		}
		#endregion

		#region 상품선택해제 버튼 Click 이벤트
		private void btnSelDelete_Click(object sender, System.EventArgs e)
		{
			// These two clears run even when the list is empty, so the visible selection text
			// always goes away.
			txtPItemCd.Text = "";
			txtItemNm.Text = "";

			if (lstRstList.Items.Count > 0)
			{
				// Scrolls the list back to its first row.
				lstRstList.EnsureVisible(0);
				
				// Querying again when a selection exists reloads the list, and clearing the map
				// afterwards means the detail button refuses until a new row is picked.
				if (pLIST_SELECT.Count > 0)
				{
					funSelectItem();
					pLIST_SELECT.Clear();
				}
			}
			
			// Focus goes to the first empty field in scan order: assignment, then order, then
			// serial.
			if (txtRouteId.Text == "")
			{
				txtRouteId.Text = "";
				txtRouteId.Focus();
				txtRouteId.SelectAll();
			}
			else if (txtOrderNo.Text == "")
			{
				txtOrderNo.Text = "";
				txtOrderNo.Focus();
				txtOrderNo.SelectAll();
			}
			else
			{
				txtItemBarcode.Text = "";
				txtItemBarcode.Focus();
				txtItemBarcode.SelectAll();
			}
		}
		#endregion

		#region 닫기 버튼 Click 이벤트
		private void btnExit_Click(object sender, System.EventArgs e)
		{
			// Closes the form directly. The form has no control box, so this button is the
			// on-screen way out.
			Close();
		}
		#endregion

		#region 화면 초기화 함수
		private void funInitilaize()
		{
			// All scan fields, hidden keys and list rows are cleared, so a serial scan afterwards
			// is refused until a new query is made.
			txtRouteId.Text = "";
			txtOrderNo.Text = "";
			txtItemBarcode.Text = "";
			txtPItemCd.Text = "";
			txtItemNm.Text = "";
			txtPDgId.Text = "";
			txtPOrderNoCust.Text = "";
			txtPRouteId.Text = "";

			lstRstList.Items.Clear();

			txtRouteId.Focus();
			txtRouteId.SelectAll();
		}

		/// <summary>
		/// Keeps the assignment number and txtPRouteId so the worker can scan the next order under
		/// the same assignment.
		/// </summary>
		private void funSelectInitilaize()
		{
			// txtPRouteId is not cleared, but the next query clears and refills it anyway.
			txtOrderNo.Text = "";
			txtItemBarcode.Text = "";
			txtPItemCd.Text = "";
			txtItemNm.Text = "";
			txtPDgId.Text = "";
			txtPOrderNoCust.Text = "";
			

			lstRstList.Items.Clear();

			txtOrderNo.Focus();
			txtOrderNo.SelectAll();
		}
		#endregion

		#region 아이템조회
		/// <summary>
		/// This is the single query path, called by the query button, Enter on the order field,
		/// activation, btnSelDelete_Click and a successful save. Any exception is shown in a
		/// message box instead of propagating.
		/// </summary>
		private void funSelectItem()
		{
			try
			{
				// Both scan fields are required before querying; each missing one focuses its own
				// field.
				if (txtRouteId.Text == "")
				{
					using (MessageBox messageBox = new MessageBox(false, "배정번호를 스캔 또는 입력하여 주십시오.")) { messageBox.ShowDialog(); }
					txtRouteId.Focus();
					txtRouteId.SelectAll();
					return;
				}
				else if (txtOrderNo.Text == "")
				{
					using (MessageBox messageBox = new MessageBox(false, "주문번호를 스캔 또는 입력하여 주십시오.")) { messageBox.ShowDialog(); }
					txtOrderNo.Focus();
					txtOrderNo.SelectAll();
					return;
				}

				// The list and hidden keys are cleared before the call, so a failed or empty query
				// leaves no stale values for a serial scan.
				lstRstList.Items.Clear();
				txtPDgId.Text = "";
				txtPOrderNoCust.Text = "";
				txtPRouteId.Text = "";


				// Parameters go in the order customer code, date, assignment, order, matching
				// as_params[0..3] in funStk0101S01.
				if (!funStk0101S01( TORRERIX.Common.clsGlobal._systemID, "STK0101S01_CANON", 
								     TORRERIX.Common.clsGlobal._custCD,
                                     TORRERIX.Common.clsGlobal._sysdt,
                                     txtRouteId.Text,
                                     txtOrderNo.Text
                                  )
                    )
				{
                    // funStk0101S01 returns false both for a transport error and for a null
                    // result, so both show this same no-data message.
                    using (MessageBox messageBox = new MessageBox(false, "대상자료가 없습니다.")) { messageBox.ShowDialog(); }
					return;
				}
				// On success the cursor lands on the serial field, ready for the first scan.
				txtItemBarcode.Focus();
				txtItemBarcode.SelectAll();

			}
			catch (System.Exception ex)
			{
                using (MessageBox messageBox = new MessageBox(false, ex.Message.ToString())) { messageBox.ShowDialog(); }
			}
		}
		#endregion	

		#region [서버전문]
		/// <param name="as_systemID">시스템ID</param>
		/// <param name="as_sqlID">sql구문</param>
		/// <param name="as_params">파라미터값</param>
		private Boolean funStk0101S01(string as_systemID, string as_sqlID, params String[] as_params)
		{
			using (frmXML fx = new frmXML())
			{
                // The request is a form-style body whose request value is hand-built XML. The four
                // parameter values are trimmed and passed through SecurityElement.Escape, so, for
                // example, order "A<B" is sent as "A&lt;B". The system id and sql id are inserted
                // unescaped.
                fx.Call(TORRERIX.Common.clsGlobal._addrXML
                        , "compression=false&request=<request><systemId>" + as_systemID + "</systemId><sqlId>" + as_sqlID + 
                          "</sqlId><parameterList><parameter><P_CUST_CD>" + SecurityElement.Escape(as_params[0].Trim()) +
                          "</P_CUST_CD><P_REQ_DT>" + SecurityElement.Escape(as_params[1].Trim()) +
                          "</P_REQ_DT><P_ROUTE_ID>" + SecurityElement.Escape(as_params[2].Trim()) +
                          "</P_ROUTE_ID><P_ORDER_NO>" + SecurityElement.Escape(as_params[3].Trim()) +
                          "</P_ORDER_NO></parameter></parameterList></request>", "전송중...");
				if (fx.RasError)
				{
					// On a transport error the list and hidden keys stay cleared by the caller.
					return false;
				}
				
				// A null result with no error is treated as no data, and focus returns to the
				// assignment field.
				if (fx.ResultXML == null)
				{
					txtRouteId.Focus();
					txtRouteId.SelectAll();
					return false;
				}

				// ResultXML is indexed [column, row], so dimension 1 is the row count and
				// dimension 0 the column count; row 0 is skipped below, so a result of 3 rows
				// yields 2 list items.
				int RowCnt = fx.ResultXML.GetLength(1);		// 행(Row)의 수를 반환합니다.
				int ColCnt = fx.ResultXML.GetLength(0);		// 열(Column)의 수를 반환합니다.

				int k = 0;
				string[] strData = new string[ColCnt];

				// Rows start at 1 because row 0 is not item data; each later row fills strData in
				// column order, so list column positions must match the server's column order.
				for (int j = 1; j < RowCnt; j++)
				{
					// Fills strData with one server row in column order. For example, with 11
					// columns, strData[0] through strData[10] become subitems 0 through 10.
					for (int i = 0; i < ColCnt; i++) { strData[k++] = fx.ResultXML[i,j]; }
					
					if (j == 1)
					{
						// The hidden fields are taken from the first data row only, using the same
						// indexes as _LST_DG_ID, _LST_ORDER_NO_CUST and _LST_ROUTE_ID; every row
						// of one query is treated as sharing these values.
						txtPDgId.Text		= fx.ResultXML[7, j];
						txtPOrderNoCust.Text	= fx.ResultXML[5, j];
						// Column 7 goes to txtPDgId; in the list it is the slot under the transNo
						// header, read back as _LST_DG_ID.
						txtPRouteId.Text	= fx.ResultXML[4, j];
					}
					TORRERIX.Common.clsCmnFunc.Add(lstRstList, strData);

					// strData is reused for every row, so k must return to 0 before the next row
					// is copied.
					k = 0;
				}

				// True is returned even when only row 0 came back. The list and hidden keys are
				// then left empty, and funConfirmTake refuses to save until a query fills them.
				return true;
			}
		}
		
		/// <summary>
		/// 기번 Data의 유효성 검증
		/// </summary>
		private void funConfirmTake()
		{
			#region 변수 선언부    
			// These two fields keep their empty defaults unless the reply has exactly three
			// elements.
			string strErrCode = "";
			string strErrMsg = "";
			string[] retStr;
			#endregion

			// An empty serial is rejected before any other check, so the worker is pointed at the
			// serial field first.
			if (txtItemBarcode.Text == "")
			{
                using (MessageBox messageBox = new MessageBox(false, "기번내역을 스캔 또는 입력하여 주십시오.")) { messageBox.ShowDialog(); }
				txtItemBarcode.Focus();
				txtItemBarcode.SelectAll();
			}
            else if ((txtPDgId.Text == "" || txtPRouteId.Text=="" || txtPOrderNoCust.Text =="") || lstRstList.Items.Count == 0)
			{
                // This branch is reached when a serial is present but no successful query has
                // filled the hidden keys or the list. Focus returns to the assignment field to
                // restart the scan sequence.
                using (MessageBox messageBox = new MessageBox(false, "스캔대상 내역을 조회해 주시기 바랍니다.")) { messageBox.ShowDialog(); }
				txtRouteId.Focus();
				txtRouteId.SelectAll();
			}
			else
			{
				// Parameters must stay in the order funStk0102P01 reads them: DG id, customer,
				// date, route, customer order, item, serial, user.
				retStr = funStk0102P01(TORRERIX.Common.clsGlobal._systemID, "STK0102P01_CANON", 
									  txtPDgId.Text, 
									  TORRERIX.Common.clsGlobal._custCD,
                                      TORRERIX.Common.clsGlobal._sysdt,
									  txtPRouteId.Text,
									  txtPOrderNoCust.Text,
									  txtPItemCd.Text,
									  txtItemBarcode.Text.Trim(),
									  TORRERIX.Common.clsGlobal._userID);

				// Null comes back when the call reports an error or returns no result.
				if (retStr == null) 
				{
					TORRERIX.Common.clsCmnFunc.BeepErr();
                    using (MessageBox messageBox = new MessageBox(false, "기번내역 내역 저장을 실패하였습니다.")) { messageBox.ShowDialog(); }
				}
				else 
				{ 
					// Only a three-element reply is read; element 0 is the result code and element
					// 1 the message, and element 2 is not used here.
					if (retStr.Length == 3)
					{
						strErrCode = retStr[0].ToString();
						strErrMsg = retStr[1].ToString().Trim();
					}
					else
					{
						// Any reply length other than three, including one caused by unknown extra
						// output names, is treated as a failed save.
						TORRERIX.Common.clsCmnFunc.BeepErr();
                        using (MessageBox messageBox = new MessageBox(false, "기번내역 내역 저장을 실패하였습니다.")) { messageBox.ShowDialog(); }
						return;
					}

					// Any code other than "OK" shows the server message; on "OK" the list is
					// queried again so the scan counts are refreshed.
					if (strErrCode != "OK")
					{
						TORRERIX.Common.clsCmnFunc.BeepErr();
						using (MessageBox f = new MessageBox(false, strErrMsg)) { f.ShowDialog(); }
					}
					else
					{
						// Requerying refreshes the list with the server's current values and
						// returns focus to the serial field.
						funSelectItem();
					}
				}

			}
		}
        
		/// <summary>
		/// Static, using only its arguments and clsGlobal._addrXML, so it reads and changes no
		/// control on this form. Unlike funStk0101S01, it escapes its values without trimming them;
		/// the caller trims only the serial.
		/// </summary>
		internal static string[] funStk0102P01(string as_systemID, string as_sqlID, params string[] as_params)
		{
			using (frmXML fx = new frmXML())
			{
                // The route value is sent under P_ROUTE_TRIP, and the customer order number under
                // P_CUST_ORDER_NO.
                fx.Call(TORRERIX.Common.clsGlobal._addrXML
                        , "compression=false&request=<request><systemId>" + as_systemID + "</systemId><sqlId>" + as_sqlID + 
						"</sqlId><parameterList><parameter><P_DG_ID>" + SecurityElement.Escape(as_params[0]) +
                        "</P_DG_ID><P_CUST_CD>" + SecurityElement.Escape(as_params[1]) +
                        "</P_CUST_CD><P_REQ_DT>" + SecurityElement.Escape(as_params[2]) +
                        "</P_REQ_DT><P_ROUTE_TRIP>" + SecurityElement.Escape(as_params[3]) +
						"</P_ROUTE_TRIP><P_CUST_ORDER_NO>" + SecurityElement.Escape(as_params[4]) +
                        "</P_CUST_ORDER_NO><P_ITEM_CD>" + SecurityElement.Escape(as_params[5]) +
                        "</P_ITEM_CD><P_SERIAL_NO>" + SecurityElement.Escape(as_params[6]) +
                        "</P_SERIAL_NO><P_USER_ID>" + SecurityElement.Escape(as_params[7]) +
                        "</P_USER_ID></parameter></parameterList></request>", "전송중...");

				if (fx.RasError) { return null; }
				
				if (fx.ResultXML == null) { return null; }

				// Here dimension 0 is read as the number of name/value pairs: [i,0] is the output
				// name and [i,1] its value.
				int RowCnt = fx.ResultXML.GetLength(0); // 행(Row)의 수를 반환합니다.
				
				// retStr is sized by the pair count, not by 3; the caller accepts only a length of
				// exactly 3, and with fewer than 3 pairs the O_MSG2 or O_MSG3 slot write would
				// fall outside the array.
				string[] retStr = new string[RowCnt];
				string ParamChk = "";

                
				for (int i = 0; i < RowCnt; i++)	
				{
					// Column 0 of each pair holds the output name and column 1 its value.
					ParamChk = fx.ResultXML[i, 0];
					
					// Names other than O_MSG1 to O_MSG3 are skipped. For example, the pairs
					// O_MSG1=OK, O_MSG2=Saved and O_MSG3=1 give ["OK","Saved","1"]. The same three
					// pairs plus one unknown name give a length of 4, which the caller rejects.
					if (ParamChk == "O_MSG1") 
					{
						retStr[0] = fx.ResultXML[i, 1];
					}
					else if (ParamChk == "O_MSG2") 
					{
						retStr[1] = fx.ResultXML[i, 1];
					}
					else if (ParamChk == "O_MSG3") 
					{
						retStr[2] = fx.ResultXML[i, 1];
					}
				}

				return retStr;
			}
		}

		#endregion	

		/// <summary>
		/// Returns the index of the first row whose subitem at pIndex equals pItemCd exactly, or -1
		/// if none matches or the list is empty.
		/// </summary>
		private int pr_GET_ITEM_POS(int pIndex, string pItemCd)
		{

			int result = -1; 
			
			for (int i = 0; i < lstRstList.Items.Count; i++) 
			{
				string strinfo = lstRstList.Items[i].SubItems[pIndex].Text; 
				if ( strinfo == pItemCd)
				{
					result = i;
					break;
				}            
			}

			if (result == -1)
			{
				return result;
				
			} 
			else
			{
				return result;
			}
		}
		
		/// <summary>
		/// KeyPreview is turned on while a text box has focus and off when it loses it.
		/// </summary>
		private void funGotFocus(object sender, System.EventArgs e)
		{	
			// KeyPreview lets the form see key events before the focused text box does.
			this.KeyPreview = true;

			// The casts below assume the sender is one of the text boxes wired to this handler.
			// The highlight colour set here is reset to white in funLostFocus.
			Control ctl = (Control) sender;

			//TextBox텍스트 포커스시 포커스가 잘못된 곳으로 이동할 경우 이전 포커스로 포커스를 되돌린다.
			if (ctl.TabStop == false)
			{
				Old_Ctl.Focus();
			}
			else
			{
				// 새로운 컨트롤에 대한 이전 컨트롤 정보를 만든다.
				Old_Ctl = (Control) sender;

				((TextBox) sender).BackColor = Color.FromArgb(255, 255, 128); 
				((TextBox) sender).SelectAll();
			}
		}

		/// <summary>
		/// Only tab-stop text boxes lose the highlight and switch KeyPreview off. A non-tab-stop
		/// sender sends focus back to Old_Ctl instead.
		/// </summary>
		private void funLostFocus(object sender, System.EventArgs e)
		{
			//TextBox텍스트 포커스시 포커스가 잘못된 곳으로 이동할 경우 이전 포커스로 포커스를 되돌린다.
			Control ctl = (Control) sender;
			if (ctl.TabStop == false)
			{
				Old_Ctl.Focus();
			}
			else
			{
				((TextBox) sender).BackColor = Color.FromArgb(255, 255, 255);
				this.KeyPreview = false; 
			}
		}

        private void btnList_Click(object sender, EventArgs e)
        {
			// The list screen needs only the assignment number; the order field is not checked.
			if (txtRouteId.Text == "")
			{
                using (MessageBox messageBox = new MessageBox(false, "배정번호가 존재하지 않습니다.")) { messageBox.ShowDialog(); }
				txtRouteId.Focus();
				txtRouteId.SelectAll();
			}
			else
			{
				// frmStk0103 gets the raw, untrimmed assignment text. This form does not reload
				// when that screen closes.
				using (frmStk0103 fInstance = new frmStk0103(txtRouteId.Text)) { fInstance.ShowDialog(); fInstance.Dispose(); }

			}

        }

		private void btnSelectInitialize_Click(object sender, EventArgs e)
		{
			// Clears the order-level fields so the next order under the same assignment can be
			// scanned.
			funSelectInitilaize();
		}

	}
}
