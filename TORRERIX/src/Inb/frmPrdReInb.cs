/*
 * A single-form screen for booking one scanned item label back into stock. Scanning a label and
 * pressing Enter sends the customer code and label to the server through frmXML and fills the
 * read-only item fields from the reply. Confirm then sends the center, customer, label and user ID
 * as a second request and checks the named outputs it gets back. The text boxes are the only state
 * the two steps share: an empty item code blocks confirm, and a successful confirm clears every
 * box so the next booking starts with a new scan. All server addresses and session values come
 * from clsGlobal.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TORRERIX.Inb
{
	/// <summary>
	/// Summary description for frmPrdReInb.
	/// </summary>
	public class frmPrdReInb : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Button btnInitialize;
		private System.Windows.Forms.Button btnConfirm;
		private System.Windows.Forms.Label lblReEaQty;
		private System.Windows.Forms.TextBox txtReEaQty;
		private System.Windows.Forms.TextBox txtReBoxQty;
		private System.Windows.Forms.Label lblReBoxQty;
		private System.Windows.Forms.TextBox txtQtyInBox;
		private System.Windows.Forms.Label lblQtyInBox;
		private System.Windows.Forms.TextBox txtItemNm;
		private System.Windows.Forms.MainMenu mainMenu2;
		private System.Windows.Forms.TextBox txtItemCd;
		private System.Windows.Forms.Label lblItemCd;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblItemLabelCd;
		private System.Windows.Forms.TextBox txtItemLabelCd;
		private System.Windows.Forms.PictureBox pictureBox4;
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The component container is released only on an explicit Dispose call, not from the
			// finalizer path where disposing is false.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrdReInb));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.btnInitialize = new System.Windows.Forms.Button();
			this.btnConfirm = new System.Windows.Forms.Button();
			this.lblReEaQty = new System.Windows.Forms.Label();
			this.txtReEaQty = new System.Windows.Forms.TextBox();
			this.txtReBoxQty = new System.Windows.Forms.TextBox();
			this.lblReBoxQty = new System.Windows.Forms.Label();
			this.txtQtyInBox = new System.Windows.Forms.TextBox();
			this.lblQtyInBox = new System.Windows.Forms.Label();
			this.txtItemNm = new System.Windows.Forms.TextBox();
			this.mainMenu2 = new System.Windows.Forms.MainMenu();
			this.txtItemCd = new System.Windows.Forms.TextBox();
			this.lblItemCd = new System.Windows.Forms.Label();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btnExit = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lblItemLabelCd = new System.Windows.Forms.Label();
			this.txtItemLabelCd = new System.Windows.Forms.TextBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// btnInitialize
			// 
			this.btnInitialize.BackColor = System.Drawing.Color.White;
			this.btnInitialize.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.btnInitialize.Location = new System.Drawing.Point(3, 256);
			this.btnInitialize.Name = "btnInitialize";
			this.btnInitialize.Size = new System.Drawing.Size(80, 26);
			this.btnInitialize.TabIndex = 103;
			this.btnInitialize.Text = "초기화";
			this.btnInitialize.Click += new System.EventHandler(this.btnInitialize_Click);
			// 
			// btnConfirm
			// 
			this.btnConfirm.BackColor = System.Drawing.Color.White;
			this.btnConfirm.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.btnConfirm.Location = new System.Drawing.Point(158, 256);
			this.btnConfirm.Name = "btnConfirm";
			this.btnConfirm.Size = new System.Drawing.Size(80, 26);
			this.btnConfirm.TabIndex = 98;
			this.btnConfirm.Text = "확  정";
			this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
			// 
			// lblReEaQty
			// 
			this.lblReEaQty.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
			this.lblReEaQty.Location = new System.Drawing.Point(6, 200);
			this.lblReEaQty.Name = "lblReEaQty";
			this.lblReEaQty.Size = new System.Drawing.Size(70, 15);
			this.lblReEaQty.Text = "재입고낱개";
			this.lblReEaQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtReEaQty
			// 
			this.txtReEaQty.BackColor = System.Drawing.Color.LightGray;
			this.txtReEaQty.Location = new System.Drawing.Point(80, 194);
			this.txtReEaQty.MaxLength = 4;
			this.txtReEaQty.Name = "txtReEaQty";
			this.txtReEaQty.Size = new System.Drawing.Size(146, 23);
			this.txtReEaQty.TabIndex = 97;
			// 
			// txtReBoxQty
			// 
			this.txtReBoxQty.BackColor = System.Drawing.Color.LightGray;
			this.txtReBoxQty.Location = new System.Drawing.Point(80, 165);
			this.txtReBoxQty.MaxLength = 4;
			this.txtReBoxQty.Name = "txtReBoxQty";
			this.txtReBoxQty.Size = new System.Drawing.Size(146, 23);
			this.txtReBoxQty.TabIndex = 96;
			// 
			// lblReBoxQty
			// 
			this.lblReBoxQty.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
			this.lblReBoxQty.Location = new System.Drawing.Point(6, 172);
			this.lblReBoxQty.Name = "lblReBoxQty";
			this.lblReBoxQty.Size = new System.Drawing.Size(70, 15);
			this.lblReBoxQty.Text = "재입고박스";
			this.lblReBoxQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtQtyInBox
			// 
			this.txtQtyInBox.BackColor = System.Drawing.Color.LightGray;
			this.txtQtyInBox.Enabled = false;
			this.txtQtyInBox.Location = new System.Drawing.Point(80, 135);
			this.txtQtyInBox.Name = "txtQtyInBox";
			this.txtQtyInBox.Size = new System.Drawing.Size(146, 23);
			this.txtQtyInBox.TabIndex = 101;
			// 
			// lblQtyInBox
			// 
			this.lblQtyInBox.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
			this.lblQtyInBox.Location = new System.Drawing.Point(17, 141);
			this.lblQtyInBox.Name = "lblQtyInBox";
			this.lblQtyInBox.Size = new System.Drawing.Size(56, 15);
			this.lblQtyInBox.Text = "EA/BOX";
			this.lblQtyInBox.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtItemNm
			// 
			this.txtItemNm.BackColor = System.Drawing.Color.LightGray;
			this.txtItemNm.Enabled = false;
			this.txtItemNm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.txtItemNm.Location = new System.Drawing.Point(6, 108);
			this.txtItemNm.Name = "txtItemNm";
			this.txtItemNm.Size = new System.Drawing.Size(220, 19);
			this.txtItemNm.TabIndex = 100;
			// 
			// txtItemCd
			// 
			this.txtItemCd.BackColor = System.Drawing.Color.LightGray;
			this.txtItemCd.Enabled = false;
			this.txtItemCd.Location = new System.Drawing.Point(80, 77);
			this.txtItemCd.Name = "txtItemCd";
			this.txtItemCd.Size = new System.Drawing.Size(146, 23);
			this.txtItemCd.TabIndex = 99;
			// 
			// lblItemCd
			// 
			this.lblItemCd.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
			this.lblItemCd.Location = new System.Drawing.Point(4, 83);
			this.lblItemCd.Name = "lblItemCd";
			this.lblItemCd.Size = new System.Drawing.Size(69, 15);
			this.lblItemCd.Text = "상품코드";
			this.lblItemCd.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.pictureBox3.Location = new System.Drawing.Point(0, 69);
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
			// label1
			// 
			this.label1.BackColor = System.Drawing.SystemColors.Desktop;
			this.label1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(3, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(133, 20);
			this.label1.Text = "생산재입고";
			// 
			// btnExit
			// 
			this.btnExit.BackColor = System.Drawing.Color.White;
			this.btnExit.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.btnExit.Location = new System.Drawing.Point(180, 4);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(58, 26);
			this.btnExit.TabIndex = 102;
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
			// lblItemLabelCd
			// 
			this.lblItemLabelCd.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
			this.lblItemLabelCd.Location = new System.Drawing.Point(4, 45);
			this.lblItemLabelCd.Name = "lblItemLabelCd";
			this.lblItemLabelCd.Size = new System.Drawing.Size(69, 15);
			this.lblItemLabelCd.Text = "상품라벨";
			this.lblItemLabelCd.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtItemLabelCd
			// 
			this.txtItemLabelCd.BackColor = System.Drawing.Color.Beige;
			this.txtItemLabelCd.Location = new System.Drawing.Point(80, 39);
			this.txtItemLabelCd.Name = "txtItemLabelCd";
			this.txtItemLabelCd.Size = new System.Drawing.Size(146, 23);
			this.txtItemLabelCd.TabIndex = 95;
			this.txtItemLabelCd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemLabelCd_KeyDown);
			// 
			// pictureBox4
			// 
			this.pictureBox4.BackColor = System.Drawing.SystemColors.Highlight;
			this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.Location = new System.Drawing.Point(0, 252);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(240, 33);
			// 
			// frmPrdReInb
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(240, 295);
			this.ControlBox = false;
			this.Controls.Add(this.btnInitialize);
			this.Controls.Add(this.btnConfirm);
			this.Controls.Add(this.lblReEaQty);
			this.Controls.Add(this.txtReEaQty);
			this.Controls.Add(this.txtReBoxQty);
			this.Controls.Add(this.lblReBoxQty);
			this.Controls.Add(this.txtQtyInBox);
			this.Controls.Add(this.lblQtyInBox);
			this.Controls.Add(this.txtItemNm);
			this.Controls.Add(this.txtItemCd);
			this.Controls.Add(this.lblItemCd);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.lblItemLabelCd);
			this.Controls.Add(this.txtItemLabelCd);
			this.Controls.Add(this.pictureBox4);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmPrdReInb";
			this.Text = "생산재입고";
			this.ResumeLayout(false);

		}
		#endregion
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only builds the controls; no data is loaded until a label is scanned.
		/// </summary>
		public frmPrdReInb()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Closing is the only way out, because the form has no control box.
		/// </summary>
		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		#region 상품라벨코드

		private void txtItemLabelCd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			
			// A scanner ending its data with Enter starts the search. An empty box is ignored
			// here, so the empty-label message only shows if the search is started another way.
			if(e.KeyValue == (int)System.Windows.Forms.Keys.Return)
			{
				if(((System.Windows.Forms.TextBox)sender).Text != "")
				{
					this.btnSearch_Click();
				}
			}
		}
			/// <summary>
			/// Not a click handler despite its name; in the shown code only the label box's Enter
			/// key calls it, so it takes no sender or event arguments.
			/// </summary>
			private void btnSearch_Click()
			{
				try
				{
					if(txtItemLabelCd.Text == "")
					{
							using (MessageBox oMsg = new MessageBox(false, "상품라벨코드를 스캔 또는 입력하여 주십시오."))
						{
							oMsg.ShowDialog();
						}
						txtItemLabelCd.Focus();
						txtItemLabelCd.SelectAll();
						return;
					}
					bool bOK = false;
					// Both global values are read at search time, so they must already be set
					// before any scan.
					string systemID = TORRERIX.Common.clsGlobal._systemID; ;
					// Selects the server-side lookup query; the server decides which rows come
					// back and in what order.
					string sqlID = "INB20401I00_S01";

					string[] param = new string[2];
					
					param[0] = TORRERIX.Common.clsGlobal._custCD;
					param[1] = txtItemLabelCd.Text;

					// A communication error and an empty result both return false, and both are
					// shown as "no data".
					bOK = funSearchItem(systemID,sqlID,param);

					if(!bOK)
					{
						using (MessageBox oMsg = new MessageBox(false, "대상자료가 없습니다."))
						{
							oMsg.ShowDialog();
						}
						return;
					}
				}
				catch( Exception Ex )
				{
					// An exception raised after funSearchItem has cleared the fields leaves them
					// empty, so confirm is still blocked.
					using (MessageBox oMsg = new MessageBox(false, Ex.Message.ToString() ))
					{
						oMsg.ShowDialog();
					}
				}
		}

		/// <summary>
		/// Returns true only when the server answers without error and with a non-null result.
		/// ResultXML is a two-dimensional array indexed as [row, column].
		/// </summary>
		private bool funSearchItem(string as_systemID, string as_sqlID, params string[] as_params)
		{
			using (frmXML xml = new frmXML())
			{
				// The previous label's fields go first, so that a label that is not found leaves
				// nothing to confirm.
				txtItemCd.Text = null;
				txtItemNm.Text = null;
				txtQtyInBox.Text = null;
				txtReBoxQty.Text = null;
				txtReEaQty.Text = null;
				// The request is posted as a form-style body holding an XML document, and the
				// third argument is the progress text shown during the call. Both parameters are
				// trimmed here, so surrounding spaces from a scanner never reach the lookup.
				xml.Call(TORRERIX.Common.clsGlobal._addrXML,
					"compression=false&request=" +
					"<request>" +
					"<systemId>" + as_systemID + "</systemId>" +
					"<sqlId>" + as_sqlID + "</sqlId>" +
					"<parameterList>" +
					"<parameter>" +
					"<CUST_CD>"+as_params[0].Trim()+"</CUST_CD>"+
					"<ITEM_LABEL_CD>"+as_params[1].Trim()+"</ITEM_LABEL_CD>"+
					"</parameter>" +
					"</parameterList>" +
					"</request>", "전송중...");

				// Returns without moving focus. The empty-result branch below reselects the label.
				if (xml.RasError == true) 
				{
					return false;
				}

				// A null result means the label matched nothing on the server.
				if(xml.ResultXML == null)
				{
					txtItemLabelCd.Focus();
					txtItemLabelCd.SelectAll();
					return false;
				}
				// Values are read by fixed row position in column 1, so the server must return the
				// rows in this order. Row 4 is never shown.
				txtItemCd.Text = xml.ResultXML[1,1];
				txtItemNm.Text = xml.ResultXML[2,1];
				txtQtyInBox.Text = xml.ResultXML[3,1];
				txtReBoxQty.Text = xml.ResultXML[5,1];
				txtReEaQty.Text = xml.ResultXML[6,1];

				// Selecting the label text lets the next scan replace it rather than append to it.
				txtItemLabelCd.Focus();
				txtItemLabelCd.SelectAll();
				return true;
			}
		}
		

		#endregion

		private void btnInitialize_Click(object sender, System.EventArgs e)
		{
			this.funInitilaize();
		}

		/// <summary>
		/// Unlike funSearchItem, this also clears the label box, so the operator must scan again
		/// before any further search.
		/// </summary>
		private void funInitilaize()
		{
			// Setting Text to null leaves an empty string, which is what the item code check in
			// btnConfirm_Click compares against.
			txtItemCd.Text = null;
			txtItemNm.Text = null;
			txtQtyInBox.Text = null;
			txtReBoxQty.Text = null;
			txtReEaQty.Text = null;
			txtItemLabelCd.Text = null;
			txtItemLabelCd.Focus();
			txtItemLabelCd.SelectAll();
		}

		/// <summary>
		/// The four values go to the booking request in the order given by the index comment below.
		/// </summary>
		private void btnConfirm_Click(object sender, System.EventArgs e)
		{
			string sRtn = "";
			// An empty item code means no search has filled the fields. Clearing after a
			// successful booking empties it again, so each booking needs a fresh search.
			if(txtItemCd.Text == "")
			{
					using (MessageBox oMsg = new MessageBox(false, "생산재입고 대상을 조회하시기 바랍니다."))
				{
					oMsg.ShowDialog();
				}
				return;
			}

			//													0.센터코드 1.거래처 코드 2.상품라벨 3.로그인 ID

			string systemID = TORRERIX.Common.clsGlobal._systemID;
			string sqlID = "INB20401I00_P01";

			string[] param = new string[4];

			// Center, customer and user ID come from global session state, so only the label is
			// taken from the screen.
			param[0] = TORRERIX.Common.clsGlobal._centerCD;
			param[1] = TORRERIX.Common.clsGlobal._custCD;
			// The label booked is whatever is in the label box at confirm time, not necessarily
			// the one that filled the fields.
			param[2] = txtItemLabelCd.Text;
			param[3] = TORRERIX.Common.clsGlobal._userID;


			// Null means the call reported an error or returned no result; both lead to the same
			// failure message.
			string[] OutPut = funPrdReInbExe(systemID,sqlID,param);

			if(OutPut == null)
			{
				using (MessageBox oMsg = new MessageBox(false, "생산재입고 확정을 실패하였습니다."))
				{
					oMsg.ShowDialog();
				}
				return;
			}

			// The result array is sized by the number of rows returned, not by the names matched.
			// Only exactly three rows is accepted, and any other count is reported as failure.
			if(OutPut.Length == 3)
			{
				sRtn = OutPut[0].ToString();
			}
			else
			{
				using (MessageBox oMsg = new MessageBox(false, "생산재입고 확정을 실패하였습니다."))
				{
					oMsg.ShowDialog();
				}
				return;
			}

			// Success requires the O_MSG1 slot to be exactly "OK". A missing O_MSG1 row leaves
			// that slot null, which also fails.
			if(sRtn != "OK")
			{
				using (MessageBox oMsg = new MessageBox(false, "생산재입고 확정을 실패하였습니다."))
				{
					oMsg.ShowDialog();
				}
				return;
			}
			else
			{
				using (MessageBox oMsg = new MessageBox(false, "정상 처리되었습니다."))
				{
					oMsg.ShowDialog();
				}
				// Clearing after success makes the item code empty again, which blocks a second
				// confirm of the same label.
				this.funInitilaize();
				
			}

		}

		/// <summary>
		/// Returns null on a communication error or an empty result. Otherwise it returns an array
		/// with one slot per returned row, and slots 0 to 2 hold O_MSG1 to O_MSG3 by name. For
		/// example, three rows named O_MSG1 "OK", O_MSG2 and O_MSG3 give a three-slot array with
		/// "OK" in slot 0. Four rows give four slots with slot 3 left null, which btnConfirm_Click
		/// reports as failure.
		/// </summary>
		private string[] funPrdReInbExe(string as_systemID, string as_sqlID, params string[] as_params)
		{
			using (frmXML xml = new frmXML())
			{
				int cnt; 
				string[] arr_rtn;

				string strTag = "";
				int ij;

				// These parameters are inserted as given, without the trimming the search request
				// applies.
				xml.Call(
					TORRERIX.Common.clsGlobal._addrXML,
					"compression=false&request=" +
					"<request>" +
					"<systemId>" + as_systemID + "</systemId>" +
					"<sqlId>" + as_sqlID + "</sqlId>" +
					"<parameterList>" +
					"<parameter>" +
					"<P_CENTER_CD>" + as_params[0] + "</P_CENTER_CD>" +
					"<P_CUST_CD>" + as_params[1] + "</P_CUST_CD>" +
					"<P_ITEM_LABEL_NO>" + as_params[2] + "</P_ITEM_LABEL_NO>" +
					"<P_USER_ID>" + as_params[3] + "</P_USER_ID>" +
					"</parameter>" +
					"</parameterList>" +
					"</request>",
					"전송중..."
					);

				if(xml.RasError == true)
				{
					return null;
				}

				if(xml.ResultXML == null)
				{
					return null;
				}

				// Dimension 0 of ResultXML is the row count, so it sets both the loop bound and
				// the size of the returned array.
				cnt = xml.ResultXML.GetLength(0);
				arr_rtn = new string[cnt];
				strTag = "";
				

				for(ij=0;ij<cnt;ij++)
				{
					// Column 0 holds the output name and column 1 its value. A name that is never
					// returned leaves its slot null.
					strTag = xml.ResultXML[ij,0];
					if(strTag == "O_MSG1")						// 결과1
					{
						arr_rtn[0] = xml.ResultXML[ij,1];	//오류코드
					}
					else if(strTag == "O_MSG2")					// 결과2
					{
						arr_rtn[1] = xml.ResultXML[ij,1];	//오류메시지
					}
					else if(strTag == "O_MSG3")					// 결과3
					{
						arr_rtn[2] = xml.ResultXML[ij,1];	//작업건수
					}
				}

				return arr_rtn;
			}
		}
	}
}
