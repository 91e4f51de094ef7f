/*
 * Drives a scanner screen that records item inspection scans with quantities against a work
 * number, exchanging XML request strings with a server through frmXML. The operator types a shop
 * code and presses Enter to load that shop's work numbers into cboWorkNo, or presses btnWorkNo to
 * create one on the server and reload the list. Scanning a barcode looks the item up and fills the
 * read-only item code and name, with a chooser dialog when several items match. A digit-only
 * quantity plus Enter, or btnConfirm, submits the scan. Both server procedures answer with tagged
 * O_MSG1 to O_MSG3 rows, and only an O_MSG1 of "OK" counts as success; center, customer, date and
 * user values come from clsGlobal.
 */
using System ;
using System.Drawing ;
using System.ComponentModel ;
using System.Windows.Forms ;
using TORRERIX;

namespace TORRERIX.Inb{
	public class frmInb30201I00 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Its trimmed text goes to the server as the shop parameter of both the work-number query
		/// and the work-number creation; the designer caps it at 4 characters.
		/// </summary>
		private System.Windows.Forms.TextBox txtShopCd;
		/// <summary>
		/// Uses the DropDownList style, so its Text is either empty or one of the work numbers
		/// loaded by funGetWorkNo.
		/// </summary>
		private System.Windows.Forms.ComboBox cboWorkNo;
		private System.Windows.Forms.Label lblWorkNo;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.Button btnWorkNo;
		private System.Windows.Forms.Button btnInitialize;
		private System.Windows.Forms.Button btnConfirm;
		private System.Windows.Forms.Label lblEaQty;
		/// <summary>
		/// Accepts only digits, Backspace and Enter through txtEaQty_KeyPress, up to 10 characters.
		/// </summary>
		private System.Windows.Forms.TextBox txtEaQty;
		private System.Windows.Forms.TextBox txtItemNm;
		/// <summary>
		/// Disabled in the designer and filled only by funSearchItem, so a non-empty value means an
		/// item lookup succeeded.
		/// </summary>
		private System.Windows.Forms.TextBox txtItemCd;
		private System.Windows.Forms.Label lblItemCd;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblITEM_BARCODE;
		private System.Windows.Forms.TextBox txtItemBarcode;
		private System.Windows.Forms.PictureBox pictureBox4;
		/// <summary>
		/// InitializeComponent never assigns this, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmInb30201I00()
		{
			// Must run before funInitilaize, which clears and focuses controls that
			// InitializeComponent creates.
			InitializeComponent();

			funInitilaize();
		}

		/// <summary>
		/// Rebuilds cboWorkNo from query INB30201I00_S01, using the center, customer, system date
		/// and typed shop code. Because the list is cleared before the call, a transport error or
		/// null reply leaves no work numbers.
		/// </summary>
		private void funGetWorkNo()
		{
			using( TORRERIX.frmXML xmlAct = new TORRERIX.frmXML() )
			{
				int iRowCount , iColLength;
				string sResultItem;
				int iRow;
			
				try
				{
					cboWorkNo.Items.Clear();

					xmlAct.Call(TORRERIX.Common.clsGlobal._addrXML, 
						"compression=false&request=<request><systemId>" + TORRERIX.Common.clsGlobal._systemID + "</systemId>" + 
						"<sqlId>INB30201I00_S01</sqlId>" + 
						"<parameterList>" + 
						"<parameter>" + 
						"<P_CENTER_CD>" + TORRERIX.Common.clsGlobal._centerCD + "</P_CENTER_CD>" + 
						"<P_CUST_CD>" + TORRERIX.Common.clsGlobal._custCD + "</P_CUST_CD>" + 
						"<P_TRANS_DATE>" + TORRERIX.Common.clsGlobal._sysdt + "</P_TRANS_DATE>" + 
						"<P_SNPER_CD>" + txtShopCd.Text.Trim() + "</P_SNPER_CD>" + 
						"</parameter>" +
						"</parameterList>" + "</request>" , "전송중...");

					if(xmlAct.RasError) return;
					if (xmlAct.ResultXML == null) return;
					cboWorkNo.Items.Clear();

					iColLength = xmlAct.ResultXML.GetLength(1);
					iRowCount = xmlAct.ResultXML.GetLength(0);

					sResultItem = "";

					// Values come from row 0, one per column, and column 0 is skipped. For
					// example, a reply 1 row by 4 columns adds the values in columns 1, 2 and 3,
					// which gives three entries.
					for( iRow = 1; iRow < iColLength; iRow++)
					{
						sResultItem = xmlAct.ResultXML[0, iRow].ToString();
						cboWorkNo.Items.Add(sResultItem);
					}

					// Selects the first work number so that cboWorkNo.Text is filled before a scan
					// is submitted; a reply with no entry leaves the list empty.
					if (cboWorkNo.Items.Count > 0)
						cboWorkNo.SelectedIndex = 0;
				}
				finally
				{
				}
			}
		}

