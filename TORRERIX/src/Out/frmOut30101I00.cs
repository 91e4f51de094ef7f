/*
 * A scanning screen that sends invoice numbers to a server and shows four running counts. All
 * server traffic goes through frmXML requests built as XML strings and posted to
 * clsGlobal._addrXML, using the centre, customer and date held in clsGlobal. Building the form
 * fills the dispatch-type combo from the S02 query. Enter in the invoice box then sends the
 * invoice and the selected type code as the P01 request, and a successful seven-value reply
 * overwrites the count labels. The search button reads the same counts from the S01 query, and the
 * reset button puts every count back to "/" and empties the box.
 */
#region namespaces

using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using TORRERIX.Common;

#endregion

namespace TORRERIX.Out
{
	/// <summary>
	/// The form keeps its counts only as the text of the four lblOutScan labels. The dispatch codes
	/// live inside the combo item strings rather than in separate fields.
	/// </summary>
	public class frmOut30101I00 : System.Windows.Forms.Form
	{
		#region  Web Form Designer generated code 

		private System.Windows.Forms.PictureBox pictureBox16;
		private System.Windows.Forms.PictureBox pictureBox15;
		private System.Windows.Forms.PictureBox pictureBox14;
		private System.Windows.Forms.PictureBox pictureBox13;
		private System.Windows.Forms.PictureBox pictureBox12;
		private System.Windows.Forms.PictureBox pictureBox11;
		private System.Windows.Forms.PictureBox pictureBox10;
		private System.Windows.Forms.PictureBox pictureBox9;
		private System.Windows.Forms.PictureBox pictureBox8;
		private System.Windows.Forms.PictureBox pictureBox7;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.PictureBox pictureBox5;
		/// <summary>
		/// Each lblOutScan label shows a count exactly as the server returned it. "/" is the empty
		/// state, set here by the designer and again by funInitilaize.
		/// </summary>
		private System.Windows.Forms.Label lblOutScan04;
		private System.Windows.Forms.Label lblOutScan02;
		private System.Windows.Forms.Label lblOut02;
		private System.Windows.Forms.Button btnSelect;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Button btnInitialize;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblInvoiceNo;
		/// <summary>
		/// The designer caps input at 15 characters. Its KeyDown handler starts the upload when
		/// Enter is pressed.
		/// </summary>
		private System.Windows.Forms.TextBox txtInvoiceNo;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.Label lblOut04;
		private System.Windows.Forms.Label lblOut01;
		private System.Windows.Forms.PictureBox pictureBox17;
		private System.Windows.Forms.PictureBox pictureBox18;
		private System.Windows.Forms.PictureBox pictureBox19;
		private System.Windows.Forms.PictureBox pictureBox20;
		private System.Windows.Forms.Label lblOutScan01;
		private System.Windows.Forms.PictureBox pictureBox21;
		private System.Windows.Forms.PictureBox pictureBox22;
		private System.Windows.Forms.PictureBox pictureBox23;
		private System.Windows.Forms.PictureBox pictureBox24;
		private System.Windows.Forms.Label lblOutScan03;
		private System.Windows.Forms.Label lblOut03;
		private System.Windows.Forms.Button btnOut3List;
		private System.Windows.Forms.Label lblDlvCenter;
		/// <summary>
		/// The DropDownList style limits the value to items built by funOUT30101I00_S02, so the
		/// text always carries the code layout that clsCmnFunc.fn_cboCD reads back.
		/// </summary>
		private System.Windows.Forms.ComboBox cboDlvCenter;

		//Form은 Dispose를 재정의하여 컴포넌트 목록을 정리합니다.
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so it stays null and only base
			// disposal runs.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		//Web Form 디자이너에 필요합니다.
		private System.ComponentModel.IContainer components = null;
		
