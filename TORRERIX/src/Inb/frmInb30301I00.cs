/*
 * Runs a handheld putaway screen: a scanned item barcode is sent as an XML request through frmXML,
 * the returned rows fill lstStkMoveList, and tapping a row copies its fields into the edit boxes.
 * Confirming checks the item, location and quantity, then posts a second request with the row's
 * hidden sequence, the target location and the quantity, and shows the O_MSG1/O_MSG2 reply. When
 * the lookup returns rows for several item codes, frmItemSrcResult is shown and its choice is read
 * back from clsGlobal._RowItemCD to filter the list. Enter in the barcode, location and quantity
 * boxes moves the flow forward without the buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using TORRERIX.Common;


namespace TORRERIX.Inb
{
	/// <summary>
	/// Summary description for frmInb30301I00.
	/// </summary>
	public class frmInb30301I00 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.Button btnInitialize;
		private System.Windows.Forms.Button btnConfirm;
		private System.Windows.Forms.TextBox txtEaQty;
		private System.Windows.Forms.TextBox txtMadeDate;
		private System.Windows.Forms.TextBox txtItemNm;
		private System.Windows.Forms.TextBox txtItemCd;
		private System.Windows.Forms.Label lblItemCd;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblITEM_BARCODE;
		private System.Windows.Forms.TextBox txtItemBarcode;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.TextBox txtInbLoc;
		private System.Windows.Forms.ListView lstStkMoveList;
		private System.Windows.Forms.ColumnHeader colItemCd;
		private System.Windows.Forms.ColumnHeader colItemNm;
		private System.Windows.Forms.ColumnHeader colStdLocCd;
		private System.Windows.Forms.ColumnHeader colTransDate;
		/// <summary>
		/// Hidden; holds the selected row's SEQ column, which funInbMoveExe sends as P_INBOUND_SEQ.
		/// </summary>
		private System.Windows.Forms.TextBox txtInbSeq;
        private System.Windows.Forms.Label lblLoc;
		private System.Windows.Forms.ColumnHeader colEaQty;
		private System.Windows.Forms.ColumnHeader colInbSeq;
		private System.Windows.Forms.Label lblToLoc;
		private System.Windows.Forms.Label lblEaQty;
		private System.Windows.Forms.TextBox txtStdLoc;
		/// <summary>
		/// Hidden; keeps the selected row's quantity as loaded, so the confirm check can compare
		/// against it after txtEaQty has been edited.
		/// </summary>
		private System.Windows.Forms.TextBox txtOriEaQty;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Subitem indexes into a lstStkMoveList row; they follow the order in which
		/// InitializeComponent adds the columns (date 0, name 1, quantity 2, location 3, code 4,
		/// SEQ 5). Each server result row is added in that same column order, so reordering columns
		/// means updating these. SEQ has width 0, so it is hidden but still readable.
		/// </summary>
		private const int _lST_ITEM_CD     = 4;   //상품코드
		private const int _lST_ITEM_NM     = 1;   //상품명
		private const int _lST_STD_LOC     = 3;   //기보
		private const int _lST_MADE_DATE   = 0;   //제조일
		private const int _lST_EA_QTY      = 2;   //수량
		private const int _lST_INB_SEQ     = 5;   //입고순번

		public frmInb30301I00()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Lets a tap anywhere on a row select it, not only on its first column.
			lstStkMoveList.FullRowSelect = true;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal; the finalizer path goes
			// straight to the base.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInb30301I00));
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
			this.lblITEM_BARCODE = new System.Windows.Forms.Label();
			this.txtItemBarcode = new System.Windows.Forms.TextBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.txtStdLoc = new System.Windows.Forms.TextBox();
			this.txtInbLoc = new System.Windows.Forms.TextBox();
			this.lstStkMoveList = new System.Windows.Forms.ListView();
			this.colTransDate = new System.Windows.Forms.ColumnHeader();
			this.colItemNm = new System.Windows.Forms.ColumnHeader();
			this.colEaQty = new System.Windows.Forms.ColumnHeader();
			this.colStdLocCd = new System.Windows.Forms.ColumnHeader();
			this.colItemCd = new System.Windows.Forms.ColumnHeader();
			this.colInbSeq = new System.Windows.Forms.ColumnHeader();
			this.txtInbSeq = new System.Windows.Forms.TextBox();
			this.lblLoc = new System.Windows.Forms.Label();
			this.lblToLoc = new System.Windows.Forms.Label();
			this.lblEaQty = new System.Windows.Forms.Label();
			this.txtOriEaQty = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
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
			this.btnInitialize.TabIndex = 288;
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
			this.btnConfirm.TabIndex = 284;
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
			this.txtEaQty.TabIndex = 283;
			this.txtEaQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEaQty_KeyPress);
			// 
			// txtMadeDate
			// 
			this.txtMadeDate.BackColor = System.Drawing.SystemColors.ControlLight;
			this.txtMadeDate.Location = new System.Drawing.Point(80, 139);
			this.txtMadeDate.MaxLength = 8;
			this.txtMadeDate.Name = "txtMadeDate";
			this.txtMadeDate.Size = new System.Drawing.Size(72, 23);
			this.txtMadeDate.TabIndex = 282;
			// 
			// txtItemNm
			// 
			this.txtItemNm.BackColor = System.Drawing.SystemColors.ControlLight;
			this.txtItemNm.Enabled = false;
			this.txtItemNm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.txtItemNm.Location = new System.Drawing.Point(6, 93);
			this.txtItemNm.Name = "txtItemNm";
			this.txtItemNm.Size = new System.Drawing.Size(220, 19);
			this.txtItemNm.TabIndex = 286;
			// 
			// txtItemCd
			// 
			this.txtItemCd.BackColor = System.Drawing.SystemColors.ControlLight;
			this.txtItemCd.Enabled = false;
			this.txtItemCd.Location = new System.Drawing.Point(80, 68);
			this.txtItemCd.Name = "txtItemCd";
			this.txtItemCd.Size = new System.Drawing.Size(146, 23);
			this.txtItemCd.TabIndex = 285;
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
			this.label1.Text = "적   치";
			// 
			// btnExit
			// 
			this.btnExit.BackColor = System.Drawing.Color.White;
			this.btnExit.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.btnExit.Location = new System.Drawing.Point(180, 4);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(58, 26);
			this.btnExit.TabIndex = 287;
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
			this.lblITEM_BARCODE.Location = new System.Drawing.Point(4, 43);
			this.lblITEM_BARCODE.Name = "lblITEM_BARCODE";
			this.lblITEM_BARCODE.Size = new System.Drawing.Size(69, 15);
			this.lblITEM_BARCODE.Text = "상품바코드";
			this.lblITEM_BARCODE.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtItemBarcode
			// 
			this.txtItemBarcode.BackColor = System.Drawing.Color.Beige;
			this.txtItemBarcode.Location = new System.Drawing.Point(80, 37);
			this.txtItemBarcode.Name = "txtItemBarcode";
			this.txtItemBarcode.Size = new System.Drawing.Size(146, 23);
			this.txtItemBarcode.TabIndex = 281;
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
			// txtStdLoc
			// 
			this.txtStdLoc.BackColor = System.Drawing.SystemColors.ControlLight;
			this.txtStdLoc.Location = new System.Drawing.Point(80, 114);
			this.txtStdLoc.MaxLength = 8;
			this.txtStdLoc.Name = "txtStdLoc";
			this.txtStdLoc.Size = new System.Drawing.Size(72, 23);
			this.txtStdLoc.TabIndex = 299;
			// 
			// txtInbLoc
			// 
			this.txtInbLoc.BackColor = System.Drawing.Color.White;
			this.txtInbLoc.Location = new System.Drawing.Point(154, 114);
			this.txtInbLoc.MaxLength = 7;
			this.txtInbLoc.Name = "txtInbLoc";
			this.txtInbLoc.Size = new System.Drawing.Size(72, 23);
			this.txtInbLoc.TabIndex = 302;
			this.txtInbLoc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInbLoc_KeyPress);
			// 
			// lstStkMoveList
			// 
			this.lstStkMoveList.Columns.Add(this.colTransDate);
			this.lstStkMoveList.Columns.Add(this.colItemNm);
			this.lstStkMoveList.Columns.Add(this.colEaQty);
			this.lstStkMoveList.Columns.Add(this.colStdLocCd);
			this.lstStkMoveList.Columns.Add(this.colItemCd);
			this.lstStkMoveList.Columns.Add(this.colInbSeq);
			this.lstStkMoveList.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lstStkMoveList.Location = new System.Drawing.Point(5, 165);
			this.lstStkMoveList.Name = "lstStkMoveList";
			this.lstStkMoveList.Size = new System.Drawing.Size(233, 84);
			this.lstStkMoveList.TabIndex = 304;
			this.lstStkMoveList.View = System.Windows.Forms.View.Details;
			this.lstStkMoveList.SelectedIndexChanged += new System.EventHandler(this.lstInbMoveList_SelectedIndexChanged);
			// 
			// colTransDate
			// 
			this.colTransDate.Text = "입고일자";
			this.colTransDate.Width = 60;
			// 
			// colItemNm
			// 
			this.colItemNm.Text = "상품명";
			this.colItemNm.Width = 60;
			// 
			// colEaQty
			// 
			this.colEaQty.Text = "수량";
			this.colEaQty.Width = 60;
			// 
			// colStdLocCd
			// 
			this.colStdLocCd.Text = "보관Loc";
			this.colStdLocCd.Width = 60;
			// 
			// colItemCd
			// 
			this.colItemCd.Text = "상품코드";
			this.colItemCd.Width = 60;
			// 
			// colInbSeq
			// 
			this.colInbSeq.Text = "SEQ";
			this.colInbSeq.Width = 0;
			// 
			// txtInbSeq
			// 
			this.txtInbSeq.BackColor = System.Drawing.Color.LightGray;
			this.txtInbSeq.Location = new System.Drawing.Point(80, 4);
			this.txtInbSeq.MaxLength = 50;
			this.txtInbSeq.Name = "txtInbSeq";
			this.txtInbSeq.Size = new System.Drawing.Size(46, 23);
			this.txtInbSeq.TabIndex = 305;
			this.txtInbSeq.Visible = false;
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
			// lblToLoc
			// 
			this.lblToLoc.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
			this.lblToLoc.Location = new System.Drawing.Point(4, 121);
			this.lblToLoc.Name = "lblToLoc";
			this.lblToLoc.Size = new System.Drawing.Size(69, 15);
			this.lblToLoc.Text = "로케이션";
			this.lblToLoc.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
			// txtOriEaQty
			// 
			this.txtOriEaQty.BackColor = System.Drawing.Color.LightGray;
			this.txtOriEaQty.Location = new System.Drawing.Point(128, 4);
			this.txtOriEaQty.MaxLength = 50;
			this.txtOriEaQty.Name = "txtOriEaQty";
			this.txtOriEaQty.Size = new System.Drawing.Size(46, 23);
			this.txtOriEaQty.TabIndex = 313;
			this.txtOriEaQty.Visible = false;
			// 
			// frmInb30301I00
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(240, 295);
			this.ControlBox = false;
			this.Controls.Add(this.txtOriEaQty);
			this.Controls.Add(this.lblEaQty);
			this.Controls.Add(this.lblToLoc);
			this.Controls.Add(this.txtInbSeq);
			this.Controls.Add(this.lstStkMoveList);
			this.Controls.Add(this.txtInbLoc);
			this.Controls.Add(this.txtStdLoc);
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
			this.Controls.Add(this.lblITEM_BARCODE);
			this.Controls.Add(this.txtItemBarcode);
			this.Controls.Add(this.pictureBox4);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmInb30301I00";
			this.Text = "적치";
			this.ResumeLayout(false);
		}
		#endregion

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		#region KeyDown
		private void txtItemBarcode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// A scanner ending its read with Enter starts the lookup straight away.
			if(e.KeyValue == (int)Keys.Enter)
			{
				// An empty box is skipped here, so Enter on nothing shows no prompt; true asks
				// funGetInbMoveList to report an empty result.
				if(((TextBox)sender).Text != "")
					funGetInbMoveList(true);

				// Selecting the text lets the next scan replace the barcode rather than append to
				// it.
				txtItemBarcode.Focus();
				txtItemBarcode.SelectAll();
			}
		}
		#endregion

		#region 입고처리 List Setting
		/// <summary>
		/// Clears the previous selection and list, then loads rows for the barcode. blnShowRstMsg
		/// controls only the no-data message, and any exception is shown as a message instead of
		/// being thrown.
		/// </summary>
		private void funGetInbMoveList(bool blnShowRstMsg)
		{
			MessageBox MsgBox;

			try
			{
				if(txtItemBarcode.Text == "")
				{
					using(MsgBox = new MessageBox(false, "상품바코드를 스캔 또는 입력하여 주십시오."))
					{
						MsgBox.ShowDialog();
					}

					txtItemBarcode.Focus();
					txtItemBarcode.SelectAll();

					return;
				}

				//----------------------------------
				// List 항목 초기화
				//----------------------------------
				funSelectInitilaize();

				//----------------------------------
				// 리스트 Data Fetch
				//----------------------------------
				// XML SqlID Setting
				string  _systemID = clsGlobal._systemID;
				string  _sqlID    = "INB40301I00_S01";
				

				// Order matters: funSearchList reads these by position as center, customer and
				// barcode.
				string[] _params = new string[3];
				_params[0]       = clsGlobal._centerCD;
				_params[1]       = clsGlobal._custCD;
				_params[2]       = this.txtItemBarcode.Text;

				bool _isSuccess = funSearchList(_systemID,_sqlID,_params);

				// false comes only from a transport error, a null result, or rows whose item codes
				// are all blank; a result with no data rows still returns true and shows nothing.
				if(!_isSuccess)
				{
					if(blnShowRstMsg)
					{
						using(MsgBox = new MessageBox(false, "대상자료가 없습니다."))
						{
							MsgBox.ShowDialog();
						}
					}
					return;
				}
			}
			catch(Exception ex)
			{
				using(MsgBox = new MessageBox(false, ex.Message))
				{
					MsgBox.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Returns false when the request fails or yields nothing usable, and true otherwise,
		/// including when the user cancels the item choice, in which case the screen has already
		/// been reset.
		/// </summary>
		private bool funSearchList(string as_systemID, string as_sqlID, params string[] as_params)
		{
			
			using(frmXML objXML = new frmXML())
			{
				int    _i1          = 0 ;
				string _BarItem     = "";
				string cds          = "";

				int _arrayRow	    = 0 ;
				int _arrayCol	    = 0 ;
				int _arrayCol1	    = 0 ;
				int _arrayPos	    = 0 ;
				int _iRowPosition   = 0;

				string[,] arrayItem ;

				// ResultXML is read below as [column, row], and every loop skips row 0, so data
				// rows start at index 1.
				objXML.Call(clsGlobal._addrXML,
						   @"compression=false&request=" 
						 + "<request><systemId>" + as_systemID
						 + @"</systemId>"
						 + "<sqlId>" + as_sqlID + "</sqlId>"
						 + @"<parameterList>"
						 + "<parameter>"
						 + "<P_CENTER_CD>" + as_params[0].Trim()  + "</P_CENTER_CD>"
						 + "<P_CUST_CD>"   + as_params[1].Trim()  + "</P_CUST_CD>"
						 + "<P_BARCODE_ITEM>"     + as_params[2].Trim()  + "</P_BARCODE_ITEM>"
						 + "</parameter>"
						 + "</parameterList>"
						 + "</request>", "전송중...");

				if(objXML.RasError) {
					return false;
				}			
				
					
				if(objXML.ResultXML == null) {
					return false;
				}

					// Count of data rows; for example, a result with 4 rows including row 0 gives
					// 3.
					_iRowPosition = objXML.ResultXML.GetLength(1)-1;

			
					//---------------------------
					// barcode 동일항목 screen
					//---------------------------
					_arrayRow = 2;   //바코드 용도와 약속한 field+1=2
					// _arrayRow is the number of fields per entry handed to frmItemSrcResult: code
					// and name.
					_arrayCol = 0;

					if(_iRowPosition > 1) 
					{
						cds       = "";   //little area
						_BarItem  = "";   //current row area
						arrayItem = new string[2, _iRowPosition]; // item count 

						_i1 = 0;

						// Collects each item code (column 4) with its name (column 1) when it
						// differs from the previous row's code. Only adjacent rows are compared,
						// so codes A,A,B,A give three entries: A, B, A.
						while(_i1 < _iRowPosition)
						{
							_BarItem = objXML.ResultXML[4,_i1+1].Trim();

							if(cds != _BarItem) {
								arrayItem[0,_arrayCol] = _BarItem;
								arrayItem[1,_arrayCol] = objXML.ResultXML[1,_i1+1];
								cds = _BarItem;
								_arrayCol++;
							}

							_i1++;
						}

                        // Cleared before the dialog so that an empty value afterwards means no
                        // item was picked.
                        clsGlobal._RowItemCD = "";

						// With one distinct code no dialog is needed and every row is listed
						// below; with several, the list is limited to the chosen code.
						if(_arrayCol > 1)
						{
							//----------------------------------
							// Screen Open
							//----------------------------------
							using(TORRERIX.Common.frmItemSrcResult frmResult = new TORRERIX.Common.frmItemSrcResult(arrayItem, _arrayCol, _arrayRow))
							{
								frmResult.ShowDialog();
							}

							if(clsGlobal._RowItemCD=="")
							{
								using(MessageBox MsgBox = new MessageBox(false, "상품이 선택되지 않았습니다.")){
									MsgBox.ShowDialog();
								}

								funInitilaize();
								return true;
							}
						}
						else 
						{
							// _arrayCol is 0 only when every row's trimmed code is blank.
							if(_arrayCol == 0)
							{
								return false;
							}
						}
					} 
					else 
					{
						// Zero or one data rows are treated as a single item, so the loop below
						// lists whatever is there.
						_arrayCol = 1;
					}
			
				
					//---------------------------
					// 입고일자
					//---------------------------
					_arrayCol1 = objXML.ResultXML.GetLength(1);
					_arrayRow  = objXML.ResultXML.GetLength(0);
					_arrayPos  = 0;
					// One buffer is reused for every row: each row's columns are written into it,
					// clsCmnFunc.Add is called, and _arrayPos is reset for the next row.
					string[] _arrayData   = new string[_arrayRow];

					for(_i1=1; _i1<_arrayCol1; _i1++)
					{
						if(_arrayCol > 1) 
						{
							// Compares the trimmed code, the same form that was put into arrayItem
							// for the dialog.
							if(objXML.ResultXML[4,_i1].Trim() == clsGlobal._RowItemCD)
							{
								for(int _i2=0; _i2<_arrayRow; _i2++)
								{
									
									_arrayData[_arrayPos] = objXML.ResultXML[_i2,_i1];
									_arrayPos++;
								}

								clsCmnFunc.Add(this.lstStkMoveList,_arrayData);
								_arrayPos = 0;
							}
						} 
						else 
						{

							for(int _i2=0; _i2<_arrayRow;_i2++)
							{
								
								_arrayData[_arrayPos] = objXML.ResultXML[_i2,_i1];
								_arrayPos++;
							}

							clsCmnFunc.Add(this.lstStkMoveList,_arrayData);
							_arrayPos = 0;
						}
					}
				return true;
			}
		}
		#endregion

		#region initialize
		private void btnInitialize_Click(object sender, System.EventArgs e)
		{
			funInitilaize();
		}

		/// <summary>
		/// Full reset that also clears the barcode and returns focus to it for the next scan. It
		/// runs from the button, after a cancelled item choice and after a successful confirm.
		/// </summary>
		private void funInitilaize()
		{
			this.txtItemBarcode.Text = "";

			this.txtItemCd.Text  = "";      
			this.txtItemNm.Text  = "";			
			this.txtStdLoc.Text  = "";
			this.txtInbLoc.Text  = "";
			this.txtMadeDate.Text  = "";
			this.txtEaQty.Text   = "";
			this.txtOriEaQty.Text = "";
			this.txtInbSeq.Text   = "";
			this.lstStkMoveList.Items.Clear();

			this.txtItemBarcode.Focus();
			this.txtItemBarcode.SelectAll();
			
		}
		/// <summary>
		/// Same as funInitilaize but keeps the barcode, so a new lookup can run with the scanned
		/// value.
		/// </summary>
		private void funSelectInitilaize()
		{
			this.txtItemCd.Text  = "";      
			this.txtItemNm.Text  = "";			
			this.txtStdLoc.Text  = "";
			this.txtInbLoc.Text  = "";
			this.txtMadeDate.Text  = "";
			this.txtEaQty.Text   = "";
			this.txtOriEaQty.Text = "";
			this.txtInbSeq.Text   = "";
			this.lstStkMoveList.Items.Clear();
			
		}
		private void lstInbMoveList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// 항목 imformation
			if(this.lstStkMoveList.SelectedIndices.Count > 0)
			{
				// The row is taken from FocusedItem; SelectedIndices only gates the copy, which is
				// skipped when the selection is cleared.
				int index = this.lstStkMoveList.FocusedItem.Index;
				this.txtItemCd.Text    = this.lstStkMoveList.Items[index].SubItems[_lST_ITEM_CD].Text.Trim();
				this.txtItemNm.Text    = this.lstStkMoveList.Items[index].SubItems[_lST_ITEM_NM].Text.Trim();
				this.txtStdLoc.Text    = this.lstStkMoveList.Items[index].SubItems[_lST_STD_LOC].Text.Trim();
				this.txtMadeDate.Text  = this.lstStkMoveList.Items[index].SubItems[_lST_MADE_DATE].Text.Trim();
				this.txtEaQty.Text     = this.lstStkMoveList.Items[index].SubItems[_lST_EA_QTY].Text.Trim();
				// Quantity goes to both boxes: txtEaQty may be edited down, while txtOriEaQty
				// keeps the upper limit.
				this.txtOriEaQty.Text  = this.lstStkMoveList.Items[index].SubItems[_lST_EA_QTY].Text.Trim();
				this.txtInbSeq.Text    = this.lstStkMoveList.Items[index].SubItems[_lST_INB_SEQ].Text.Trim();
                
				// Focus moves to the target location, the next value the user must enter.
				this.txtInbLoc.Focus();
				this.txtInbLoc.SelectAll();
			}
		}


		#endregion

		#region data search
		private void btnConfirm_Click(object sender, System.EventArgs e)
		{
			funInbMoveExe();
		}
		#endregion
		#region confirm
		/// <summary>
		/// Checks run in order (item, location, quantity); each failure focuses the box to fix and
		/// returns before any request is sent.
		/// </summary>
		private void funInbMoveExe()
		{
			MessageBox MsgBox;
			string[] strColValue1;

			if(this.txtItemCd.Text =="")
			{
				// Tells an empty list (scan first) apart from a loaded list with no row chosen.
				if(lstStkMoveList.Items.Count > 0)
				{
					using(MsgBox = new MessageBox(false, "리스트내의 상품을 선택하십시오"))
					{
						MsgBox.ShowDialog();
					}
					this.lstStkMoveList.Focus();
				}
				else
				{
					using(MsgBox = new MessageBox(false, "상품 바코드들 스캔하십시오."))
					{
						MsgBox.ShowDialog();
					}
					this.txtItemBarcode.Focus();
				}
				
				return;
			}

			if(this.txtInbLoc.Text =="")
			{
				using(MsgBox = new MessageBox(false, "적치로케이션을 입력하십시오."))
				{
					MsgBox.ShowDialog();
				}

				this.txtInbLoc.Focus();
				return;
			}

			if(this.txtEaQty.Text =="")
			{
				using(MsgBox = new MessageBox(false, "적치수량을 입력하십시오."))
				{
					MsgBox.ShowDialog();
				}

				this.txtEaQty.Focus();
				return;
			}
			// A quantity that is no whole number, or one past the line's, is refused here.
			if(!long.TryParse(this.txtEaQty.Text.Trim(), out long llEaQty) || llEaQty > int.Parse(this.txtOriEaQty.Text.Trim()))
			{
				// For example, with an original of 10, entering 12 or a number too large for long
				// lands here, while 10 or less passes.
				using(MsgBox = new MessageBox(false, "적치수량은 [" + this.txtOriEaQty.Text.Trim() + "] 보다 클수 없습니다."))
				{
					MsgBox.ShowDialog();
				}

				this.txtEaQty.Focus();
				return;
			}

			
			//--------------
			// msg 변수 
			//--------------
			string MSG1 = "";
			string MSG2 = "";
			
			//----------------------------------
			// XML SqlID Setting
			//----------------------------------
			string  _systemID = clsGlobal._systemID;
			string  _sqlID    = "INB40301I00_P01";

			// Order must match the positions funINB30301I00_P01 writes into the request; the
			// location is upper-cased before sending.
			string[] _params = new string[6];
			_params[0]       = clsGlobal._centerCD;
			_params[1]       = clsGlobal._custCD;		
			_params[2]       = this.txtInbSeq.Text.Trim();
			_params[3]       = this.txtInbLoc.Text.ToUpper().Trim();
			_params[4]       = this.txtEaQty.Text.Trim();
			_params[5]       = clsGlobal._userID;

			strColValue1     = funINB30301I00_P01(_systemID,_sqlID,_params);
						 
			if ( strColValue1 == null) 
			{
				clsCmnFunc.BeepErr();
				using(MsgBox = new MessageBox(false,"입고적치를 실패하였습니다." ))
				{
					MsgBox.ShowDialog();
				}
			} 
			else 
			{
				// Only a reply with exactly three rows is read; any other count is reported as a
				// failure.
				if(strColValue1.Length == 3)
				{
					MSG1 = strColValue1[0].ToString();
					MSG2 = strColValue1[1].ToString().Trim();					
				}
				else
				{
					clsCmnFunc.BeepErr();
					using(MsgBox = new MessageBox(false,"입고적치를 실패하였습니다." ))
					{
						MsgBox.ShowDialog();
					}
					return ;
				}

				// O_MSG1 of OK means success; otherwise O_MSG2 carries the text to show, and the
				// fields stay filled so the user can correct them and retry.
				if(MSG1 != "OK") 
				{
					clsCmnFunc.BeepErr();
					using(MsgBox = new MessageBox(false, MSG2))
					{
						MsgBox.ShowDialog();
					}
				} 
				else 
				{
					using(MsgBox = new MessageBox(false, "정상 처리되었습니다."))
					{
						MsgBox.ShowDialog();
					}
					funInitilaize();
				}
			}
		}

		/// <summary>
		/// Returns null on a transport error or an empty reply. Otherwise it returns an array sized
		/// to the reply's row count, with O_MSG1 to O_MSG3 placed in slots 0 to 2 by tag; slots
		/// with no matching tag stay null.
		/// </summary>
		private string[] funINB30301I00_P01(string as_systemID, string as_sqlID, params string[] as_params)
		{
			using(frmXML objXML = new frmXML())
			{
				objXML.Call( clsGlobal._addrXML,
							@"compression=false&request="
							 + "<request><systemId>" + as_systemID
							 + @"</systemId>"
							 + "<sqlId>" + as_sqlID + "</sqlId>"
							 + @"<parameterList>"
							 + "<parameter>"
							 + "<P_CENTER_CD>"    + as_params[0]  + "</P_CENTER_CD>"
							 + "<P_CUST_CD>"      + as_params[1]  + "</P_CUST_CD>"		
							 + "<P_INBOUND_SEQ>"  + as_params[2]  + "</P_INBOUND_SEQ>"
							 + "<P_LOC_CD>"       + as_params[3]  + "</P_LOC_CD>"
							 + "<P_MOVE_QTY>"     + as_params[4]  + "</P_MOVE_QTY>"
							 + "<P_USER_ID>"      + as_params[5]  + "</P_USER_ID>"
							+ "</parameter>"
							 + "</parameterList>"
							 + "</request>", 
							"전송중...");

				if(objXML.RasError)
				{
					return null;
				}			

				if(objXML.ResultXML == null)
				{
					return null;
				}

				//--------------
				// result data 
				//--------------
				int icRow 		    = objXML.ResultXML.GetLength(0);
				string[] _arrayData = new string[icRow];
				string strTag        = "";
				int    i1           = 0;

				// Each reply row holds a tag in column 0 and its value in column 1, so the order
				// of the rows does not matter.
				while(icRow > i1)
				{
					strTag = objXML.ResultXML[i1, 0];

					if(strTag == "O_MSG1")
					{
						_arrayData[0] = objXML.ResultXML[i1, 1];
					}
					else if(strTag == "O_MSG2")
					{
						_arrayData[1] = objXML.ResultXML[i1, 1];
					}
					else if(strTag == "O_MSG3")
					{
						_arrayData[2] = objXML.ResultXML[i1, 1];						
					}
					i1++;
				}
			
				return _arrayData;
			}
		}
		#endregion

		#region key event : inb loc / qty
		private void txtInbLoc_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter in the location box moves on to quantity instead of confirming.
			if(e.KeyChar == '\r')
			{
				this.txtEaQty.Focus();
				this.txtEaQty.SelectAll();
			}
		}

		private void txtEaQty_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			//숫자를 제외한 나머지 키는 막아버린다. delete 키는 예외
			MessageBox MsgBox;
			// Digits, Backspace and Enter pass, and Enter also submits with the text currently in
			// the box. Any other key is swallowed and triggers a message.
			if( char.IsDigit(e.KeyChar) || e.KeyChar == Convert.ToInt32(Keys.Back) || e.KeyChar == '\r')
			{
				if(e.KeyChar == '\r')
				{
					funInbMoveExe();
				}	
			}
			else
			{
				e.Handled = true;

				using(MsgBox = new MessageBox(false, "숫자만 입력하실 수 있습니다."))
				{
					MsgBox.ShowDialog();
				}
			}	
		}

		#endregion    
	}
}
