/*
 * Runs a two-step stock move between locations on a small fixed dialog. Enter in the From field
 * calls funGetStkMoveList, which checks the field and then calls funSearchList. funSearchList
 * posts an XML request through frmXML and fills lstStkMoveList from the reply. The confirm button,
 * or Enter in the To field, calls funStkMoveExe. It checks From, the list and To, then sends the
 * move through funSTK30201I00_P01. The list's row count is the shared state that links the two
 * steps, so a lookup has to succeed before a move can be confirmed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using TORRERIX.Common;

namespace TORRERIX.Stk
{
	/// <summary>
	/// Screen that moves all stock from one location to another: look up the From location, then
	/// send From, To and user to the server.
	/// </summary>
	public class frmStk30201I00 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.TextBox txtLocCd;
		private System.Windows.Forms.Label lblLocCd;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblFromLocCd;
		private System.Windows.Forms.TextBox txtFromLocCd;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.Button btnInitialize;
		private System.Windows.Forms.Button btnConfirm;
		private System.Windows.Forms.ListView lstStkMoveList;
		private System.Windows.Forms.ColumnHeader colItemCd;
		private System.Windows.Forms.ColumnHeader colItemNm;
		private System.Windows.Forms.ColumnHeader colQtyInBox;
		private System.Windows.Forms.ColumnHeader colMadeDate;
		private System.Windows.Forms.ColumnHeader colStockQty;
		private System.Windows.Forms.ColumnHeader colAvaQty;
		private System.Windows.Forms.ColumnHeader colBoxQty;
		private System.ComponentModel.IContainer components = null;

		#region 생성자 / 소멸자

		public frmStk30201I00()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

        #region 화면제어버튼

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		#endregion 

		/// <summary>
		/// Only Enter with a non-empty From field starts the lookup, with result messages on. An
		/// empty field is ignored here instead of being reported.
		/// </summary>
		private void txtFromLocCd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyValue == (int)Keys.Enter)
			{
				if (((TextBox)sender).Text != "")
				{
					funGetStkMoveList(true);

					// Focus moves on to the To field only when stock was listed. Otherwise the
					// From code is selected for a rescan.
					if (lstStkMoveList.Items.Count > 0)
					{
						txtLocCd.Focus();
						txtLocCd.SelectAll();
					}
					else // 조회된 건수가 없을 경우
					{
						txtFromLocCd.Focus();
						txtFromLocCd.SelectAll();
					}
				}
			}

		}

		/// <summary>
		/// blnShowRstMsg affects only the "no stock" message. The empty-From message and the
		/// exception message are always shown.
		/// </summary>
		private void funGetStkMoveList(bool blnShowRstMsg)
		{
			try
			{
				if (txtFromLocCd.Text == "")
				{
					using (MessageBox ErrMsg = new MessageBox(false, "From 로케이션을 스캔 또는 입력하여 주십시오."))
					{
						ErrMsg.ShowDialog();
					}

					txtFromLocCd.Focus();
					txtFromLocCd.SelectAll();

					return;
				}

				// The list is cleared before the query, so a failed or empty lookup leaves it
				// empty. That empty list is what blocks confirmation in funStkMoveExe.
				lstStkMoveList.Items.Clear();
			
				// Codes are upper-cased and trimmed here and trimmed again in funSearchList.
				// Parameter order must match the XML tags built there.
				string[] strParam = new string[3] {	clsGlobal._centerCD
												 ,	clsGlobal._custCD
												 ,	txtFromLocCd.Text.ToUpper().Trim()};

				// False means frmXML reported an error or returned no result table. Either case is
				// treated here as "no stock".
				if (!funSearchList(clsGlobal._systemID, "SRC30201S00_S01", strParam))
				{
					if (blnShowRstMsg)
					{
						using (MessageBox ErrMsg = new MessageBox(false, "재고가 없습니다."))
						{
							ErrMsg.ShowDialog();
						}
					}
					return;
				}
	

			}
			catch (System.Exception ex)
			{
				// Any exception from the request or from reading the result ends up here, and only
				// its message is shown. Focus is not moved, and the list stays as it was when the
				// error came.
				using (MessageBox ErrMsg = new MessageBox(false, ex.Message.ToString()))
				{
					ErrMsg.ShowDialog();
				}
			}
		}

		/// <summary>
		/// as_params needs at least three values, in the order center, customer and location. Each
		/// is trimmed before it goes into its tag.
		/// </summary>
		private bool funSearchList(string as_systemID, string as_sqlID, params string[] as_params)
		{
			using (frmXML objXML = new frmXML())
			{
				objXML.Call(	clsGlobal._addrXML
						  ,	(	"compression=false" + "&" 
								+ "request=" 
								+ "<request>" 
								+ "<systemId>" + as_systemID + "</systemId>"					
								+ "<sqlId>" + as_sqlID + "</sqlId>"
								+ "<parameterList>"
								+	"<parameter>" 
								+ 	"<CENTER_CD>" 	+ as_params[0].Trim() + "</CENTER_CD>"
								+ 	"<CUST_CD>" 	+ as_params[1].Trim() + "</CUST_CD>"
								+ 	"<LOC_CD>" 	+ as_params[2].Trim() + "</LOC_CD>"
								+ 	"</parameter>"
								+	"</parameterList>"
								+	"</request>"
						 )
						  ,	("전송중...")
				);

				// The error flag is checked before the result is touched, so a failed call never
				// reaches the table reads below.
				if (objXML.RasError)
					return false;

				if (objXML.ResultXML == null)
				{
					return false;
				}

				// The first dimension indexes the list columns and the second gives one list row
				// per index above 0. For example, a 7×3 table gives two list rows of seven values
				// each, which matches the seven columns of lstStkMoveList.
				int cols = objXML.ResultXML.GetLength(1);
				int rows = objXML.ResultXML.GetLength(0);

				int addIndex = 0;
				string[] strList = new string[rows];

				// Column 0 is skipped, and each later column becomes one list row holding one
				// value per index of the first dimension. If only column 0 comes back, nothing is
				// added but true is still returned, so no "no stock" message is shown.
				for (int j = 1 ; j < cols ; j++)
				{
					for (int i = 0 ; i < rows ; i++)
					{
						strList[addIndex] = objXML.ResultXML[i, j];
						addIndex++;
					}
					clsCmnFunc.Add(lstStkMoveList, strList);
					// The index is reset so the next column fills strList from slot 0 again.
					// Without this reset, the second column would write past the end of the array.
					addIndex = 0;
				}
				return(true);
			}
		}

		private void btnInitialize_Click(object sender, System.EventArgs e)
		{
			funInitilaize();
		}
		
		/// <summary>
		/// Clearing the list as well as both fields means the confirm checks fail until a new From
		/// lookup fills the list again.
		/// </summary>
		private void funInitilaize()
		{
			lstStkMoveList.Items.Clear();
			txtLocCd.Text = "";
			txtFromLocCd.Text = "";

			txtFromLocCd.Focus();
			txtFromLocCd.SelectAll();
		}

		private void btnConfirm_Click(object sender, System.EventArgs e)
		{
			funStkMoveExe();
		}

		private void funStkMoveExe()
		{
			string strResult = "";
			string strErrMsg = "";

			if (txtFromLocCd.Text == "")
			{
				using (MessageBox ErrMsg = new MessageBox(false, "From 로케이션을 스캔 또는 입력하여 주십시오."))
				{
					ErrMsg.ShowDialog();
				}

				txtFromLocCd.Focus();

				return;
			}

			// This check requires a successful lookup first. It comes before the To check so the
			// user is sent back to the From field.
			if (lstStkMoveList.Items.Count == 0)
			{
				using (MessageBox ErrMsg = new MessageBox(false, "이동할 재고가 존재하지 않습니다."))
				{
					ErrMsg.ShowDialog();
				}

				txtFromLocCd.Focus();
				txtFromLocCd.SelectAll();

				return;
			}
			
			if (txtLocCd.Text == "")
			{
				using (MessageBox ErrMsg = new MessageBox(false, "To 로케이션을 스캔 또는 입력하여 주십시오."))
				{
					ErrMsg.ShowDialog();
				}

				txtLocCd.Focus();

				return;
			}

			string[] strResultArr;
			
			// The order must match the P_ tags built in funSTK30201I00_P01: center, customer,
			// From, To, user. Only the two location codes are upper-cased and trimmed.
			string[] strParam = new string[5] 
					{	clsGlobal._centerCD
					,	clsGlobal._custCD
					,	txtFromLocCd.Text.ToUpper().Trim()
					,	txtLocCd.Text.ToUpper().Trim()
					,	clsGlobal._userID};
		
			strResultArr = funSTK30201I00_P01( clsGlobal._systemID, "STK30201I00_P01", strParam);

			// Null means frmXML reported an error or gave no result table, so nothing is known
			// about the move.
			if (strResultArr == null)
			{
				clsCmnFunc.BeepErr();

				using (MessageBox ErrMsg = new MessageBox(false, "재고이동을 실패하였습니다."))
				{
					ErrMsg.ShowDialog();
				}

				return;
			}
			else if (strResultArr.Length == 3)
			{
				// The array length equals the number of reply rows, so only a three-row reply gets
				// here. Slots 0 and 1 hold values only if O_MSG1 and O_MSG2 rows were among them.
				// Slot 2 is not read.
				strResult = strResultArr[0].ToString();
				strErrMsg = strResultArr[1].ToString().Trim();
			}	
			else
			{
				// Any row count other than three is treated as failure, even if the status row
				// says OK.
				clsCmnFunc.BeepErr();

				using (MessageBox ErrMsg = new MessageBox(false, "재고이동을 실패하였습니다."))
				{
					ErrMsg.ShowDialog();
				}
				return;
			}

			// Only the exact status "OK" counts as success. Otherwise the server's own message is
			// shown.
			if (strResult != "OK")
			{
				// On a non-OK status the fields and list are kept, so the user can change the To
				// code and confirm again without another lookup.
				clsCmnFunc.BeepErr();

				using (MessageBox ErrMsg = new MessageBox(false, strErrMsg))
				{
					ErrMsg.ShowDialog();
				}
			}
			else
			{
				using (MessageBox ErrMsg = new MessageBox(false, "정상 처리되었습니다."))
				{
					ErrMsg.ShowDialog();
				}

				// Resetting after success clears the list, so the same move cannot be confirmed
				// twice without a new lookup.
				funInitilaize();
			}
		}

		/// <summary>
		/// Values are sent as given, without trimming; the caller has already normalised the
		/// location codes. The return is null on a transport error or a missing table, and
		/// otherwise an array with one slot per reply row.
		/// </summary>
		private string[] funSTK30201I00_P01(string as_systemID, string as_sqlID, params string[] as_params)
		{
			using (frmXML objXML = new frmXML())
			{
				objXML.Call(clsGlobal._addrXML
							, ("compression=false" + "&"
								 + "request="
								 + "<request>"
								 + "<systemId>" + as_systemID + "</systemId>"
								 + "<sqlId>" + as_sqlID + "</sqlId>"
								 + "<parameterList>"
								 + "<parameter>"
								 + "<P_CENTER_CD>" + as_params[0] + "</P_CENTER_CD>"
								 + "<P_CUST_CD>" + as_params[1] + "</P_CUST_CD>"
								 + "<P_LOC_CD>" + as_params[2] + "</P_LOC_CD>"
								 + "<P_MOVE_LOC_CD>" + as_params[3] + "</P_MOVE_LOC_CD>"
								 + "<P_USER_ID>" + as_params[4] + "</P_USER_ID>"
								 + "</parameter>"
								 + "</parameterList>"
								 + "</request>"
							 )
						  , ("전송중...")
				);

				if (objXML.RasError)
					return null;

				if (objXML.ResultXML == null)
					return null;

				int rows = objXML.ResultXML.GetLength(0);
				// The array is sized by row count rather than by three. Because of that, its
				// Length tells funStkMoveExe how many rows came back.
				string[] result = new string[rows];
				string strTAG = "";

				// Rows are matched by their tag in column 0, so their order does not matter.
				// Values land at fixed slots: 0 is the status and 1 is the message.
				for (int j = 0; rows > j; j++)
				{
					// Column 0 holds the tag and column 1 the value. Rows with other tags are
					// skipped, and if a tag repeats, the later row overwrites the earlier value.
					strTAG = objXML.ResultXML[j, 0];

					if (strTAG == "O_MSG1")
					{
						result[0]= objXML.ResultXML[j, 1];
					}
					else if (strTAG == "O_MSG2")
					{
						result[1]= objXML.ResultXML[j, 1];						
					}
					else if (strTAG == "O_MSG3")
					{
						result[2]= objXML.ResultXML[j, 1];						
					}

				}
				
				return result;
			}
		}

		/// <summary>
		/// Enter in the To field runs the move directly, the same as the confirm button.
		/// </summary>
		private void txtLocCd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyValue == (int)Keys.Enter)
			{
				funStkMoveExe();
			}
		}

		#region Windows Form 디자이너에서 생성한 코드

		/// <summary>
		/// The item code and per-box quantity columns have width 0, so they are hidden but still
		/// take values from each row.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStk30201I00));
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.txtLocCd = new System.Windows.Forms.TextBox();
			this.lblLocCd = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btnExit = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lblFromLocCd = new System.Windows.Forms.Label();
			this.txtFromLocCd = new System.Windows.Forms.TextBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.btnInitialize = new System.Windows.Forms.Button();
			this.btnConfirm = new System.Windows.Forms.Button();
			this.lstStkMoveList = new System.Windows.Forms.ListView();
			this.colItemCd = new System.Windows.Forms.ColumnHeader();
			this.colItemNm = new System.Windows.Forms.ColumnHeader();
			this.colQtyInBox = new System.Windows.Forms.ColumnHeader();
			this.colMadeDate = new System.Windows.Forms.ColumnHeader();
			this.colStockQty = new System.Windows.Forms.ColumnHeader();
			this.colAvaQty = new System.Windows.Forms.ColumnHeader();
			this.colBoxQty = new System.Windows.Forms.ColumnHeader();
			this.SuspendLayout();
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.pictureBox3.Location = new System.Drawing.Point(0, 72);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(240, 2);
			// 
			// txtLocCd
			// 
			this.txtLocCd.BackColor = System.Drawing.Color.Beige;
			this.txtLocCd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.txtLocCd.Location = new System.Drawing.Point(80, 84);
			this.txtLocCd.MaxLength = 8;
			this.txtLocCd.Name = "txtLocCd";
			this.txtLocCd.Size = new System.Drawing.Size(145, 21);
			this.txtLocCd.TabIndex = 206;
			this.txtLocCd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLocCd_KeyDown);
			// 
			// lblLocCd
			// 
			this.lblLocCd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.lblLocCd.Location = new System.Drawing.Point(5, 89);
			this.lblLocCd.Name = "lblLocCd";
			this.lblLocCd.Size = new System.Drawing.Size(69, 15);
			this.lblLocCd.Text = "TO LOC";
			this.lblLocCd.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
			this.label1.Text = "재고이동(LOC)";
			// 
			// btnExit
			// 
			this.btnExit.BackColor = System.Drawing.Color.White;
			this.btnExit.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.btnExit.Location = new System.Drawing.Point(180, 4);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(58, 26);
			this.btnExit.TabIndex = 204;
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
			// lblFromLocCd
			// 
			this.lblFromLocCd.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
			this.lblFromLocCd.Location = new System.Drawing.Point(5, 44);
			this.lblFromLocCd.Name = "lblFromLocCd";
			this.lblFromLocCd.Size = new System.Drawing.Size(69, 15);
			this.lblFromLocCd.Text = "From LOC";
			this.lblFromLocCd.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtFromLocCd
			// 
			this.txtFromLocCd.BackColor = System.Drawing.Color.Beige;
			this.txtFromLocCd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.txtFromLocCd.Location = new System.Drawing.Point(80, 39);
			this.txtFromLocCd.MaxLength = 8;
			this.txtFromLocCd.Name = "txtFromLocCd";
			this.txtFromLocCd.Size = new System.Drawing.Size(146, 21);
			this.txtFromLocCd.TabIndex = 198;
			this.txtFromLocCd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFromLocCd_KeyDown);
			// 
			// pictureBox4
			// 
			this.pictureBox4.BackColor = System.Drawing.SystemColors.Highlight;
			this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.Location = new System.Drawing.Point(0, 252);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(240, 33);
			// 
			// btnInitialize
			// 
			this.btnInitialize.BackColor = System.Drawing.Color.White;
			this.btnInitialize.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.btnInitialize.Location = new System.Drawing.Point(3, 256);
			this.btnInitialize.Name = "btnInitialize";
			this.btnInitialize.Size = new System.Drawing.Size(70, 26);
			this.btnInitialize.TabIndex = 314;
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
			this.btnConfirm.TabIndex = 313;
			this.btnConfirm.Text = "확  정";
			this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
			// 
			// lstStkMoveList
			// 
			this.lstStkMoveList.Columns.Add(this.colItemCd);
			this.lstStkMoveList.Columns.Add(this.colItemNm);
			this.lstStkMoveList.Columns.Add(this.colQtyInBox);
			this.lstStkMoveList.Columns.Add(this.colMadeDate);
			this.lstStkMoveList.Columns.Add(this.colStockQty);
			this.lstStkMoveList.Columns.Add(this.colAvaQty);
			this.lstStkMoveList.Columns.Add(this.colBoxQty);
			this.lstStkMoveList.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.lstStkMoveList.Location = new System.Drawing.Point(4, 111);
			this.lstStkMoveList.Name = "lstStkMoveList";
			this.lstStkMoveList.Size = new System.Drawing.Size(233, 135);
			this.lstStkMoveList.TabIndex = 322;
			this.lstStkMoveList.View = System.Windows.Forms.View.Details;
			// 
			// colItemCd
			// 
			this.colItemCd.Text = "상품코드";
			this.colItemCd.Width = 0;
			// 
			// colItemNm
			// 
			this.colItemNm.Text = "상품명";
			this.colItemNm.Width = 110;
			// 
			// colQtyInBox
			// 
			this.colQtyInBox.Text = "입수량";
			this.colQtyInBox.Width = 0;
			// 
			// colMadeDate
			// 
			this.colMadeDate.Text = "생산일자";
			this.colMadeDate.Width = 60;
			// 
			// colStockQty
			// 
			this.colStockQty.Text = "재고";
			this.colStockQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colStockQty.Width = 60;
			// 
			// colAvaQty
			// 
			this.colAvaQty.Text = "가용";
			this.colAvaQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.colAvaQty.Width = 60;
			// 
			// colBoxQty
			// 
			this.colBoxQty.Text = "박스";
			this.colBoxQty.Width = 60;
			// 
			// frmStk30201I00
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(240, 295);
			this.ControlBox = false;
			this.Controls.Add(this.lstStkMoveList);
			this.Controls.Add(this.btnInitialize);
			this.Controls.Add(this.btnConfirm);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.txtLocCd);
			this.Controls.Add(this.lblLocCd);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.lblFromLocCd);
			this.Controls.Add(this.txtFromLocCd);
			this.Controls.Add(this.pictureBox4);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmStk30201I00";
			this.Text = "재고이동일괄";
			this.ResumeLayout(false);
		}

		#endregion
	}
}