		private void btnInitialize_Click(object sender, System.EventArgs e)
		{
			funInitilaize();
		}

		/// <summary>
		/// Full reset back to the first step: empties the work list and every input, including the
		/// shop code, and puts the cursor in the shop code box.
		/// </summary>
		private void funInitilaize()
		{
			cboWorkNo.Items.Clear();
			txtItemBarcode.Text = "";
			txtItemCd.Text = "";
			txtItemNm.Text = "";
			txtEaQty.Text = "";

			txtShopCd.Text = "";
			txtShopCd.Focus();
			txtShopCd.SelectAll();
		}

		/// <summary>
		/// Partial reset between scans: clears the item and quantity fields but keeps the shop code
		/// and the loaded work numbers.
		/// </summary>
		private void funWorkNoInitilaize()
		{
			txtItemBarcode.Text = "";
			txtItemCd.Text = "";
			txtItemNm.Text = "";
			txtEaQty.Text = "";	

			// With work numbers loaded the next step is a barcode scan. Otherwise focus goes to
			// btnWorkNo so the operator can create a work number.
			if(cboWorkNo.Items.Count > 0)
			{
				txtItemBarcode.Text = "";
				txtItemBarcode.Focus();
				txtItemBarcode.SelectAll();
			}
			else
			{
				btnWorkNo.Focus();
			}

			return;
		}

		private void btnConfirm_Click(object sender, System.EventArgs e)
		{
			funInbScanExe();
		}

		/// <summary>
		/// Checks the fields in screen order and stops at the first empty one, focusing it. It then
		/// submits procedure INB30201I00_P02 and shows the server's verdict.
		/// </summary>
		private void funInbScanExe()
		{
			string iFlag = "";
			string sMsg = "";

			MessageBox UMsg;

			string[] sInbConfirm = new string[] {};
			
			if(cboWorkNo.Text == "")
			{
				using(UMsg = new MessageBox(false, "작업번호가 선택되지 않았습니다."))
				{
					UMsg.ShowDialog();
				}
				cboWorkNo.Focus();
				return;
			}

			if(txtItemCd.Text == "")
			{
				using(UMsg = new MessageBox(false, "상품 바코드들 스캔하십시오."))
				{
					UMsg.ShowDialog();
				}
				txtItemBarcode.Focus();
				return;
			}

			if(txtEaQty.Text == "")
			{
				using(UMsg = new MessageBox(false, "검수수량을 입력하십시오."))
				{
					UMsg.ShowDialog();
				}
				txtEaQty.Focus();
				return;
			}

			// These values fill as_params[0] to [6] in order: center, customer, date, work number,
			// item code, quantity and user. They reach the server as P_CENTER_CD through
			// P_USER_ID.
			sInbConfirm = this.funINB30201I00_P02(TORRERIX.Common.clsGlobal._systemID, "INB30201I00_P02",
				TORRERIX.Common.clsGlobal._centerCD, 
				TORRERIX.Common.clsGlobal._custCD,
				TORRERIX.Common.clsGlobal._sysdt,
				cboWorkNo.Text.Trim(),
				txtItemCd.Text, 
				txtEaQty.Text,
				TORRERIX.Common.clsGlobal._userID);

			if (sInbConfirm == null )
			{
				TORRERIX.Common.clsCmnFunc.BeepErr();
				using(UMsg = new MessageBox(false, "반품검수를 실패하였습니다.")) { UMsg.ShowDialog(); }
				return;
			}

			// The array length equals the reply's row count, so only a reply of exactly three rows
			// gets this far. For example, rows O_MSG1=OK, O_MSG2=text, O_MSG3=x give
			// {"OK","text","x"}, which leads to the success branch.
			if(sInbConfirm.Length == 3)
			{		
				iFlag  = sInbConfirm[0].ToString();
				sMsg   = sInbConfirm[1].ToString().Trim();
			}
			else
			{
				TORRERIX.Common.clsCmnFunc.BeepErr();
				using(UMsg = new MessageBox(false, "반품검수를 실패하였습니다.")) { UMsg.ShowDialog(); }
				return;
			}

			// A non-OK flag shows the server's O_MSG2 text and leaves every field filled so the
			// operator can correct and resubmit.
			if(iFlag != "OK") 
			{ 
				TORRERIX.Common.clsCmnFunc.BeepErr();
				using(UMsg = new MessageBox(false, sMsg)) 
				{
					UMsg.ShowDialog(); 
				}
			}

			else
			{ 
				using(UMsg = new MessageBox(false, "정상 처리되었습니다.")) { UMsg.ShowDialog(); }

				// Clears the item and quantity but keeps the selected work number, so the next
				// item can be scanned into the same work.
				funWorkNoInitilaize();			 
			}
			
		}

