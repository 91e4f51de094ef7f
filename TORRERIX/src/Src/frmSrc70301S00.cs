/*
 * Looks up stock for one product by barcode. Pressing Enter in the barcode box runs
 * btnSearch_Click, which turns the barcode into an item code and hands it to funSearchItem.
 * funSearchItem sends an XML request through frmXML and reads back a string matrix indexed
 * [column, row], skipping row 0. When the rows hold more than one item code, a frmItemSrcResult
 * dialog lets the user pick one through the shared clsGlobal._RowItemCD, and only that item's rows
 * reach the list. funInitilaize clears the screen and puts focus back on the barcode box.
 */
#region Imports

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using TORRERIX.Common;


#endregion

namespace TORRERIX.Src
{
	#region 상품별재고조회

	/// <summary>
	/// frmSrc70301S00 에 대한 요약 설명입니다.
	/// </summary>
	public class frmSrc70301S00 : System.Windows.Forms.Form
	{
		#region 화면변수

		/// <summary>
		/// 초기화버튼
		/// </summary>
		private System.Windows.Forms.Button btnInitialize;

		private System.Windows.Forms.PictureBox pictureBox3;

		private System.Windows.Forms.PictureBox pictureBox2;

		/// <summary>
		/// 닫기버튼
		/// </summary>
		private System.Windows.Forms.Button btnExit;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.PictureBox pictureBox1;

		/// <summary>
		/// 상품바코드 라벨
		/// </summary>
		private System.Windows.Forms.Label lblITEM_BARCODE;

		/// <summary>
		/// 상품바코드 입력
		/// </summary>
		private System.Windows.Forms.TextBox txtItemBarcode;

		/// <summary>
		/// 리스트뷰
		/// </summary>
		private System.Windows.Forms.ListView lstItemLoc;

		/// <summary>
		/// The list columns are added in this order: location, date, available, stock, per-box, box
		/// count, item code, item name. So positions 6 and 7 match the result columns that
		/// funSearchItem reads as item code and name.
		/// </summary>
		private System.Windows.Forms.ColumnHeader colLocCd;

		/// <summary>
		/// 상품코드 컬럼
		/// </summary>
		private System.Windows.Forms.ColumnHeader colItemCd;

		/// <summary>
		/// 상품명 컬럼
		/// </summary>
		private System.Windows.Forms.ColumnHeader colItemNm;

		private System.Windows.Forms.ColumnHeader colStockQty;

		private System.Windows.Forms.ColumnHeader colAvaQty;

		private System.Windows.Forms.PictureBox pictureBox4;

		private System.Windows.Forms.ColumnHeader colQtyInBox;

		private System.Windows.Forms.ColumnHeader colTransDate;

		private System.Windows.Forms.ColumnHeader colBoxQty;
		/// <summary>
		/// Disabled display boxes that funSearchItem fills from result columns 7 and 6 of the shown
		/// row.
		/// </summary>
		private System.Windows.Forms.TextBox txtItemNm;
		private System.Windows.Forms.TextBox txtItemCd;
		private System.Windows.Forms.Label lblItemCd;

		private System.ComponentModel.IContainer components = null;

		#endregion

		#region Constructor

		/// <summary>
		/// 생성자
		/// </summary>
		public frmSrc70301S00()
		{
			// Creates the controls and wires the Click and KeyDown handlers, so it must run before
			// any handler can fire.
			InitializeComponent();
		}

		#endregion

		#region Methods

		/// <summary>
		/// 닫기 클릭시 창닫기
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// 상품바코드에서 엔터 키 입력시 조회(로케이션 조회)
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtItemBarcode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Selecting the text afterwards lets the next scan overwrite it.
			if(e.KeyValue == (int)Keys.Enter)
			{
				// An empty box skips the search, but the text is still reselected below.
				if(((TextBox)sender).Text != "")
				{
					this.btnSearch_Click();
				}
				txtItemBarcode.Focus();
				txtItemBarcode.SelectAll();
			}
		}

		#region 조회

