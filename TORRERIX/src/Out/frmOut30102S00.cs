/*
 * Loads its list as soon as it is constructed. funSelectItem clears the list and calls
 * funOut30102S01, which posts the query through frmXML with the center, customer and work date
 * from clsGlobal and adds one row per returned record. A false result brings up the no-data
 * notice, and any exception thrown along the way is shown as its message instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TORRERIX.Common;

namespace TORRERIX.Out
{
    /// <summary>
    /// 전담내역: 오늘의 전담 송장과 상차 여부 (OUT30102S00_S01). 상차되지 않은 송장은 빨간색입니다.
    /// </summary>
    public class frmOut30102S00 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.ListView lstRstList;
        private System.Windows.Forms.ColumnHeader colInvNo;
        private System.Windows.Forms.ColumnHeader colLoadYn;
        private System.Windows.Forms.PictureBox pictureBox2;

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmOut30102S00()
        {
            InitializeComponent();
            funSelectItem();
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 조회...
        /// </summary>
        private void funSelectItem()
        {
            try
            {
                this.lstRstList.Items.Clear();
                // Parameter order matters: funOut30102S01 reads as_params[0] as the center, [1] as
                // the customer and [2] as the date.
                if (!this.funOut30102S01(clsGlobal._systemID,
                                         "OUT30102S00_S01",
                                         clsGlobal._centerCD,
                                         clsGlobal._custCD,
                                         clsGlobal._sysdt))
                {
                    using (MessageBox pMsg = new MessageBox(false, "대상자료가 없습니다."))
                    {
                        pMsg.ShowDialog();
                    }
                }
            }
            catch (Exception excp)
            {
                // Also reached when one of the params is null, since Trim in the request builder
                // then throws.
                using (MessageBox pMsg = new MessageBox(false, excp.Message.ToString()))
                {
                    pMsg.ShowDialog();
                }
            }
        }

        private bool funOut30102S01(string as_systemID, string as_sqlID, params string[] as_params)
        {
            using (frmXML frmXMLDlg = new frmXML())
            {
                // Each value is trimmed before being placed between its tags, e.g. center " C01 "
                // becomes <P_CENTER_CD>C01</P_CENTER_CD>.
                frmXMLDlg.Call(clsGlobal._addrXML, "compression=false&request=<request><systemId>" + as_systemID
                                        + "</systemId><sqlId>" + as_sqlID
                                        + "</sqlId><parameterList>"
                                        + "<parameter>"
                                        + "<P_CENTER_CD>" + as_params[0].Trim() + "</P_CENTER_CD>"
                                        + "<P_CUST_CD>" + as_params[1].Trim() + "</P_CUST_CD>"
                                        + "<P_TRANS_DATE>" + as_params[2].Trim() + "</P_TRANS_DATE>"
                                        + "</parameter></parameterList></request>", "전송중...");
                // An error flag or a missing result both return false, which the caller reports as
                // no data.
                if (frmXMLDlg.RasError)
                {
                    return false;
                }
                if (frmXMLDlg.ResultXML == null)
                {
                    return false;
                }

                // [필드, 건]: 0 건은 필드명이므로 1 건부터 읽습니다. (0 송장번호, 1 상차여부 Y/N)
                for (int i = 1; i < frmXMLDlg.ResultXML.GetLength(1); i++)
                {
                    int iRow = clsCmnFunc.Add(this.lstRstList, frmXMLDlg.ResultXML[0, i], frmXMLDlg.ResultXML[1, i]);
                    // Any value other than exactly "Y", such as "N", "y" or an empty string, gets
                    // the color call for its row, using the index Add returned.
                    if (frmXMLDlg.ResultXML[1, i] != "Y")
                    {
                        clsCmnFunc.setViewColor(lstRstList, iRow, 1);
                    }
                }
                // Also true when the result holds only the header record; in that case the list
                // stays empty and no notice is shown.
                return true;
            }
        }

        /// <summary> 사용하는 모든 리소스를 정리합니다.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.lstRstList = new System.Windows.Forms.ListView();
            this.colInvNo = new System.Windows.Forms.ColumnHeader();
            this.colLoadYn = new System.Windows.Forms.ColumnHeader();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(240, 33);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 20);
            this.label1.Text = "전담내역";
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.White;
            this.btnExit.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnExit.Location = new System.Drawing.Point(180, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(58, 26);
            this.btnExit.TabIndex = 396;
            this.btnExit.Text = "닫기";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lstRstList
            // 
            this.lstRstList.Columns.Add(this.colInvNo);
            this.lstRstList.Columns.Add(this.colLoadYn);
            this.lstRstList.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lstRstList.FullRowSelect = true;
            this.lstRstList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstRstList.Location = new System.Drawing.Point(4, 37);
            this.lstRstList.Name = "lstRstList";
            this.lstRstList.Size = new System.Drawing.Size(233, 246);
            this.lstRstList.TabIndex = 359;
            this.lstRstList.View = System.Windows.Forms.View.Details;
            // 
            // colInvNo
            // 
            this.colInvNo.Text = "송장번호";
            this.colInvNo.Width = 150;
            // 
            // colLoadYn
            // 
            this.colLoadYn.Text = "상차";
            this.colLoadYn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colLoadYn.Width = 60;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Black;
            this.pictureBox2.Location = new System.Drawing.Point(0, 285);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(240, 10);
            // 
            // frmOut30102S00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 295);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lstRstList);
            this.Controls.Add(this.pictureBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOut30102S00";
            this.Text = "전담내역";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