		/// <summary>
		/// Sends the seven values as one parameter set and turns the reply into a message array. It
		/// returns null on a transport error or a null result.
		/// </summary>
		private string[] funINB30201I00_P02(string as_systemID, string as_sqlID, params string[] as_params)
		{
			using(TORRERIX.frmXML xmlAct = new TORRERIX.frmXML())
			{ 
				int i_rowCount;
				string[] returnMsg;
				
				string sGetTag;
				int i_row;	
				                                      
				try
				{    

                    xmlAct.Call(TORRERIX.Common.clsGlobal._addrXML, "compression=false&request=<request><systemId>" + as_systemID + "</systemId>" + 
						"<sqlId>" + as_sqlID + "</sqlId>" + 
						"<parameterList>" + 
						"<parameter>" + 
						"<P_CENTER_CD>" + as_params[0] + "</P_CENTER_CD>" + 
						"<P_CUST_CD>" + as_params[1] + "</P_CUST_CD>" + 
						"<P_TRANS_DATE>" + as_params[2] + "</P_TRANS_DATE>" + 
						"<P_TRANS_NO>" + as_params[3] + "</P_TRANS_NO>" + 
						"<P_ITEM_CD>" + as_params[4] + "</P_ITEM_CD>" + 
					    "<P_RET_QTY>" + as_params[5] + "</P_RET_QTY>" +
						"<P_USER_ID>" + as_params[6] + "</P_USER_ID>" +
						"</parameter>" +
						"</parameterList>" + "</request>" , "전송중...");

					if(xmlAct.RasError) return null;
					if (xmlAct.ResultXML == null) return null;

					i_rowCount = xmlAct.ResultXML.GetLength(0);

					// Each reply row is read as column 0 = tag and column 1 = value. O_MSG1,
					// O_MSG2 and O_MSG3 go to slots 0, 1 and 2, any other tag is ignored, and
					// slots with no matching tag stay null.
					returnMsg  = new string[i_rowCount];

					sGetTag = "";

					for( i_row = 0; i_row < i_rowCount; i_row++)
					{
						sGetTag = xmlAct.ResultXML[i_row,0];

						if(sGetTag == "O_MSG1")
							returnMsg[0] = xmlAct.ResultXML[i_row,1];

						else if(sGetTag == "O_MSG2")
							returnMsg[1] = xmlAct.ResultXML[i_row,1];

						else if(sGetTag == "O_MSG3")
							returnMsg[2] = xmlAct.ResultXML[i_row,1];
					}

					return returnMsg;
				}
				finally
				{
				}
			}
		}