		//참고: 다음 프로시저는 Windows Form 디자이너에 필요합니다.
		//Windows Form 디자이너를 사용하여 수정할 수 있습니다.  
		//코드 편집기를 사용하여 수정하지 마십시오.
		private void InitializeComponent() 
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOut30101I00));
			this.pictureBox16 = new System.Windows.Forms.PictureBox();
			this.pictureBox15 = new System.Windows.Forms.PictureBox();
			this.pictureBox14 = new System.Windows.Forms.PictureBox();
			this.pictureBox13 = new System.Windows.Forms.PictureBox();
			this.pictureBox12 = new System.Windows.Forms.PictureBox();
			this.pictureBox11 = new System.Windows.Forms.PictureBox();
			this.pictureBox10 = new System.Windows.Forms.PictureBox();
			this.pictureBox9 = new System.Windows.Forms.PictureBox();
			this.pictureBox8 = new System.Windows.Forms.PictureBox();
			this.pictureBox7 = new System.Windows.Forms.PictureBox();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.lblOutScan04 = new System.Windows.Forms.Label();
			this.lblOutScan02 = new System.Windows.Forms.Label();
			this.lblOut02 = new System.Windows.Forms.Label();
			this.btnSelect = new System.Windows.Forms.Button();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.btnInitialize = new System.Windows.Forms.Button();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btnExit = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lblInvoiceNo = new System.Windows.Forms.Label();
			this.txtInvoiceNo = new System.Windows.Forms.TextBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.lblOut04 = new System.Windows.Forms.Label();
			this.lblOut01 = new System.Windows.Forms.Label();
			this.pictureBox17 = new System.Windows.Forms.PictureBox();
			this.pictureBox18 = new System.Windows.Forms.PictureBox();
			this.pictureBox19 = new System.Windows.Forms.PictureBox();
			this.pictureBox20 = new System.Windows.Forms.PictureBox();
			this.lblOutScan01 = new System.Windows.Forms.Label();
			this.pictureBox21 = new System.Windows.Forms.PictureBox();
			this.pictureBox22 = new System.Windows.Forms.PictureBox();
			this.pictureBox23 = new System.Windows.Forms.PictureBox();
			this.pictureBox24 = new System.Windows.Forms.PictureBox();
			this.lblOutScan03 = new System.Windows.Forms.Label();
			this.lblOut03 = new System.Windows.Forms.Label();
			this.btnOut3List = new System.Windows.Forms.Button();
			this.lblDlvCenter = new System.Windows.Forms.Label();
			this.cboDlvCenter = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
            // 
            // pictureBox16
            // 
            this.pictureBox16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox16.Location = new System.Drawing.Point(67, 215);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(2, 30);
            // 
            // pictureBox15
            // 
            this.pictureBox15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox15.Location = new System.Drawing.Point(215, 138);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(2, 30);
            // 
            // pictureBox14
            // 
            this.pictureBox14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox14.Location = new System.Drawing.Point(216, 216);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(2, 30);
            // 
            // pictureBox13
            // 
            this.pictureBox13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox13.Location = new System.Drawing.Point(67, 136);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(2, 30);
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox12.Location = new System.Drawing.Point(67, 214);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(150, 2);
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox11.Location = new System.Drawing.Point(67, 136);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(150, 2);
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox10.Location = new System.Drawing.Point(67, 166);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(150, 2);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox9.Location = new System.Drawing.Point(68, 244);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(150, 2);
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.SystemColors.Desktop;
            this.pictureBox8.Location = new System.Drawing.Point(229, 93);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(2, 157);
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.SystemColors.Desktop;
            this.pictureBox7.Location = new System.Drawing.Point(8, 93);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(2, 157);
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.SystemColors.Desktop;
            this.pictureBox6.Location = new System.Drawing.Point(8, 93);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(223, 2);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.SystemColors.Desktop;
            this.pictureBox5.Location = new System.Drawing.Point(8, 248);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(223, 2);
            // 
            // lblOutScan04
            // 
            this.lblOutScan04.BackColor = System.Drawing.Color.White;
            this.lblOutScan04.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.lblOutScan04.Location = new System.Drawing.Point(75, 218);
            this.lblOutScan04.Name = "lblOutScan04";
            this.lblOutScan04.Size = new System.Drawing.Size(135, 25);
            this.lblOutScan04.Text = "/";
            this.lblOutScan04.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblOutScan02
            // 
            this.lblOutScan02.BackColor = System.Drawing.Color.White;
            this.lblOutScan02.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.lblOutScan02.Location = new System.Drawing.Point(76, 139);
            this.lblOutScan02.Name = "lblOutScan02";
            this.lblOutScan02.Size = new System.Drawing.Size(135, 25);
            this.lblOutScan02.Text = "/";
            this.lblOutScan02.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblOut02
            // 
            this.lblOut02.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblOut02.Location = new System.Drawing.Point(12, 145);
            this.lblOut02.Name = "lblOut02";
            this.lblOut02.Size = new System.Drawing.Size(49, 17);
            this.lblOut02.Text = "수   출";
            this.lblOut02.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.White;
            this.btnSelect.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnSelect.Location = new System.Drawing.Point(119, 4);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(58, 26);
            this.btnSelect.TabIndex = 270;
            this.btnSelect.Text = "조회";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox3.Location = new System.Drawing.Point(0, 88);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(240, 2);
            // 
            // btnInitialize
            // 
            this.btnInitialize.BackColor = System.Drawing.Color.White;
            this.btnInitialize.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnInitialize.Location = new System.Drawing.Point(3, 256);
            this.btnInitialize.Name = "btnInitialize";
            this.btnInitialize.Size = new System.Drawing.Size(70, 26);
            this.btnInitialize.TabIndex = 269;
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
            // 
            this.btnExit.BackColor = System.Drawing.Color.White;
            this.btnExit.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnExit.Location = new System.Drawing.Point(180, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(58, 26);
            this.btnExit.TabIndex = 268;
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
            // lblInvoiceNo
            // 
            this.lblInvoiceNo.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblInvoiceNo.Location = new System.Drawing.Point(6, 69);
            this.lblInvoiceNo.Name = "lblInvoiceNo";
            this.lblInvoiceNo.Size = new System.Drawing.Size(69, 15);
            this.lblInvoiceNo.Text = "송장번호";
            this.lblInvoiceNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.BackColor = System.Drawing.Color.Beige;
            this.txtInvoiceNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtInvoiceNo.Location = new System.Drawing.Point(81, 64);
            this.txtInvoiceNo.MaxLength = 15;
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new System.Drawing.Size(146, 21);
            this.txtInvoiceNo.TabIndex = 252;
            this.txtInvoiceNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtInvoiceNo_KeyDown);
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.SystemColors.Highlight;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(0, 252);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(240, 33);
            // 
            // lblOut04
            // 
            this.lblOut04.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblOut04.Location = new System.Drawing.Point(12, 222);
            this.lblOut04.Name = "lblOut04";
            this.lblOut04.Size = new System.Drawing.Size(49, 17);
            this.lblOut04.Text = "직   출";
            this.lblOut04.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblOut01
            // 
            this.lblOut01.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblOut01.Location = new System.Drawing.Point(12, 107);
            this.lblOut01.Name = "lblOut01";
            this.lblOut01.Size = new System.Drawing.Size(49, 17);
            this.lblOut01.Text = "택   배";
            this.lblOut01.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // pictureBox17
            // 
            this.pictureBox17.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox17.Location = new System.Drawing.Point(67, 99);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(2, 30);
            // 
            // pictureBox18
            // 
            this.pictureBox18.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox18.Location = new System.Drawing.Point(216, 100);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(2, 30);
            // 
            // pictureBox19
            // 
            this.pictureBox19.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox19.Location = new System.Drawing.Point(67, 98);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(150, 2);
            // 
            // pictureBox20
            // 
            this.pictureBox20.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox20.Location = new System.Drawing.Point(68, 128);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new System.Drawing.Size(150, 2);
            // 
            // lblOutScan01
            // 
            this.lblOutScan01.BackColor = System.Drawing.Color.White;
            this.lblOutScan01.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.lblOutScan01.Location = new System.Drawing.Point(75, 102);
            this.lblOutScan01.Name = "lblOutScan01";
            this.lblOutScan01.Size = new System.Drawing.Size(135, 25);
            this.lblOutScan01.Text = "/";
            this.lblOutScan01.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBox21
            // 
            this.pictureBox21.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox21.Location = new System.Drawing.Point(215, 177);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new System.Drawing.Size(2, 30);
            // 
            // pictureBox22
            // 
            this.pictureBox22.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox22.Location = new System.Drawing.Point(67, 175);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(2, 30);
            // 
            // pictureBox23
            // 
            this.pictureBox23.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox23.Location = new System.Drawing.Point(67, 175);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(150, 2);
            // 
            // pictureBox24
            // 
            this.pictureBox24.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox24.Location = new System.Drawing.Point(67, 205);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new System.Drawing.Size(150, 2);
            // 
            // lblOutScan03
            // 
            this.lblOutScan03.BackColor = System.Drawing.Color.White;
            this.lblOutScan03.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.lblOutScan03.Location = new System.Drawing.Point(76, 178);
            this.lblOutScan03.Name = "lblOutScan03";
            this.lblOutScan03.Size = new System.Drawing.Size(135, 25);
            this.lblOutScan03.Text = "/";
            this.lblOutScan03.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblOut03
            // 
            this.lblOut03.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblOut03.Location = new System.Drawing.Point(12, 184);
            this.lblOut03.Name = "lblOut03";
            this.lblOut03.Size = new System.Drawing.Size(49, 17);
            this.lblOut03.Text = "전   담";
            this.lblOut03.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnOut3List
            // 
            this.btnOut3List.BackColor = System.Drawing.Color.White;
            this.btnOut3List.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnOut3List.Location = new System.Drawing.Point(167, 256);
            this.btnOut3List.Name = "btnOut3List";
            this.btnOut3List.Size = new System.Drawing.Size(70, 26);
            this.btnOut3List.TabIndex = 277;
            this.btnOut3List.Text = "전담내역";
            this.btnOut3List.Click += new System.EventHandler(this.btnOut3List_Click);
            // 
            // lblDlvCenter
            // 
            this.lblDlvCenter.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblDlvCenter.Location = new System.Drawing.Point(6, 44);
            this.lblDlvCenter.Name = "lblDlvCenter";
            this.lblDlvCenter.Size = new System.Drawing.Size(69, 15);
            this.lblDlvCenter.Text = "출고구분";
            this.lblDlvCenter.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboDlvCenter
            // 
            this.cboDlvCenter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDlvCenter.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.cboDlvCenter.Location = new System.Drawing.Point(80, 39);
            this.cboDlvCenter.Name = "cboDlvCenter";
            this.cboDlvCenter.Size = new System.Drawing.Size(160, 21);
            this.cboDlvCenter.TabIndex = 313;
            this.cboDlvCenter.SelectedIndexChanged += new System.EventHandler(this.cboDlvCenter_SelectedIndexChanged);
            // 
            // frmOut30101I00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 295);
            this.ControlBox = false;
            this.Controls.Add(this.lblDlvCenter);
            this.Controls.Add(this.cboDlvCenter);
            this.Controls.Add(this.btnOut3List);
            this.Controls.Add(this.pictureBox21);
            this.Controls.Add(this.pictureBox22);
            this.Controls.Add(this.pictureBox23);
            this.Controls.Add(this.pictureBox24);
            this.Controls.Add(this.lblOutScan03);
            this.Controls.Add(this.lblOut03);
            this.Controls.Add(this.lblOut01);
            this.Controls.Add(this.pictureBox17);
            this.Controls.Add(this.pictureBox18);
            this.Controls.Add(this.pictureBox19);
            this.Controls.Add(this.pictureBox20);
            this.Controls.Add(this.lblOutScan01);
            this.Controls.Add(this.lblOut04);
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
            this.Controls.Add(this.lblOutScan04);
            this.Controls.Add(this.lblOutScan02);
            this.Controls.Add(this.lblOut02);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.btnInitialize);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblInvoiceNo);
            this.Controls.Add(this.txtInvoiceNo);
            this.Controls.Add(this.pictureBox4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOut30101I00";
            this.Text = "frmOut30101I00";
            this.ResumeLayout(false);
        }


		#endregion

		#region  클래스 선언부 end 

		/// <summary>
		/// This is the only place the list is loaded. If that request fails, the combo stays empty
		/// and funScanConfirm refuses every scan until the form is created again.
		/// </summary>
		public frmOut30101I00()
		{
			// 필요한 디자이너 지원
			InitializeComponent();

			// The dispatch type list is loaded when the form is built, so a scan can be sent
			// without first pressing the search button.
			funSearchCenterList();
		}

		#endregion

		#region  이벤트

		private void btnSelect_Click(object sender, System.EventArgs e)
		{
			bool bValue;

			// Exceptions from building the request or reading the result land here and their
			// message is shown. One example is Trim on a null clsGlobal value.
			try
			{
				// 조회
				bValue = funSearchItem(clsGlobal._systemID, "OUT30101I00_S01",
					                     clsGlobal._centerCD, clsGlobal._custCD, clsGlobal._sysdt);

				// False covers both a call error and a null result, so both show this same
				// message. A zero-row result shows its own message inside funSearchItem and
				// returns true, so this message is skipped.
				if (bValue == false)
				{
					using (MessageBox MsgBox = new MessageBox(false, "대상자료가 없습니다."))
					{
						MsgBox.ShowDialog();
					}
				}
			}
			catch(Exception ex) 
			{
				using (MessageBox MsgBox = new MessageBox(false, ex.Message.ToString()))
				{
					MsgBox.ShowDialog();
				}
			}
		}

		/// <summary>
		/// as_params must hold centre, customer and transfer date in that order; each is trimmed
		/// before being placed in the request.
		/// </summary>
		private bool funSearchItem(string as_systemID, string as_sqlID, params string[] as_params)
		{
			using (frmXML frmXML = new frmXML())
			{
				frmXML.Call(clsGlobal._addrXML,
										"compression=false&request=" +
										"<request>" +
										"<systemId>" + as_systemID + "</systemId>" +
										"<sqlId>" + as_sqlID + "</sqlId>" +
										"<parameterList><parameter>" +
												"<P_CENTER_CD>" + as_params[0].Trim() + "</P_CENTER_CD>" +
												"<P_CUST_CD>" + as_params[1].Trim() + "</P_CUST_CD>" +
												"<P_TRANS_DATE>" + as_params[2].Trim() + "</P_TRANS_DATE>" +
										"</parameter></parameterList></request>", "전송중...");
				// A call error returns false, and the caller then shows "no data" as well.
				if (frmXML.RasError == true) { return false; }

				// A null result also counts as no data, but focus goes back to the invoice box
				// first so the next scan can be typed over.
				if (frmXML.ResultXML == null)
				{
					this.txtInvoiceNo.Focus();
					this.txtInvoiceNo.SelectAll();
					return false;
				}

				int I;
				// ResultXML is indexed [column, row] and row 0 is skipped by the other readers, so
				// GetLength(1) - 1 is the last data row; a result with only row 0 gives 0 here,
				// which is treated as no inspection data.
				I = frmXML.ResultXML.GetLength(1) - 1;
				// Example: a result with row 0 plus two data rows has GetLength(1) = 3, so I = 2
				// and the labels read row 2. The value is kept in the shared clsGlobal._RowNumber,
				// and the reads below index through that field.
				clsGlobal._RowNumber = I;

				if (clsGlobal._RowNumber == 0)
				{
					using (MessageBox MsgBox = new MessageBox(false, "상차검수내역이 존재하지 않습니다."))
					{
						MsgBox.ShowDialog();
					}
					// Unlike the success path, which keeps the invoice text selected, this also
					// empties the invoice box.
					funInitilaize();
				}
				else
				{
					// Only the last row is shown; columns 0..3 map to dedicated, parcel, direct
					// and export counts in that order, not the label number order.
					this.lblOutScan03.Text = frmXML.ResultXML[0, clsGlobal._RowNumber];
					this.lblOutScan01.Text = frmXML.ResultXML[1, clsGlobal._RowNumber];
					this.lblOutScan04.Text = frmXML.ResultXML[2, clsGlobal._RowNumber];
					this.lblOutScan02.Text = frmXML.ResultXML[3, clsGlobal._RowNumber];

					this.txtInvoiceNo.Focus();
					this.txtInvoiceNo.SelectAll();
				}
				// Returns true even when the count was zero, because the empty-result message has
				// already been shown here.
				return true;
			}
		}

		private void btnExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnInitialize_Click(object sender, System.EventArgs e)
		{
			funInitilaize();
		}
		
		
		/// <summary>
		/// Resets the display only. It sends no request and leaves the combo selection and
		/// clsGlobal._RowNumber unchanged.
		/// </summary>
		private void funInitilaize()
		{
			this.lblOutScan01.Text = "/";
			this.lblOutScan02.Text = "/";
			this.lblOutScan03.Text = "/";
			this.lblOutScan04.Text = "/";
			// Clearing the box after resetting the counters leaves the form ready for the next
			// scan.
			this.txtInvoiceNo.Text = null;
			
			this.txtInvoiceNo.Focus();
			this.txtInvoiceNo.SelectAll();
		}


		private void txtInvoiceNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The scanner sends Enter after each code; an empty box is ignored so a
			// stray Enter does not send a request.
			if (e.KeyValue == (int)Keys.Enter) {
				// The cast relies on this handler being attached only to a TextBox, as the
				// designer does for txtInvoiceNo.
				if (((TextBox)sender).Text != "")
				{
					funScanConfirm();
				}
			}
		}

		/// <summary>
		/// Validates, uploads one invoice and reports the outcome. sOK and sMessage stay empty
		/// unless the reply has an accepted length.
		/// </summary>
		private void funScanConfirm()
		{
			string sOK = "";
			string sMessage = "";

			// This check repeats the key handler's test.
			if (this.txtInvoiceNo.Text == "")
			{
				using (MessageBox MsgBox = new MessageBox(false, "송장번호를 스캔 또는 입력하세요"))
				{
					MsgBox.ShowDialog();
				}
				this.txtInvoiceNo.Focus();
			}
      else if (cboDlvCenter.Items.Count == 0)
      {
        using (MessageBox MsgBox = new MessageBox(false, "출고처구분이 선택되지 않았습니다."))
        {
          MsgBox.ShowDialog();
        }
        this.cboDlvCenter.Focus();
      }
			else
			{
        string dlvCenterCD = clsCmnFunc.fn_cboCD(this.cboDlvCenter);
				//송장번호를 입력한 경우 저장 
				string[] sData = funOutUploadExe(clsGlobal._systemID, "OUT30101I00_P01", 
					                               clsGlobal._centerCD, clsGlobal._custCD, this.txtInvoiceNo.Text,
                                         dlvCenterCD, clsGlobal._sysdt);

				// Null means the call errored or returned nothing. The invoice text stays in the
				// box and focus is not moved.
				if (sData == null)
				{
					clsCmnFunc.BeepErr();
					using (MessageBox MsgBox = new MessageBox(false, "상차검수를 실패하였습니다."))
					{
						MsgBox.ShowDialog();
					}
				}
				else
				{
					// Only a 7- or 3-slot reply is accepted; in both cases slots 0 and 1 are the
					// result flag and message. The count slots 3..6 are read only after the flag
					// is "OK", and only from a 7-slot reply.
					if (sData.Length == 7 || sData.Length == 3) 
					{
						// The reply must carry O_MSG1 and O_MSG2 so that slots 0 and 1 are set.
						// ToString is called on them directly with no null check, and this method
						// has no catch.
						sOK = sData[0].ToString();
						sMessage = sData[1].ToString().Trim();
					}
					else
					{
						clsCmnFunc.BeepErr();
						using (MessageBox MsgBox = new MessageBox(false, "상차검수를 실패하였습니다."))
						{
							MsgBox.ShowDialog();
						}
						return;
					}

					// The flag is compared exactly and is not trimmed, so only the exact text OK
					// counts as success. "ok" or "OK " takes the error path with the server's
					// message.
					if (sOK != "OK")
					{
						clsCmnFunc.BeepErr();
						using (MessageBox MsgBox = new MessageBox(false, sMessage))
						{
							MsgBox.ShowDialog();
						}
						this.txtInvoiceNo.Focus();
						this.txtInvoiceNo.SelectAll();
					}
					else
					{
						// 성공한 경우 현황 표시 
						if (sData.Length == 7)
						{
							this.lblOutScan03.Text = sData[3].ToString();
							this.lblOutScan01.Text = sData[4].ToString();
							this.lblOutScan04.Text = sData[5].ToString();
							this.lblOutScan02.Text = sData[6].ToString();
						}
						this.txtInvoiceNo.Focus();
						this.txtInvoiceNo.SelectAll();
					}
				}
			}
		}


		/// <summary>
		/// as_params order is centre, customer, invoice, dispatch type, transfer date. Values are
		/// not trimmed, unlike the search request. Returns null on a call error or empty result.
		/// </summary>
		private string[] funOutUploadExe(string as_systemID, string as_sqlID, params string[] as_params)
		{
			using (frmXML frmXML = new frmXML())
			{
				frmXML.Call(clsGlobal._addrXML,
										"compression=false&request=" +
										"<request>" +
										"<systemId>" + as_systemID + "</systemId>" +
										"<sqlId>" + as_sqlID + "</sqlId>" +
										"<parameterList><parameter>" +
												"<P_CENTER_CD>" + as_params[0] + "</P_CENTER_CD>" +
												"<P_CUST_CD>" + as_params[1] + "</P_CUST_CD>" +
												"<P_INV_NO>" + as_params[2] + "</P_INV_NO>" +
                        "<P_DLV_CENTER>" + as_params[3] + "</P_DLV_CENTER>" +
                        "<P_TRANS_DATE>" + as_params[4] + "</P_TRANS_DATE>" +
										"</parameter></parameterList></request>", "전송중...");
				if (frmXML.RasError == true)
				{
					return null;
				}

				if (frmXML.ResultXML == null)
				{
					return null;
				}

				// Here the result is read as key/value pairs, one per row of dimension 0: column 0
				// holds the output name, column 1 its value.
				int iRows = frmXML.ResultXML.GetLength(0);
				// The array is sized by the number of returned rows, so a reply with fewer rows
				// than seven leaves higher O_MSG slots unwritten and a short array; callers check
				// the length before indexing.
				string[] sParams = new string[iRows];
				string sKey = "";

				// Example: rows (O_MSG1, OK), (O_MSG2, text), (O_MSG3, x) give iRows = 3 and fill
				// slots 0 to 2, and the caller accepts the length 3. The slot index comes from the
				// key, so a key numbered higher than the row count indexes past the array.
				for (int i = 0; i < iRows; i++)
				{
					sKey = frmXML.ResultXML[i, 0];

					// Each O_MSGn key goes to slot n-1 regardless of its row position; keys not
					// listed are ignored and their slots stay null.
					if (sKey == "O_MSG1")
					{
						sParams[0] = frmXML.ResultXML[i, 1];
					}
					else if (sKey == "O_MSG2")
					{
						sParams[1] = frmXML.ResultXML[i, 1];
					}
					else if (sKey == "O_MSG3")
					{
						sParams[2] = frmXML.ResultXML[i, 1];
					}
					else if (sKey == "O_MSG4")
					{
						sParams[3] = frmXML.ResultXML[i, 1];
					}
					else if (sKey == "O_MSG5")
					{
						sParams[4] = frmXML.ResultXML[i, 1];
					}
					else if (sKey == "O_MSG6")
					{
						sParams[5] = frmXML.ResultXML[i, 1];
					}
					else if (sKey == "O_MSG7")
					{
						sParams[6] = frmXML.ResultXML[i, 1];
					}
				}
				return sParams;
			}
		}


		private void btnOut3List_Click(object sender, System.EventArgs e)
		{
			// The list screen opens modally. This form does not refresh its counts after it
			// closes.
			using (frmOut30102S00 frmOut30102S00 = new frmOut30102S00())
			{
				frmOut30102S00.ShowDialog();
				// The using block disposes the dialog again on exit; disposing twice is allowed
				// for forms.
				frmOut30102S00.Dispose();
			}
		}

    /// <summary>
    /// 출고처 구분 리스트 조회 
    /// </summary>
    private void funSearchCenterList()
    {
      // Clearing before the request means a failed call leaves an empty list rather than old
      // entries.
      cboDlvCenter.Items.Clear();
      bool bValue;
      bValue = funOUT30101I00_S02(TORRERIX.Common.clsGlobal._systemID, "OUT30101I00_S02",
                           TORRERIX.Common.clsGlobal._custCD );
      // On failure no message is shown and focus stays where it was. The empty list is reported
      // only when a scan is attempted.
      if (bValue == false)
      {
        return;
      }

      // Focus goes to the combo only when there is a real choice to make; with one entry it is
      // already selected.
      if (cboDlvCenter.Items.Count > 1 )
      {
        cboDlvCenter.Focus();
      }
    }

    /// <summary>
    /// Fills cboDlvCenter as a side effect. It returns true even when no data rows come back: a
    /// result holding only row 0 leaves an empty list and still returns true.
    /// </summary>
    private bool funOUT30101I00_S02(string as_systemID, string as_sqlID, params string[] as_params)
    {
      using (frmXML frmXML = new frmXML())
      {
        frmXML.Call(clsGlobal._addrXML,
                                "compression=false&request=" +
                                "<request>" +
                                "<systemId>" + as_systemID + "</systemId>" +
                                "<sqlId>" + as_sqlID + "</sqlId>" +
                                "<parameterList><parameter>" +
                                "<CUST_CD>" + as_params[0].Trim() + "</CUST_CD>" +
                                "</parameter></parameterList></request>", "전송중...");
        if (frmXML.RasError == true)
        {
          return false;
        }

        if (frmXML.ResultXML == null)
        {
          return false;
        }

        cboDlvCenter.Items.Clear();
        // ResultXML is indexed [column, row] here, as in funSearchItem. Column 0 is the code and
        // column 1 the display name.
        int I = frmXML.ResultXML.GetLength(1);
        int iTotalColumnNumber = frmXML.ResultXML.GetLength(0);

        string strCD;
        // Starts at 1 because row 0 of the result is not a data row.
        for (int i = 1; i < I; i++)
        {
          // Each item is the name, a run of spaces, clsGlobal.DG, then the code;
          // clsCmnFunc.fn_cboCD later takes the code back from this text, so this layout must stay
          // as it is.
          strCD = frmXML.ResultXML[1, i].ToString() + "                                       " + clsGlobal.DG + frmXML.ResultXML[0, i].ToString();
          this.cboDlvCenter.Items.Add(strCD);
        }
        if (this.cboDlvCenter.Items.Count > 0)
        {
          // Selecting the first entry makes a dispatch type always chosen whenever the list is not
          // empty, so the scan check only needs to test for an empty list.
          this.cboDlvCenter.SelectedIndex = 0;
        }
        return true;
      }
    }

    /// <summary>
    /// This also fires when loading sets SelectedIndex to 0, which moves focus to the invoice box.
    /// funSearchCenterList then moves focus back to the combo only when there are two or more
    /// entries.
    /// </summary>
    private void cboDlvCenter_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      txtInvoiceNo.Focus();
      txtInvoiceNo.SelectAll();
    }

    #endregion
	}
}
