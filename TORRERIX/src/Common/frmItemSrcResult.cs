/*
 * Lists the first count records of a field-by-record array and lets the user pick one. The select
 * button, item activation and the Enter key all go through one routine, which writes the pick to
 * clsGlobal and closes; the close button only closes. Derived selection screens reuse the list and
 * call SetTitles after the base constructor has built the columns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TORRERIX.Common
{
    /// <summary>
    /// 검색 결과 목록에서 한 건을 선택하는 모달 화면입니다.
    /// data[0..fields-1, i] 가 i 번째 건이며, count 건만 보여줍니다. (data 는 count 보다 길 수 있음)
    /// 선택하면 clsGlobal._RowNumber = i + 1, clsGlobal._RowItemCD = data[0, i] 를 넣고 닫습니다.
    /// 닫기(취소)는 두 값을 그대로 둡니다.
    /// </summary>
    public class frmItemSrcResult : System.Windows.Forms.Form
    {
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.ListView lstRstList;
        private System.Windows.Forms.PictureBox pictureBox2;

        /// <summary>
        /// Kept so the selected list index can be mapped back to its record's field 0 after the
        /// constructor returns.
        /// </summary>
        private string[,] _data;

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmItemSrcResult(string[,] data, int count, int fields)
        {
            InitializeComponent();
            _data = data;

            string[] titles = { "상품코드", "상품명" };
            for (int j = 0; j < fields; j++)
            {
                // Only the first two columns get titles, and column 1 is widest; e.g. with fields
                // = 4 the widths are 80, 140, 80, 80 and columns 2 and 3 start untitled.
                lstRstList.Columns.Add(j < titles.Length ? titles[j] : "", j == 1 ? 140 : 80, HorizontalAlignment.Left);
            }

            string[] row = new string[fields];
            // Rows are added in order i = 0 .. count-1, so list index i corresponds to data column
            // i; with count = 0 the list stays empty.
            for (int i = 0; i < count; i++)
            {
                for (int j = 0; j < fields; j++)
                {
                    row[j] = data[j, i];
                }
                clsCmnFunc.Add(lstRstList, row);
            }
            // Preselecting the first row lets Enter or the select button pick it without touching
            // the list.
            if (lstRstList.Items.Count > 0)
            {
                lstRstList.Items[0].Selected = true;
                lstRstList.Items[0].Focused = true;
            }
        }

        /// <summary>
        /// 화면 제목과 열 제목을 바꿉니다. (이 목록을 쓰는 다른 선택 화면용)
        /// </summary>
        protected void SetTitles(string strTitle, params string[] columnTitles)
        {
            label1.Text = strTitle;
            // Titles beyond the existing column count are ignored, and columns without a given
            // title keep their text.
            for (int j = 0; j < columnTitles.Length && j < lstRstList.Columns.Count; j++)
            {
                lstRstList.Columns[j].Text = columnTitles[j];
            }
        }

        private void funSelectRow()
        {
            // With nothing selected the form stays open and clsGlobal is unchanged.
            if (lstRstList.SelectedIndices.Count == 0)
            {
                return;
            }
            int i = lstRstList.SelectedIndices[0];
            // Stored 1-based: picking the third row gives _RowNumber = 3 and _RowItemCD = data[0,
            // 2].
            clsGlobal._RowNumber = i + 1;
            clsGlobal._RowItemCD = _data[0, i];
            this.Close();
        }

        private void btnSelect_Click(object sender, System.EventArgs e)
        {
            funSelectRow();
        }

        private void lstRstList_ItemActivate(object sender, System.EventArgs e)
        {
            funSelectRow();
        }

        private void lstRstList_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                funSelectRow();
            }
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
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.lstRstList = new System.Windows.Forms.ListView();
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
            this.label1.Size = new System.Drawing.Size(110, 20);
            this.label1.Text = "상품선택";
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.White;
            this.btnSelect.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnSelect.Location = new System.Drawing.Point(118, 4);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(58, 26);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.Text = "선택";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.White;
            this.btnExit.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnExit.Location = new System.Drawing.Point(180, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(58, 26);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "닫기";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // lstRstList
            // 
            this.lstRstList.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lstRstList.FullRowSelect = true;
            this.lstRstList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstRstList.HideSelection = false;
            this.lstRstList.Location = new System.Drawing.Point(4, 37);
            this.lstRstList.MultiSelect = false;
            this.lstRstList.Name = "lstRstList";
            this.lstRstList.Size = new System.Drawing.Size(233, 246);
            this.lstRstList.TabIndex = 1;
            this.lstRstList.View = System.Windows.Forms.View.Details;
            this.lstRstList.ItemActivate += new System.EventHandler(this.lstRstList_ItemActivate);
            this.lstRstList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstRstList_KeyDown);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Black;
            this.pictureBox2.Location = new System.Drawing.Point(0, 285);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(240, 10);
            // 
            // frmItemSrcResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 295);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lstRstList);
            this.Controls.Add(this.pictureBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmItemSrcResult";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "상품선택";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