		/// <summary>
		/// 상품바코드 엔터 입력시 조회
		/// </summary>
		private void btnSearch_Click() 
		{
			try
			{
				if(this.txtItemBarcode.Text == "")
				{
					using(MessageBox nMsg = new MessageBox(false, "상품바코드를 스캔 또는 입력하여 주십시오."))
					{
						nMsg.ShowDialog();
					}
					this.txtItemBarcode.Focus();
					this.txtItemBarcode.SelectAll();
					return;
				}

				// The list and item are cleared before the lookup, so a failed search leaves
				// nothing from the previous item.
				this.lstItemLoc.Items.Clear();
				this.txtItemCd.Text = "";
				this.txtItemNm.Text = "";
				// The item code, not the raw barcode, is sent as the P_BARCODE_ITEM parameter.
				string nItemCd = "";
				nItemCd = clsCmnFunc.fnGetItemCdCANON(this.txtItemBarcode.Text);

				// The three trailing values become as_params[0], [1] and [2]: center, customer and
				// item code.
				bool blnFound = this.funSearchItem(clsGlobal._systemID, "SRC70301S00_S01", clsGlobal._centerCD, clsGlobal._custCD, nItemCd);
				if(!blnFound)
				{
					using(MessageBox nMsg = new MessageBox(false, "대상자료가 없습니다."))
					{
						nMsg.ShowDialog();
					}
					return;
				}
			}
			catch(Exception E)
			{
				// A failure in the barcode conversion or in the lookup ends here as a message, and
				// the list stays cleared.
				using(MessageBox nMsg = new MessageBox(false, E.Message.ToString()))
				{
					nMsg.ShowDialog();
				}
			}
		}

		/// <summary>
		/// 상품정보조회 후 데이터 표시
		/// </summary>
		/// <param name="as_systemID">시스템 ID</param>
		/// <param name="as_sqlID">SQL ID</param>
		/// <param name="as_params">SQL 파라미터</param>
		/// <returns>true : 데이터 표시, false : 데이터 없음</returns>
		private bool funSearchItem(string as_systemID, string as_sqlID, params String[] as_params)
		{
			using(frmXML nXMLInfo = new frmXML())
			{
				int iRow;
				int iItemCnt;
				int i;

				// Each parameter is trimmed before being placed into the request text.
				nXMLInfo.Call(clsGlobal._addrXML,		"compression=false&request=<request><systemId>" + as_systemID +
																	"</systemId><sqlId>" + as_sqlID +
																	"</sqlId><parameterList><parameter><P_CENTER_CD>" + as_params[0].Trim() + 
																	"</P_CENTER_CD><P_CUST_CD>" + as_params[1].Trim() +
																	"</P_CUST_CD><P_BARCODE_ITEM>" + as_params[2].Trim() +
																	"</P_BARCODE_ITEM></parameter></parameterList></request>", "전송중...");

				if(!nXMLInfo.RasError)
				{
					if(nXMLInfo.ResultXML == null)
					{
						return false;
					}

					// Row 0 is skipped by every loop below, so this is the count of data rows. For
					// example, a matrix with 4 rows gives 3.
					iRow = nXMLInfo.ResultXML.GetLength(1) - 1;

					iItemCnt = 2;	// 리턴항목수

					int nxCount = 0;

					// Only two or more data rows can hold more than one item, so a single row goes
					// straight to nxCount = 1.
					if(iRow > 1)
					{
						string oldRow = "";
						string nowRow = "";
						// Sized to iRow because the distinct count can never exceed the number of
						// data rows.
						string[,] iMatrix = new string[2, iRow];
						for(i = 0; i < iRow; i++)
						{
							nowRow = nXMLInfo.ResultXML[6, i+1].Trim();
							// Only a change from the previous row counts as a new item, so only
							// adjacent repeats collapse. For example, codes A, A, B give nxCount
							// 2.
							if(oldRow != nowRow)
							{
								iMatrix[0, nxCount] = nowRow;
								iMatrix[1, nxCount] = nXMLInfo.ResultXML[7, i+1];
								oldRow = nowRow;
								nxCount++;
							}
						}

						// This is cleared before the dialog, so a value still empty afterward
						// means the user chose nothing.
						clsGlobal._RowItemCD = "";

						if(nxCount > 1)
						{
							using(frmItemSrcResult nfrmResult = new frmItemSrcResult(iMatrix, nxCount, iItemCnt))
							{
								nfrmResult.ShowDialog();
							}
							if(clsGlobal._RowItemCD == "")
							{
								using(MessageBox nMsg = new MessageBox(false, "상품이 선택되지 않았습니다."))
								{
									nMsg.ShowDialog();
								}
								this.funInitilaize();
								// Returning true after the reset keeps the caller from also
								// showing its no-data message.
								return true;
							}
						}
						else if(nxCount == 0)
						{
							return false;
						}
					}
					else
					{
						nxCount = 1;
					}

					// This count now includes row 0, which is why the loop below starts at 1.
					iItemCnt = nXMLInfo.ResultXML.GetLength(1);
					int iCol = nXMLInfo.ResultXML.GetLength(0);

					int nxCnt = 0;
					// One row's values are copied column by column into positions 0 through
					// iCol-1. nxCnt is reset after each row so the next row starts at 0.
					string[] aReturnValue = new string[iCol];
												
					for(i = 1; i < iItemCnt; i++)
					{
						// When several items were found, only rows whose code matches the user's
						// pick are added. Otherwise every row is added.
						if(nxCount > 1)
						{
							if(nXMLInfo.ResultXML[6, i].Trim() == clsGlobal._RowItemCD)
							{
								for(int j = 0; j < iCol; j++)
								{
									aReturnValue[nxCnt] = nXMLInfo.ResultXML[j, i];
									nxCnt++;
								}
								// These boxes are overwritten for each matching row, so they show
								// the last one added.
								this.txtItemCd.Text = nXMLInfo.ResultXML[6, i];
								this.txtItemNm.Text = nXMLInfo.ResultXML[7, i];
								clsCmnFunc.Add(this.lstItemLoc, aReturnValue);
								nxCnt = 0;
							}
						}
						else
						{
							for(int j = 0; j < iCol; j++)
							{
								aReturnValue[nxCnt] = nXMLInfo.ResultXML[j, i];
								nxCnt++;
							}
							this.txtItemCd.Text = nXMLInfo.ResultXML[6, i];
							this.txtItemNm.Text = nXMLInfo.ResultXML[7, i];
							clsCmnFunc.Add(this.lstItemLoc, aReturnValue);
							nxCnt = 0;
						}
					}
					return true;
				}
				else
				{
					// A request error gives false, which btnSearch_Click reports as no data.
					return false;
				}
			}
		}