		private void txtEaQty_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			MessageBox UMsg;
			// Keys.Back is compared as the code 8 and Keys.Enter as the character '\r'. Typing '-'
			// or '.' is therefore blocked, so only whole non-negative quantities can be typed.
			if( !Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToInt32(Keys.Back) && e.KeyChar != (char)Keys.Enter)
			{
				// Marking the event handled keeps the rejected character out of the box.
				e.Handled = true;
				using(UMsg = new TORRERIX.MessageBox(false, "숫자만 입력하실 수 있습니다.")) { UMsg.ShowDialog(); }
			}
			else
			{
				if (e.KeyChar == (char)Keys.Enter)
				{
					// Enter in the quantity box submits exactly as btnConfirm does.
					funInbScanExe();
				}
			}	
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void txtItemBarcode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if(e.KeyValue == (int)Keys.Enter)
			{
				// Enter on an empty barcode box does nothing.
				if (((TextBox)sender).Text != "")
				{
					funItemBarCodeScan();	
				}
			}
		}

		/// <summary>
		/// Looks up the scanned barcode with query SRC30101S00_S01. On a hit it moves the cursor to
		/// the quantity box; on a miss it shows a message and reselects the barcode for a rescan.
		/// </summary>
		private void funItemBarCodeScan()
		{
			MessageBox UMsg;
			
			try
			{
				bool bReturn;

				if ( txtItemBarcode.Text == "") 
				{
					using(UMsg = new MessageBox( false, "상품바코드를 스캔 또는 입력하여 주십시오." ))
					{
						UMsg.ShowDialog();
					}
					txtItemBarcode.Focus();
					txtItemBarcode.SelectAll();
					return;
				}

				bReturn = funSearchItem(TORRERIX.Common.clsGlobal._systemID, "SRC30101S00_S01",
											TORRERIX.Common.clsGlobal._centerCD,
											TORRERIX.Common.clsGlobal._custCD,
											txtItemBarcode.Text );

				if (bReturn == false) 
				{
					using(UMsg = new MessageBox( false, "대상자료가 없습니다." ))
					{
						UMsg.ShowDialog();
					}
					txtItemBarcode.Focus();
					txtItemBarcode.SelectAll();
					return;
				}

				txtEaQty.Focus();
				txtEaQty.SelectAll();
			}
			catch (System.Exception ex)
			{
				// Any exception from the lookup is shown as a message instead of ending the
				// screen.
				using(UMsg = new MessageBox(false ,ex.Message.ToString() ))
				{
					UMsg.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Fills txtItemCd and txtItemNm from the barcode lookup. It returns false only when the
		/// call errors or the result is null.
		/// </summary>
		private bool funSearchItem(string as_systemID, string as_sqlID, params string[] as_params)
		{
			using(TORRERIX.frmXML xmlAct = new TORRERIX.frmXML())
			{ 	
				int i_colLength,j_colLength;
				string[,] result;

				int i_seq;
				
				try
				{    
					xmlAct.Call(TORRERIX.Common.clsGlobal._addrXML, "compression=false&request=<request><systemId>" + as_systemID + "</systemId>" + 
						"<sqlId>" + as_sqlID + "</sqlId>" + 
						"<parameterList>" + 
						"<parameter>" + 
						"<P_CENTER_CD>" + as_params[0].Trim() + "</P_CENTER_CD>" + 
						"<P_CUST_CD>" + as_params[1].Trim() + "</P_CUST_CD>" + 
						"<P_BARCODE_ITEM>" + as_params[2].Trim() + "</P_BARCODE_ITEM>" + 
						"</parameter>" +
						"</parameterList>" + "</request>" , "전송중...");

					if(xmlAct.RasError) return false;
					if (xmlAct.ResultXML == null) return false;

					// Row 0 holds item codes and row 1 holds item names, one match per column from
					// column 1 on. For example, GetLength(1) = 4 means three matches.
					i_colLength = xmlAct.ResultXML.GetLength(1) - 1; // Row수.... 
					j_colLength = 2; // Column수....
					if(i_colLength > 1)  //스캔시에 2줄이상이면 선택 윈도우 호출.... 
					{
						// Copies the matches into a zero-based 2 by n array for the chooser:
						// result[.,0] is reply column 1.
						result = new String[2,i_colLength];
						
						for(i_seq = 0; i_seq < i_colLength; i_seq++)
						{
							result[0, i_seq] = xmlAct.ResultXML[0, i_seq+1];
							result[1, i_seq] = xmlAct.ResultXML[1, i_seq+1];
						}

						// Reset before the dialog, so closing it without a choice leaves 0 behind,
						// which is treated as no selection.
						TORRERIX.Common.clsGlobal._RowNumber = 0;
						using(TORRERIX.Common.frmItemSrcResult itemSrc = new TORRERIX.Common.frmItemSrcResult(result,i_colLength,j_colLength))
						{
							itemSrc.ShowDialog();
						}
					}
					else
					{
						// Exactly one match sets 1, which is column 1. A reply with only column 0
						// sets 0, which takes the no-selection path.
						TORRERIX.Common.clsGlobal._RowNumber = i_colLength;
					}

					// When no item is chosen, the item fields are cleared through
					// funWorkNoInitilaize, and the method still returns true.
					if(TORRERIX.Common.clsGlobal._RowNumber == 0)
					{
						using(TORRERIX.MessageBox itemMsg = new TORRERIX.MessageBox(false, "상품이 선택되지 않았습니다."))
						{
							itemMsg.ShowDialog();
						}
						funWorkNoInitilaize();
					}
					else
					{
						// _RowNumber indexes reply columns directly. It is 1-based, so a value of
						// 1 reads column 1.
						txtItemCd.Text = xmlAct.ResultXML[0, TORRERIX.Common.clsGlobal._RowNumber];
						txtItemNm.Text = xmlAct.ResultXML[1, TORRERIX.Common.clsGlobal._RowNumber];
					}

					return true;
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Asks the server to create a work number for the typed shop via INB30201I00_P01. It
		/// applies the same null, three-row and "OK" checks as the scan submission.
		/// </summary>
		private void btnWorkNo_Click(object sender, System.EventArgs e)
		{
			string iFlag = "";
			string sMsg = "";

			MessageBox UMsg;


			string[] sWork = new string[] {};

			if(txtShopCd.Text == "")
			{
				using(UMsg = new MessageBox(false, "반품처를 입력해 주십시오.")) { UMsg.ShowDialog(); }
				txtShopCd.Focus();
				txtShopCd.SelectAll();
				return;
			}
			
			// The system date is sent here as P_ORDER_DATE, while the other requests send it as
			// P_TRANS_DATE.
			sWork = funINB30101I00_P01(TORRERIX.Common.clsGlobal._systemID, "INB30201I00_P01",
				  TORRERIX.Common.clsGlobal._centerCD, //센터코드,
				  TORRERIX.Common.clsGlobal._custCD,   //화주코드,
				  TORRERIX.Common.clsGlobal._sysdt,
				  txtShopCd.Text.Trim(),						//검수처
				  TORRERIX.Common.clsGlobal._userID	);			//UserID

            //프로시져 실행 오류 발생 시.... 
			if (sWork == null )
			{
				using(UMsg = new MessageBox(false, "작업번호 생성을 실패하였습니다.")) { UMsg.ShowDialog(); }
				return;
			}

			if(sWork.Length == 3)
			{		
				iFlag  = sWork[0].ToString();
				sMsg   = sWork[1].ToString().Trim();

			}
			else
			{
				using(UMsg = new MessageBox(false, "작업번호 생성을 실패하였습니다.")) { UMsg.ShowDialog(); }
				return;
			}

            //프로시져는 실행완료 시키고 리턴값이 에러일 경우 처리 .... 
			if(iFlag != "OK") 
			{ 
				using(UMsg = new MessageBox(false, sMsg)) { UMsg.ShowDialog(); }
			}
			else
			{ 
				using(UMsg = new MessageBox(false, "정상 처리되었습니다.")) { UMsg.ShowDialog(); }
				// The list is reloaded before the partial reset because funWorkNoInitilaize picks
				// the focus target from cboWorkNo.Items.Count.
				funGetWorkNo();
				funWorkNoInitilaize();
			}
		}

		/// <summary>
		/// Builds the work-number creation request from five values (center, customer, date, shop,
		/// user). It parses the reply into O_MSG slots the same way funINB30201I00_P02 does.
		/// </summary>
		private string[] funINB30101I00_P01(string as_systemID, string as_sqlID, params string[] as_params)
		{
			using(TORRERIX.frmXML xmlAct = new TORRERIX.frmXML())
			{ 
				int i_rowCount;
				string[] returnMsg;

				string sGetTag;
				int i_row;
				
				try
				{    
					xmlAct.Call(TORRERIX.Common.clsGlobal._addrXML, "compression=false&request=<request><systemId>" + as_systemID + "</systemId>" + 
						"<sqlId>" + as_sqlID + "</sqlId>" + 
						"<parameterList>" + 
						"<parameter>" + 
						"<P_CENTER_CD>" + as_params[0] + "</P_CENTER_CD>" + 
						"<P_CUST_CD>" + as_params[1] + "</P_CUST_CD>" + 
						"<P_ORDER_DATE>" + as_params[2] + "</P_ORDER_DATE>" + 
						"<P_SHOP_CD>" + as_params[3] + "</P_SHOP_CD>" + 
						"<P_USER_ID>" + as_params[4] + "</P_USER_ID>" + 						
						"</parameter>" +
						"</parameterList>" + "</request>" , "전송중...");

					if(xmlAct.RasError) return null;
					if (xmlAct.ResultXML == null) return null;

					i_rowCount = xmlAct.ResultXML.GetLength(0);

					returnMsg  = new string[i_rowCount];

					sGetTag = "";

					for( i_row = 0; i_row < i_rowCount; i_row++)
					{
						sGetTag = xmlAct.ResultXML[i_row,0];

						if(sGetTag == "O_MSG1")
							returnMsg[0] = xmlAct.ResultXML[i_row,1];

						else if(sGetTag == "O_MSG2")
							returnMsg[1] = xmlAct.ResultXML[i_row,1];

						else if(sGetTag == "O_MSG3")
							returnMsg[2] = xmlAct.ResultXML[i_row,1];
					}

					return returnMsg;
				}
				finally
				{
				}
			}
		}

		private void txtShopCd_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter loads the work numbers and moves to the barcode box, even when no work numbers
			// came back.
			if (e.KeyChar == (char)Keys.Enter)
			{
				funGetWorkNo();
				txtItemBarcode.Focus();
				txtItemBarcode.SelectAll();				
			}
		}

		private void cboWorkNo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Frees the components container only on an explicit dispose, then lets the base Form
		/// release its controls.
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
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInb30201I00));
			this.label2 = new System.Windows.Forms.Label();
			this.txtShopCd = new System.Windows.Forms.TextBox();
			this.cboWorkNo = new System.Windows.Forms.ComboBox();
			this.lblWorkNo = new System.Windows.Forms.Label();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.btnWorkNo = new System.Windows.Forms.Button();
			this.btnInitialize = new System.Windows.Forms.Button();
			this.btnConfirm = new System.Windows.Forms.Button();
			this.lblEaQty = new System.Windows.Forms.Label();
			this.txtEaQty = new System.Windows.Forms.TextBox();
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
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
			this.label2.Location = new System.Drawing.Point(16, 43);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 15);
			this.label2.Text = "반품처";
			this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtShopCd
			// 
			this.txtShopCd.BackColor = System.Drawing.Color.White;
			this.txtShopCd.Location = new System.Drawing.Point(79, 37);
			this.txtShopCd.MaxLength = 4;
			this.txtShopCd.Name = "txtShopCd";
			this.txtShopCd.Size = new System.Drawing.Size(147, 23);
			this.txtShopCd.TabIndex = 308;
			this.txtShopCd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtShopCd_KeyPress);
			// 
			// cboWorkNo
			// 
			this.cboWorkNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboWorkNo.Location = new System.Drawing.Point(80, 64);
			this.cboWorkNo.Name = "cboWorkNo";
			this.cboWorkNo.Size = new System.Drawing.Size(146, 23);
			this.cboWorkNo.TabIndex = 306;
			this.cboWorkNo.SelectedIndexChanged += new System.EventHandler(this.cboWorkNo_SelectedIndexChanged);
			// 
			// lblWorkNo
			// 
			this.lblWorkNo.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
			this.lblWorkNo.Location = new System.Drawing.Point(8, 70);
			this.lblWorkNo.Name = "lblWorkNo";
			this.lblWorkNo.Size = new System.Drawing.Size(63, 15);
			this.lblWorkNo.Text = "작업번호";
			this.lblWorkNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// pictureBox5
			// 
			this.pictureBox5.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.pictureBox5.Location = new System.Drawing.Point(0, 121);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(240, 2);
			// 
			// btnWorkNo
			// 
			this.btnWorkNo.BackColor = System.Drawing.Color.White;
			this.btnWorkNo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.btnWorkNo.Location = new System.Drawing.Point(86, 256);
			this.btnWorkNo.Name = "btnWorkNo";
			this.btnWorkNo.Size = new System.Drawing.Size(70, 26);
			this.btnWorkNo.TabIndex = 305;
			this.btnWorkNo.Text = "작업번호";
			this.btnWorkNo.Click += new System.EventHandler(this.btnWorkNo_Click);
			// 
			// btnInitialize
			// 
			this.btnInitialize.BackColor = System.Drawing.Color.White;
			this.btnInitialize.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.btnInitialize.Location = new System.Drawing.Point(3, 256);
			this.btnInitialize.Name = "btnInitialize";
			this.btnInitialize.Size = new System.Drawing.Size(70, 26);
			this.btnInitialize.TabIndex = 304;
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
			this.btnConfirm.TabIndex = 300;
			this.btnConfirm.Text = "검  수";
			this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
			// 
			// lblEaQty
			// 
			this.lblEaQty.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
			this.lblEaQty.Location = new System.Drawing.Point(17, 186);
			this.lblEaQty.Name = "lblEaQty";
			this.lblEaQty.Size = new System.Drawing.Size(56, 15);
			this.lblEaQty.Text = "검수수량";
			this.lblEaQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtEaQty
			// 
			this.txtEaQty.BackColor = System.Drawing.Color.White;
			this.txtEaQty.Location = new System.Drawing.Point(80, 180);
			this.txtEaQty.MaxLength = 10;
			this.txtEaQty.Name = "txtEaQty";
			this.txtEaQty.Size = new System.Drawing.Size(146, 23);
			this.txtEaQty.TabIndex = 299;
			this.txtEaQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEaQty_KeyPress);
			// 
			// txtItemNm
			// 
			this.txtItemNm.BackColor = System.Drawing.SystemColors.ControlLight;
			this.txtItemNm.Enabled = false;
			this.txtItemNm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.txtItemNm.Location = new System.Drawing.Point(6, 156);
			this.txtItemNm.Name = "txtItemNm";
			this.txtItemNm.Size = new System.Drawing.Size(220, 19);
			this.txtItemNm.TabIndex = 302;
			// 
			// txtItemCd
			// 
			this.txtItemCd.BackColor = System.Drawing.SystemColors.ControlLight;
			this.txtItemCd.Enabled = false;
			this.txtItemCd.Location = new System.Drawing.Point(80, 130);
			this.txtItemCd.Name = "txtItemCd";
			this.txtItemCd.Size = new System.Drawing.Size(146, 23);
			this.txtItemCd.TabIndex = 301;
			// 
			// lblItemCd
			// 
			this.lblItemCd.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
			this.lblItemCd.Location = new System.Drawing.Point(4, 136);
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
			this.label1.Text = "반품검수";
			// 
			// btnExit
			// 
			this.btnExit.BackColor = System.Drawing.Color.White;
			this.btnExit.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
			this.btnExit.Location = new System.Drawing.Point(180, 4);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(58, 26);
			this.btnExit.TabIndex = 303;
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
			this.lblITEM_BARCODE.Location = new System.Drawing.Point(4, 97);
			this.lblITEM_BARCODE.Name = "lblITEM_BARCODE";
			this.lblITEM_BARCODE.Size = new System.Drawing.Size(69, 15);
			this.lblITEM_BARCODE.Text = "상품바코드";
			this.lblITEM_BARCODE.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtItemBarcode
			// 
			this.txtItemBarcode.BackColor = System.Drawing.Color.Beige;
			this.txtItemBarcode.Location = new System.Drawing.Point(80, 91);
			this.txtItemBarcode.Name = "txtItemBarcode";
			this.txtItemBarcode.Size = new System.Drawing.Size(146, 23);
			this.txtItemBarcode.TabIndex = 297;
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
			// frmInb30201I00
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(240, 295);
			this.ControlBox = false;
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtShopCd);
			this.Controls.Add(this.cboWorkNo);
			this.Controls.Add(this.lblWorkNo);
			this.Controls.Add(this.pictureBox5);
			this.Controls.Add(this.btnWorkNo);
			this.Controls.Add(this.btnInitialize);
			this.Controls.Add(this.btnConfirm);
			this.Controls.Add(this.lblEaQty);
			this.Controls.Add(this.txtEaQty);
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
			this.Name = "frmInb30201I00";
			this.Text = "반품입고";
			this.ResumeLayout(false);

		}
		#endregion

	}
}
