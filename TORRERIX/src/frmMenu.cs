/*
 * Builds the main menu screen: the designer code lays out a black header with the title and an
 * exit button, then the constructor adds one button per work screen. Each button keeps a factory
 * delegate, and clicking it creates a new form, shows it modally and disposes it when the dialog
 * closes. Button positions come from the count of controls already on the form, so the order of
 * the funAddMenu calls fixes both layout and tab order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TORRERIX
{
    /// <summary>
    /// 메뉴: 버튼마다 작업 화면 하나를 모달(ShowDialog)로 엽니다.
    /// </summary>
    public class frmMenu : System.Windows.Forms.Form
    {
        /// <summary>
        /// The form is built only when its button is clicked.
        /// </summary>
        private delegate Form CreateForm();

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnExit;

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmMenu()
        {
            InitializeComponent();

            // The first call lands top left and the second top right, and later calls continue
            // down the two columns.
            funAddMenu("입고검수", delegate { return new Inb.frmInb30101I00(); });
            funAddMenu("반품검수", delegate { return new Inb.frmInb30201I00(); });
            funAddMenu("적치", delegate { return new Inb.frmInb30301I00(); });
            funAddMenu("생산재입고", delegate { return new Inb.frmPrdReInb(); });
            funAddMenu("상차검수", delegate { return new Out.frmOut30101I00(); });
            funAddMenu("상차검수(택배)", delegate { return new Out.frmOutUpload(); });
            funAddMenu("출고검수", delegate { return new Out.frmOutChk(); });
            funAddMenu("기번관리", delegate { return new Stk.frmStk0101(); });
            funAddMenu("재고이동(LOC)", delegate { return new Stk.frmStk30201I00(); });
            funAddMenu("보충", delegate { return new Stk.frmStk30301I00(); });
            funAddMenu("수시보충", delegate { return new Stk.frmStk30501I00(); });
            funAddMenu("재고이동", delegate { return new Stk.frmStk70101I00(); });
            funAddMenu("상품정보변경", delegate { return new Src.frmSrc30401I00(); });
            funAddMenu("상품별로케이션", delegate { return new Src.frmSrc30501S00(); });
            funAddMenu("상품정보조회", delegate { return new Src.frmSrc70101S00(); });
            funAddMenu("상품별재고조회", delegate { return new Src.frmSrc70301S00(); });
        }

        /// <summary>
        /// 두 줄로 메뉴 버튼을 놓습니다.
        /// </summary>
        private void funAddMenu(string strTitle, CreateForm create)
        {
            // Subtracts the three controls that InitializeComponent adds, so this must run after
            // it, before any other control is added; the first menu button gets i = 0.
            int i = this.Controls.Count - 3;
            Button btnMenu = new Button();
            btnMenu.BackColor = System.Drawing.Color.White;
            btnMenu.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            // For example, i = 5 gives x = 4 + 1 * 118 = 122 and y = 38 + 2 * 27 = 92.
            btnMenu.Location = new System.Drawing.Point(4 + (i % 2) * 118, 38 + (i / 2) * 27);
            // The names are 1-based with two digits, so i = 0 gives "btnMenu01".
            btnMenu.Name = "btnMenu" + (i + 1).ToString("00");
            btnMenu.Size = new System.Drawing.Size(114, 25);
            btnMenu.TabIndex = i;
            btnMenu.Text = strTitle;
            btnMenu.Click += delegate
            {
                // Each click builds a fresh form, and the using disposes it after ShowDialog
                // returns, so nothing carries over between openings.
                using (Form frm = create())
                {
                    frm.ShowDialog();
                }
            };
            this.Controls.Add(btnMenu);
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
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
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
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
            this.label1.Text = "TORRERIX";
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.White;
            this.btnExit.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnExit.Location = new System.Drawing.Point(180, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(58, 26);
            this.btnExit.TabIndex = 100;
            this.btnExit.Text = "종료";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 295);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMenu";
            this.Text = "TORRERIX";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