		#endregion

		#region 사용자정의Function

		/// <summary>
		/// 초기화 버튼 클릭시
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnInitialize_Click(object sender, System.EventArgs e)
		{
			this.funInitilaize();
		}

		/// <summary>
		/// funInitialize
		/// </summary>
		private void funInitilaize() 
		{
			// This is shared by the initialize button and by the no-selection path in
			// funSearchItem. It leaves the barcode box focused for the next scan.
			this.txtItemCd.Text = "";
			this.txtItemNm.Text = "";
			this.lstItemLoc.Items.Clear();
			this.txtItemBarcode.Text = "";
			this.txtItemBarcode.Focus();
			this.txtItemBarcode.SelectAll();
		}

		#endregion

		#region Dispose

		// Dispose 오버라이드하여 구성요소 목록을 정리합니다.
		protected override void Dispose( bool disposing )
		{
			// Contained components are released only on an explicit Dispose, not on finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion
		#endregion

		#region 컨트롤 초기화 코드
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSrc70301S00));
			this.btnInitialize = new System.Windows.Forms.Button();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.btnExit = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lblITEM_BARCODE = new System.Windows.Forms.Label();
			this.txtItemBarcode = new System.Windows.Forms.TextBox();
			this.lstItemLoc = new System.Windows.Forms.ListView();
			this.colLocCd = new System.Windows.Forms.ColumnHeader();
			this.colTransDate = new System.Windows.Forms.ColumnHeader();
			this.colAvaQty = new System.Windows.Forms.ColumnHeader();
			this.colStockQty = new System.Windows.Forms.ColumnHeader();
			this.colQtyInBox = new System.Windows.Forms.ColumnHeader();
			this.colBoxQty = new System.Windows.Forms.ColumnHeader();
			this.colItemCd = new System.Windows.Forms.ColumnHeader();
			this.colItemNm = new System.Windows.Forms.ColumnHeader();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.txtItemNm = new System.Windows.Forms.TextBox();
			this.txtItemCd = new System.Windows.Forms.TextBox();
			this.lblItemCd = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnInitialize
			// 
			this.btnInitialize.BackColor = System.Drawing.Color.White;
			this.btnInitialize.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.btnInitialize.Location = new System.Drawing.Point(3, 256);
			this.btnInitialize.Name = "btnInitialize";
			this.btnInitialize.Size = new System.Drawing.Size(70, 26);
			this.btnInitialize.TabIndex = 103;
			this.btnInitialize.Text = "초기화";
			this.btnInitialize.Click += new System.EventHandler(this.btnInitialize_Click);
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.pictureBox3.Location = new System.Drawing.Point(0, 67);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(240, 2);
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.SystemColors.Desktop;
			this.pictureBox2.Location = new System.Drawing.Point(0, 285);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(240, 10);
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
			// label1
			// 
			this.label1.BackColor = System.Drawing.SystemColors.Desktop;
			this.label1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(3, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(160, 20);
			this.label1.Text = "상품별재고조회";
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
			this.lblITEM_BARCODE.Location = new System.Drawing.Point(10, 45);
			this.lblITEM_BARCODE.Name = "lblITEM_BARCODE";
			this.lblITEM_BARCODE.Size = new System.Drawing.Size(69, 15);
			this.lblITEM_BARCODE.Text = "상품바코드";
			// 
			// txtItemBarcode
			// 
			this.txtItemBarcode.BackColor = System.Drawing.Color.Beige;
			this.txtItemBarcode.Location = new System.Drawing.Point(87, 39);
			this.txtItemBarcode.Name = "txtItemBarcode";
			this.txtItemBarcode.Size = new System.Drawing.Size(146, 23);
			this.txtItemBarcode.TabIndex = 100;
			this.txtItemBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemBarcode_KeyDown);
			// 
			// lstItemLoc
			// 
			this.lstItemLoc.Columns.Add(this.colLocCd);
			this.lstItemLoc.Columns.Add(this.colTransDate);
			this.lstItemLoc.Columns.Add(this.colAvaQty);
			this.lstItemLoc.Columns.Add(this.colStockQty);
			this.lstItemLoc.Columns.Add(this.colQtyInBox);
			this.lstItemLoc.Columns.Add(this.colBoxQty);
			this.lstItemLoc.Columns.Add(this.colItemCd);
			this.lstItemLoc.Columns.Add(this.colItemNm);
			this.lstItemLoc.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lstItemLoc.Location = new System.Drawing.Point(4, 122);
			this.lstItemLoc.Name = "lstItemLoc";
			this.lstItemLoc.Size = new System.Drawing.Size(233, 124);
			this.lstItemLoc.TabIndex = 102;
			this.lstItemLoc.View = System.Windows.Forms.View.Details;
			// 
			// colLocCd
			// 
			this.colLocCd.Text = "로케이션";
			this.colLocCd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colLocCd.Width = 70;
			// 
			// colTransDate
			// 
			this.colTransDate.Text = "입고일자";
			this.colTransDate.Width = 60;
			// 
			// colAvaQty
			// 
			this.colAvaQty.Text = "가용";
			this.colAvaQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colAvaQty.Width = 50;
			// 
			// colStockQty
			// 
			this.colStockQty.Text = "재고";
			this.colStockQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colStockQty.Width = 50;
			// 
			// colQtyInBox
			// 
			this.colQtyInBox.Text = "입수량";
			this.colQtyInBox.Width = 50;
			// 
			// colBoxQty
			// 
			this.colBoxQty.Text = "박스수량";
			this.colBoxQty.Width = 60;
			// 
			// colItemCd
			// 
			this.colItemCd.Text = "상품코드";
			this.colItemCd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colItemCd.Width = 0;
			// 
			// colItemNm
			// 
			this.colItemNm.Text = "상품명";
			this.colItemNm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colItemNm.Width = 0;
			// 
			// pictureBox4
			// 
			this.pictureBox4.BackColor = System.Drawing.SystemColors.Highlight;
			this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.Location = new System.Drawing.Point(0, 252);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(240, 33);
			// 
			// txtItemNm
			// 
			this.txtItemNm.BackColor = System.Drawing.SystemColors.ControlLight;
			this.txtItemNm.Enabled = false;
			this.txtItemNm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.txtItemNm.Location = new System.Drawing.Point(10, 96);
			this.txtItemNm.Name = "txtItemNm";
			this.txtItemNm.Size = new System.Drawing.Size(220, 19);
			this.txtItemNm.TabIndex = 351;
			// 
			// txtItemCd
			// 
			this.txtItemCd.BackColor = System.Drawing.SystemColors.ControlLight;
			this.txtItemCd.Enabled = false;
			this.txtItemCd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.txtItemCd.Location = new System.Drawing.Point(84, 73);
			this.txtItemCd.Name = "txtItemCd";
			this.txtItemCd.Size = new System.Drawing.Size(146, 21);
			this.txtItemCd.TabIndex = 350;
			// 
			// lblItemCd
			// 
			this.lblItemCd.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
			this.lblItemCd.Location = new System.Drawing.Point(10, 77);
			this.lblItemCd.Name = "lblItemCd";
			this.lblItemCd.Size = new System.Drawing.Size(69, 15);
			this.lblItemCd.Text = "상품코드";
			this.lblItemCd.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// frmSrc30301S00
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(240, 295);
			this.ControlBox = false;
			this.Controls.Add(this.txtItemNm);
			this.Controls.Add(this.txtItemCd);
			this.Controls.Add(this.lblItemCd);
			this.Controls.Add(this.btnInitialize);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.lblITEM_BARCODE);
			this.Controls.Add(this.txtItemBarcode);
			this.Controls.Add(this.lstItemLoc);
			this.Controls.Add(this.pictureBox4);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSrc30301S00";
			this.Text = "상품별재고조회";
			this.ResumeLayout(false);

		}
		#endregion
	}
	#endregion
}
