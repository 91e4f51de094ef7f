/*
 * A borderless, always-on-top modal notice that shows one message and closes when its single
 * button is pressed; AcceptButton also maps Enter to that button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TORRERIX
{
    /// <summary>
    /// 메세지와 확인 버튼만 있는 작은 모달 창입니다. (using / ShowDialog 로 사용)
    /// </summary>
    public class MessageBox : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Button btnOk;

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <param name="bQuestion">모든 호출이 false 를 넘깁니다: 확인 버튼 하나의 알림창입니다.</param>
        /// <param name="strMessage">보여줄 메세지</param>
        public MessageBox(bool bQuestion, string strMessage)
        {
            InitializeComponent();
            // Set after InitializeComponent, which is where lblMessage is created.
            lblMessage.Text = strMessage;
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // Closing a form shown with ShowDialog only hides it, so the caller's using block is
            // what disposes it.
            this.Close();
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
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblMessage.ForeColor = System.Drawing.Color.White;
            this.lblMessage.Location = new System.Drawing.Point(8, 10);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(204, 66);
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.White;
            this.btnOk.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnOk.Location = new System.Drawing.Point(81, 80);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(58, 26);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "확인";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // MessageBox
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.DodgerBlue;
            this.ClientSize = new System.Drawing.Size(220, 114);
            this.ControlBox = false;
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "알림";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
