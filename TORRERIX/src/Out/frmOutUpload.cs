/*
 * Runs a loading-check screen where a scanned invoice number is confirmed against an XML service,
 * and two count labels, parcel and direct, are refreshed from the reply. The Select button goes
 * through funSearchItem to fetch the current counts for the global centre and customer codes.
 * Pressing Enter in the invoice box goes through funScanConfirm to funOutUploadExe, which posts
 * the invoice and maps the reply's name/value rows into message slots that funScanConfirm then
 * checks. Both paths read the service address and codes from clsGlobal, and funInitilaize puts the
 * labels and box back to their opening state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TORRERIX.Common;

namespace TORRERIX.Out
{
	/// <summary>
	/// Summary description for frmOutUpload.
	/// </summary>
	public class frmOutUpload : System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code

		private System.Windows.Forms.PictureBox pictureBox3;

		/// <summary>
		/// InitializeComponent never assigns this, so Dispose finds it null and only the base
		/// disposal runs.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.PictureBox pictureBox1;
		/// <summary>
		/// Despite its name, this label is the caption placed to the left of the invoice box.
		/// </summary>
		private System.Windows.Forms.Label lblFromLocCd;
		/// <summary>
		/// Capped at 15 characters, and its KeyDown handler starts a confirmation when Enter
		/// arrives with text present.
		/// </summary>
		private System.Windows.Forms.TextBox txtInvoiceNo;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.Button btnInitialize;
		private System.Windows.Forms.Button btnSelect;
		/// <summary>
		/// lblOutScan1 and lblOutScan2 show the parcel and direct counts; both the lookup and the
		/// confirmation write them, and funInitilaize resets them to "/".
		/// </summary>
		private System.Windows.Forms.Label lblOutScan2;
		private System.Windows.Forms.Label lblOutScan1;
		/// <summary>
		/// Caption above lblOutScan1 for the parcel count, and lblEaQty plays the same role above
		/// lblOutScan2.
		/// </summary>
		private System.Windows.Forms.Label lblLocCd;
		private System.Windows.Forms.Label lblEaQty;
		/// <summary>
		/// pictureBox5 to pictureBox16 are thin filled rectangles that draw the outer frame and the
		/// two boxes around the count labels.
		/// </summary>
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.PictureBox pictureBox7;
		private System.Windows.Forms.PictureBox pictureBox8;
		private System.Windows.Forms.PictureBox pictureBox9;
		private System.Windows.Forms.PictureBox pictureBox10;
		private System.Windows.Forms.PictureBox pictureBox11;
		private System.Windows.Forms.PictureBox pictureBox12;
		private System.Windows.Forms.PictureBox pictureBox13;
		private System.Windows.Forms.PictureBox pictureBox14;
		private System.Windows.Forms.PictureBox pictureBox15;
		private System.Windows.Forms.PictureBox pictureBox16;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOutUpload));
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.btnInitialize = new System.Windows.Forms.Button();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btnExit = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lblFromLocCd = new System.Windows.Forms.Label();
			this.txtInvoiceNo = new System.Windows.Forms.TextBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.btnSelect = new System.Windows.Forms.Button();
			this.lblOutScan2 = new System.Windows.Forms.Label();
			this.lblOutScan1 = new System.Windows.Forms.Label();
			this.lblLocCd = new System.Windows.Forms.Label();
			this.lblEaQty = new System.Windows.Forms.Label();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.pictureBox7 = new System.Windows.Forms.PictureBox();
			this.pictureBox8 = new System.Windows.Forms.PictureBox();
			this.pictureBox9 = new System.Windows.Forms.PictureBox();
			this.pictureBox10 = new System.Windows.Forms.PictureBox();
			this.pictureBox11 = new System.Windows.Forms.PictureBox();
			this.pictureBox12 = new System.Windows.Forms.PictureBox();
			this.pictureBox13 = new System.Windows.Forms.PictureBox();
			this.pictureBox14 = new System.Windows.Forms.PictureBox();
			this.pictureBox15 = new System.Windows.Forms.PictureBox();
			this.pictureBox16 = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.pictureBox3.Location = new System.Drawing.Point(0, 71);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(240, 2);
			// 
			// btnInitialize
			// 
			this.btnInitialize.BackColor = System.Drawing.Color.White;
			this.btnInitialize.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnInitialize.Location = new System.Drawing.Point(3, 256);
			this.btnInitialize.Name = "btnInitialize";
			this.btnInitialize.Size = new System.Drawing.Size(80, 26);
			this.btnInitialize.TabIndex = 228;
			this.btnInitialize.Text = "초기화";
			this.btnInitialize.Click += new System.EventHandler(this.btnInitialize_Click);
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
			this.label1.Text = "상차검수";

			// 
			// btnExit
            this.btnExit.BackColor = System.Drawing.Color.White;
            this.btnExit.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnExit.Location = new System.Drawing.Point(180, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(58, 26);
            this.btnExit.TabIndex = 227;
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
            this.lblFromLocCd.Text = "송장번호";
            this.lblFromLocCd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.BackColor = System.Drawing.Color.Beige;
            this.txtInvoiceNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtInvoiceNo.Location = new System.Drawing.Point(80, 39);
            this.txtInvoiceNo.MaxLength = 15;
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new System.Drawing.Size(146, 21);
            this.txtInvoiceNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInvoiceNo_KeyDown);
            this.txtInvoiceNo.TabIndex = 1;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.SystemColors.Highlight;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(0, 252);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(240, 33);

            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.White;
            this.btnSelect.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnSelect.Location = new System.Drawing.Point(119, 4);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(58, 26);
            this.btnSelect.TabIndex = 244;
            this.btnSelect.Text = "조회";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // lblOutScan2
            // 
            this.lblOutScan2.BackColor = System.Drawing.Color.White;
            this.lblOutScan2.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.lblOutScan2.Location = new System.Drawing.Point(54, 194);
            this.lblOutScan2.Name = "lblOutScan2";
            this.lblOutScan2.Size = new System.Drawing.Size(135, 25);
            this.lblOutScan2.Text = "/";
            this.lblOutScan2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblOutScan1
            // 
            this.lblOutScan1.BackColor = System.Drawing.Color.White;
            this.lblOutScan1.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.lblOutScan1.Location = new System.Drawing.Point(54, 132);
            this.lblOutScan1.Name = "lblOutScan1";
            this.lblOutScan1.Size = new System.Drawing.Size(135, 25);
            this.lblOutScan1.Text = "/";
            this.lblOutScan1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblLocCd
            // 
            this.lblLocCd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblLocCd.Location = new System.Drawing.Point(52, 113);
            this.lblLocCd.Name = "lblLocCd";
            this.lblLocCd.Size = new System.Drawing.Size(69, 15);
            this.lblLocCd.Text = "택   배";
            // 
            // lblEaQty
            // 
            this.lblEaQty.BackColor = System.Drawing.Color.White;
            this.lblEaQty.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblEaQty.Location = new System.Drawing.Point(51, 175);
            this.lblEaQty.Name = "lblEaQty";
            this.lblEaQty.Size = new System.Drawing.Size(69, 15);
            this.lblEaQty.Text = "직   출";
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.SystemColors.Desktop;
            this.pictureBox5.Location = new System.Drawing.Point(18, 233);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(212, 2);
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.SystemColors.Desktop;
            this.pictureBox6.Location = new System.Drawing.Point(18, 98);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(212, 2);
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.SystemColors.Desktop;
            this.pictureBox7.Location = new System.Drawing.Point(18, 98);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(2, 135);
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.SystemColors.Desktop;
            this.pictureBox8.Location = new System.Drawing.Point(228, 100);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(2, 135);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox9.Location = new System.Drawing.Point(47, 220);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(150, 2);
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox10.Location = new System.Drawing.Point(45, 159);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(150, 2);
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox11.Location = new System.Drawing.Point(45, 129);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(150, 2);
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox12.Location = new System.Drawing.Point(46, 190);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(150, 2);
            // 
            // pictureBox13
            // 
            this.pictureBox13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox13.Location = new System.Drawing.Point(45, 129);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(2, 30);
            // 
            // pictureBox14
            // 
            this.pictureBox14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox14.Location = new System.Drawing.Point(195, 192);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(2, 30);
            // 
            // pictureBox15
            // 
            this.pictureBox15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox15.Location = new System.Drawing.Point(193, 131);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(2, 30);
            // 
            // pictureBox16
            // 
            this.pictureBox16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox16.Location = new System.Drawing.Point(46, 191);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(2, 30);
			// 
			// frmOutUpload
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 295);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox16);
            this.Controls.Add(this.pictureBox15);
            this.Controls.Add(this.pictureBox14);
            this.Controls.Add(this.pictureBox13);
            this.Controls.Add(this.pictureBox12);
            this.Controls.Add(this.pictureBox11);
            this.Controls.Add(this.pictureBox10);
            this.Controls.Add(this.pictureBox9);
            this.Controls.Add(this.pictureBox8);
            this.Controls.Add(this.pictureBox7);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.pictureBox5);
			this.Controls.Add(this.lblOutScan2);
			this.Controls.Add(this.lblOutScan1);
			this.Controls.Add(this.lblLocCd);
			this.Controls.Add(this.lblEaQty);
			this.Controls.Add(this.btnSelect);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.btnInitialize);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.lblFromLocCd);
			this.Controls.Add(this.txtInvoiceNo);
			this.Controls.Add(this.pictureBox4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmOutUpload";
			this.Text = "상차검수";

			this.ResumeLayout(false);

		}
		#endregion
		#endregion
		/// <summary>
		/// Builds the controls and wires the button and key handlers, and nothing is fetched until
		/// Select is pressed or a scan arrives.
		/// </summary>
		public frmOutUpload()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Any exception thrown inside funSearchItem is caught below and its message is shown in a
		/// dialog instead of leaving the handler.
		/// </summary>
		private void btnSelect_Click(object sender, System.EventArgs e)
		{
			try
			{
                bool b = false;
                string as_systemID = clsGlobal._systemID;
                string as_sqlID = "OUT20301I00_S01";
                string[] as_params = new string[2];
                as_params[0] = clsGlobal._centerCD;
                as_params[1] = clsGlobal._custCD;
                // Only the centre and customer codes are sent, and the invoice box is not used for
                // this lookup.
                b = this.funSearchItem(as_systemID, as_sqlID, as_params);
                // False covers both a reported error and a missing result, so the same no-data
                // message is shown for either.
                if (b == false)
				{
					using (MessageBox mb= new MessageBox(false,"대상자료가 없습니다."))
					{
						mb.ShowDialog();
					}
					return;
				}
			}
			catch(Exception ex)
			{
				using (MessageBox mb= new MessageBox(false,ex.Message.ToString()))
				{
					mb.ShowDialog();
				}
				return;
			}
		}

		/// <summary>
		/// Reads only the first two parameters, trimmed, as the centre and customer codes, and
		/// fewer than two would throw IndexOutOfRangeException. Sets clsGlobal._RowNumber as a side
		/// effect whenever a result arrives.
		/// </summary>
		private bool funSearchItem(string as_systemID, string as_sqlID, params string[] as_params)
		{
            using (frmXML xml = new frmXML())
            {
                xml.Call(clsGlobal._addrXML, "compression=false&request=<request><systemId>"
                                          + as_systemID
                                          + "</systemId><sqlId>"
                                          + as_sqlID
                                          + "</sqlId><parameterList><parameter><P_CENTER_CD>"
                                          + as_params[0].Trim()
                                          + "</P_CENTER_CD><P_CUST_CD>"
                                          + as_params[1].Trim()
                                          + "</P_CUST_CD></parameter></parameterList></request>", "전송중...");
                // On a reported error the method returns at once, leaving focus and labels as they
                // were.
                if (xml.RasError == true)
                {
                    return false;
                }

                if (xml.ResultXML == null)
                {
                    txtInvoiceNo.Focus();
                    // With no result, focus returns to the invoice box with its text selected,
                    // ready for another scan.
                    txtInvoiceNo.SelectAll();
                    return false;
                }
                else
                {
                    // ResultXML is indexed [column, row], so this is the last row index. For
                    // example, 3 rows gives 2, and 1 row gives 0, which is treated below as no
                    // data.
                    clsGlobal._RowNumber = xml.ResultXML.GetLength(1) - 1;
                }

                if (clsGlobal._RowNumber == 0)
                {
                    using (MessageBox mb = new MessageBox(false, "상차검수내역이 존재하지 않습니다."))
                    {
                        mb.ShowDialog();
                    }

                    // Resets the labels to "/" and clears the invoice box, so counts from an
                    // earlier lookup do not stay on screen.
                    funInitilaize();
                }
                else
                {
                    // The counts are taken from the last row only, column 0 for parcel and column
                    // 1 for direct.
                    lblOutScan1.Text = xml.ResultXML[0, clsGlobal._RowNumber];
                    lblOutScan2.Text = xml.ResultXML[1, clsGlobal._RowNumber];

                    txtInvoiceNo.Focus();
                    txtInvoiceNo.SelectAll();

                }
                // A reply with no data rows also returns true, so the caller does not show its own
                // "no data" message after this one.
                return true;
            }
		}
		private void btnExit_Click(object sender, System.EventArgs e)
		{
			//메인메뉴로 전환
			this.Close();
		}

		private void btnInitialize_Click(object sender, System.EventArgs e)
		{
			funInitilaize();
		}

		/// <summary>
		/// Shared by the Initialize button and the empty-result path in funSearchItem.
		/// </summary>
		private void funInitilaize()
		{
			// "/" is the same text the designer gives these labels, so a reset matches the opening
			// screen.
			lblOutScan1.Text = "/";
			lblOutScan2.Text = "/";
			// Assigning null to a TextBox leaves it holding an empty string, which is the same
			// state the KeyDown check treats as no input.
			txtInvoiceNo.Text = null;

			txtInvoiceNo.Focus();
			txtInvoiceNo.SelectAll();
		}

		private void txtInvoiceNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// A scanner typically sends Enter after the code.
			if (e.KeyValue == (int)Keys.Enter)
			{
				// Empty input is ignored here, so the empty-input message in funScanConfirm is not
				// reached from this path.
				if (((System.Windows.Forms.TextBox)sender).Text != "")
				{
					funScanConfirm();
				}	
			}
		}

		/// <summary>
		/// Validates the box, posts the invoice, and updates the counts only when slot 0 of the
		/// reply is OK. Every failure is reported in a dialog and leaves the labels unchanged.
		/// </summary>
		private void funScanConfirm()
		{
			string lsCHK = "";

			if (txtInvoiceNo.Text == "")
			{
				using (MessageBox mb= new MessageBox(false,"송장번호를 스캔 또는 입력하세요"))
				{
					mb.ShowDialog();
				}
				txtInvoiceNo.Focus();
				return;
			}

			else
			{
				string as_systemID = clsGlobal._systemID;
				// The P01 request differs from the S01 lookup by also carrying the invoice as
				// P_INV_NO.
				string as_sqlID = "OUT20301I00_P01";
				string[] as_params = new string[3];
                as_params[0] = clsGlobal._centerCD;
                as_params[1] = clsGlobal._custCD;
                as_params[2] = txtInvoiceNo.Text;

                // Null means the call reported an error or returned no result, and both cases show
                // the same failure message.
                string[] ls_OutLocCD = funOutUploadExe(as_systemID, as_sqlID, as_params);


				if (ls_OutLocCD == null)
				{
					using (MessageBox mb= new MessageBox(false,"상차검수를 실패하였습니다."))
					{
						mb.ShowDialog();
					}
				}

				else
				{
					// Any reply that does not have exactly five rows is reported as a failed
					// confirmation.
					if (ls_OutLocCD.Length == 5)
					{
						lsCHK = ls_OutLocCD[0].ToString();
					}

					else
					{
						using (MessageBox mb= new MessageBox(false,"상차검수를 실패하였습니다."))
						{
							mb.ShowDialog();
						}
						return;
					}
								
					// Slot 0 must be "OK" for the scan to be accepted, and slot 1 carries the
					// message shown when it is not.
					if (lsCHK != "OK")
					{
						using (MessageBox mb= new MessageBox(false,ls_OutLocCD[1].ToString()))
						{
							mb.ShowDialog();
						}
					}

					else
					{
						// Slot 4 not being "OK" still shows the slot 1 message, but the counts
						// below are updated anyway.
						if (ls_OutLocCD[4].ToString() != "OK")
						{
							using (MessageBox mb= new MessageBox(false,ls_OutLocCD[1].ToString()))
							{
								mb.ShowDialog();
							}
						}

						// Slots 2 and 3 hold the parcel and direct counts for the two labels.
						lblOutScan1.Text = ls_OutLocCD[2].ToString();
						lblOutScan2.Text = ls_OutLocCD[3].ToString();
								
						// Focusing and selecting the invoice box lets the next scan overwrite the
						// previous number.
						txtInvoiceNo.Focus();
						txtInvoiceNo.SelectAll();
					}
				}
			}
		}

		/// <summary>
		/// Sends the invoice confirmation for the current centre and customer. Returns null on a
		/// transport error or an empty reply, otherwise the O_MSG1 to O_MSG5 values in slots 0 to
		/// 4.
		/// </summary>
		private string[] funOutUploadExe(string as_systemID, string as_sqlID, params string[] as_params)
		{
            // Unlike funSearchItem, these parameters are inserted untrimmed, so the invoice goes
            // exactly as typed or scanned.
            using (frmXML xml = new frmXML())
            {
                xml.Call(clsGlobal._addrXML, "compression=false&request=<request><systemId>"
                                          + as_systemID
                                          + "</systemId><sqlId>"
                                          + as_sqlID
                                          + "</sqlId><parameterList><parameter><P_CENTER_CD>"
                                          + as_params[0]
                                          + "</P_CENTER_CD><P_CUST_CD>"
                                          + as_params[1]
                                          + "</P_CUST_CD><P_INV_NO>"
                                          + as_params[2]
                                          + "</P_INV_NO></parameter></parameterList></request>", "전송중...");
                if (xml.RasError == true)
                {
                    return null;
                }

                if (xml.ResultXML == null)
                {
                    return null;
                }

                // For example, a reply of five name/value rows gives li_row = 5 and a five-slot
                // array, the only size funScanConfirm accepts.
                int li_row = xml.ResultXML.GetLength(0);
                // The result is sized by the number of returned rows, not fixed at five. Callers
                // treat only a length of exactly 5 as a usable reply, and any slot whose O_MSG
                // name is not returned stays null.
                string[] ls_OutLocCD = new string[li_row];

                string ls_pID = "";
                for (int i = 0; li_row > i; i++)
                {
                    // Each row is a name/value pair: column 0 holds the output name and column 1
                    // its value. Rows with other names are ignored.
                    ls_pID = xml.ResultXML[i, 0];
                    if (ls_pID == "O_MSG1")
                    {
                        ls_OutLocCD[0] = xml.ResultXML[i, 1];
                    }

                    else if (ls_pID == "O_MSG2")
                    {
                        ls_OutLocCD[1] = xml.ResultXML[i, 1];
                    }

                    else if (ls_pID == "O_MSG3")
                    {
                        ls_OutLocCD[2] = xml.ResultXML[i, 1];
                    }

                    else if (ls_pID == "O_MSG4")
                    {
                        ls_OutLocCD[3] = xml.ResultXML[i, 1];
                    }

                    else if (ls_pID == "O_MSG5")
                    {
                        ls_OutLocCD[4] = xml.ResultXML[i, 1];
                    }

                }

                // Slots are filled by name, not by row order, so O_MSG3 arriving first still lands
                // in slot 2.
                return ls_OutLocCD;
            }
		}
	}
}
