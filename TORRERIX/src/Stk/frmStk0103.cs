/*
 * Shows the records a server query returns for one route id, filtered by scan state through three
 * radio buttons. The route id comes from the constructor and is held in a hidden text box, and the
 * filter lives in strPScanYn, which the radio handlers set before each query. Every query goes
 * through funSelectItem, which checks the route id, clears lstRstList and calls funStk0103S01.
 * That method sends an escaped XML request through a frmXML dialog and turns each record in the
 * returned two-dimensional array into one list row. It then marks the rows whose eleventh field is
 * "Y". Errors and a missing result reach the user only as message dialogs.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Security;
using System.Windows.Forms;
using TORRERIX.Common;

namespace TORRERIX.Stk
{
    /// <summary>
    /// Form state is the route id in txtPRouteId, the filter in strPScanYn and the rows in
    /// lstRstList; funSelectItem reads the first two and rebuilds the third.
    /// </summary>
    public class frmStk0103 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The last tab-stop control that took focus. It starts null and is assigned only in
        /// funGotFocus, and both focus handlers send focus back to it when a non-tab-stop control
        /// is entered or left.
        /// </summary>
        System.Windows.Forms.Control Old_Ctl;
        private static SortedList<string, string> pLIST_PARAM = null;
        private SortedList<string, string> pLIST_SELECT = null;

        private System.Windows.Forms.PictureBox pictureBox2;
        /// <summary>
        /// Rows are added only in funStk0103S01, and the list is cleared by funSelectItem and by
        /// every radio handler.
        /// </summary>
        private System.Windows.Forms.ListView lstRstList;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.ColumnHeader colNo;
        private System.Windows.Forms.ColumnHeader colItemCd;
       
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Checked in the designer, which matches the initial strPScanYn value of "ALL", so the
        /// first query and the visible filter agree.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoAll;
        private System.Windows.Forms.Panel panelNor;
        private System.Windows.Forms.RadioButton rdoScanY;
        private System.Windows.Forms.RadioButton rdoScanN;
        /// <summary>
        /// A hidden text box that stores the route id; it is created with Visible = false and is
        /// never edited by the user.
        /// </summary>
        private System.Windows.Forms.TextBox txtPRouteId;
        private System.Windows.Forms.ColumnHeader colRatio;
        private System.Windows.Forms.ColumnHeader colTemperYn;
        private ColumnHeader colItemNm;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;

        /// <summary>
        /// Filter sent as P_SCAN_YN. It is one of "ALL", "Y" or "N" and is set by the radio
        /// handlers.
        /// </summary>
        string strPScanYn = "ALL";
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds the controls only. txtPRouteId stays empty, so any later query from a radio
        /// button shows the missing-number message instead of calling the server.
        /// </summary>
        public frmStk0103()
        {
            InitializeComponent();

        
        }
        public frmStk0103(string pRouteId)
        {
            InitializeComponent();
            // Set after InitializeComponent so that the designer's empty text is replaced before
            // the first query reads it.
            txtPRouteId.Text = pRouteId;

            // The query runs here because rdoAll.Checked is set before its CheckedChanged handler
            // is attached, so no handler fires during InitializeComponent.
            funSelectItem();
        }

     
      

        #region [ 버튼관련 펑션 : btnExit_Click ]
        /// <summary>
        /// 닫기
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

     

        #endregion

        #region [ 함수 : funSelectItem, funStk0103S01 ]

        /// <summary>
        /// 조회...
        /// </summary>
        private void funSelectItem()
        {
            // Any exception from the request or from reading the result ends in the catch below
            // and is shown as its message text; rows already added before the throw stay in the
            // list. A route id of only spaces passes the empty check and is trimmed to an empty
            // value in funStk0103S01 before it is sent.
            try
            {
                // An empty route id skips the server call and only shows the message.
                if (txtPRouteId.Text == "")
                {
                    using (MessageBox pMsg = new MessageBox(false, "배정번호가 존재하지 않습니다."))
                    {
                        pMsg.ShowDialog();
                    }
                    return;
                }
                // The list is cleared before the query, so a failed or empty query leaves no stale
                // rows.
                this.lstRstList.Items.Clear();
                // Extra arguments fill as_params by position, so their order must match the order
                // the request reads them in.
                if (!this.funStk0103S01(clsGlobal._systemID,
                                        "STK0103S01_CANON",
                                        clsGlobal._custCD,  //업체코드
                                        clsGlobal._sysdt,   //조회일자
                                        this.txtPRouteId.Text,
                                        strPScanYn))
                {
                    using (MessageBox pMsg = new MessageBox(false, "대상자료가 없습니다."))
                    {
                        pMsg.ShowDialog();
                    }
                    return;
                }

            }
            catch (Exception excp)
            {
                using (MessageBox pMsg = new MessageBox(false, excp.Message.ToString()))
                {
                    pMsg.ShowDialog();
                }
            }
        }



        /// <summary>
        /// 검색
        /// </summary>
        /// <param name="as_systemID"></param>
        /// <param name="as_sqlID"></param>
        /// <param name="as_params"></param>
        /// <returns></returns>

        private bool funStk0103S01(string as_systemID, string as_sqlID, params string[] as_params)
        {
            // The dialog is created for each request and disposed when this block ends, so
            // ResultXML is read entirely inside it. as_params must hold at least four values, and
            // funSelectItem passes exactly four. Each value is trimmed and then passed through
            // SecurityElement.Escape, so characters such as < or & in a route id are sent as
            // entities and do not break the request body.
            using (frmXML frmXMLDlg = new frmXML())
            {
                // The parameter elements must follow the order of as_params: customer, date, route
                // id, scan filter.
                frmXMLDlg.Call(clsGlobal._addrXML, "compression=false&request=<request><systemId>" + as_systemID
                                        + "</systemId><sqlId>" + as_sqlID
                                        //Input Parameter List&Sequence
                                        + "</sqlId><parameterList>"
                                        + "<parameter>"
                                        + "<P_CUST_CD>" + SecurityElement.Escape(as_params[0].Trim()) + "</P_CUST_CD>"
                                        + "<P_REQ_DT>" + SecurityElement.Escape(as_params[1].Trim()) + "</P_REQ_DT>"
                                        + "<P_ROUTE_ID>" + SecurityElement.Escape(as_params[2].Trim()) + "</P_ROUTE_ID>"
                                        + "<P_SCAN_YN>" + SecurityElement.Escape(as_params[3].Trim()) + "</P_SCAN_YN>"
                                        + "</parameter></parameterList></request>", "전송중...");
                // A transport error and a null result both return false, so the caller shows "no
                // data" for them as well. Zero records still return true with an empty list and no
                // message.
                if (frmXMLDlg.RasError)
                {
                    return false;
                }
                if (frmXMLDlg.ResultXML == null)
                {
                    return false;
                }


                // Dimension 1 is the record axis and dimension 0 is the field axis, the reverse of
                // the usual row/column reading.
                int iColCnt = frmXMLDlg.ResultXML.GetLength(1);
                int iRowCnt = frmXMLDlg.ResultXML.GetLength(0);

                // Write index into tmpRst; inside the inner loop it always equals j.
                int iCnt = 0;
                // This one buffer, sized to the field count, is refilled for every row before it
                // is passed to clsCmnFunc.Add.
                string[] tmpRst = new string[iRowCnt];

                // The result is read column by column: each column i of ResultXML is one list row,
                // and dimension 0 holds that row's fields in column order. Column 0 is skipped, so
                // data starts at i = 1. For example, a 12 x 4 result gives 3 rows of 12 fields
                // each.
                for (int i = 1; i < iColCnt; i++)
                {
                    for (int j = 0; j < iRowCnt; j++)
                    {
                        // For record i = 2 with 12 fields, tmpRst receives ResultXML[0,2] through
                        // ResultXML[11,2] in that order.
                        tmpRst[iCnt] = frmXMLDlg.ResultXML[j, i];
                        iCnt++;
                    }
                    clsCmnFunc.Add(this.lstRstList, tmpRst);

                    // Resetting the index makes the next record write from tmpRst[0] and overwrite
                    // every slot of the same array.
                    iCnt = 0;
                }

                // This pass runs only after all records are added. Because funSelectItem cleared
                // the list first, list index i holds the record from ResultXML column i + 1.
                for (int i = 0; i < this.lstRstList.Items.Count; i++)
                {
                    // SubItems[10] is the 11th field, the last of the 11 columns (5 visible plus 6
                    // zero-width). A row with "Y" there is highlighted. If a record has fewer
                    // fields, this throws, and funSelectItem's catch shows the message.
                    if (this.lstRstList.Items[i].SubItems[10].Text.ToString() == "Y")
                    {
                        // Passes the row index and 1 to clsCmnFunc.setViewColor; rows without "Y"
                        // keep the look that clsCmnFunc.Add gave them.
                        clsCmnFunc.setViewColor(lstRstList, i, 1);
                    }

                }

                return true;
            }
        }
        #endregion



        /// <summary>
        /// This assumes every control wired to it is a TextBox when TabStop is true. A non-tab-stop
        /// control sends focus back to the last tab-stop control.
        /// </summary>
        private void funGotFocus(object sender, EventArgs e)
        {
            // KeyPreview stays on only while a tab-stop text box has focus. funLostFocus turns it
            // off again.
            this.KeyPreview = true;
            System.Windows.Forms.Control pCurCtl = (System.Windows.Forms.Control)sender;
            if (!pCurCtl.TabStop)
            {
                // Focus is handed back rather than left on a control that is not a tab stop.
                Old_Ctl.Focus();
            }
            else
            {
                // Old_Ctl is assigned only here, so it names the last tab-stop control that gained
                // focus; the light yellow background marks that control as active.
                Old_Ctl = (System.Windows.Forms.Control)sender;
                ((TextBox)sender).BackColor = Color.FromArgb(255, 255, 128);
                ((TextBox)sender).SelectAll();
            }
        }

        /// <summary>
        /// Mirrors funGotFocus: a tab-stop text box goes back to a white background and KeyPreview
        /// is switched off, so key previewing lasts only while such a box is focused.
        /// </summary>
        private void funLostFocus(object sender, EventArgs e)
        {
            System.Windows.Forms.Control pCurCtl = (System.Windows.Forms.Control)sender;
            if (!pCurCtl.TabStop)
            {
                Old_Ctl.Focus();
            }
            else
            {
                ((TextBox)sender).BackColor = Color.FromArgb(255, 255, 255);
                this.KeyPreview = false;
            }
        }

        #region [ 일자 관련 펑션 : dtpPrdDt_ValueChanged ]
        private void dtpPrdDt_ValueChanged(object sender, System.EventArgs e)
        {

        }
        #endregion

        private void btnInitialize_Click(object sender, System.EventArgs e)
        {
            funInitilaize();
        }

        /// <summary>
        /// 초기화
        /// </summary>
        private void funInitilaize()
        {
        }

        /// <summary>
        /// btnSelect is created with Visible = false in InitializeComponent. When it is shown, it
        /// reruns the query with the current route id and filter.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            this.funSelectItem();
        }

        /// <summary>
        /// CheckedChanged fires on both the button being cleared and the one being set. Each
        /// handler clears the list, but only the newly checked one sets the filter and queries, so
        /// one switch makes one request.
        /// </summary>
        private void rdoAll_CheckedChanged(object sender, EventArgs e)
        {
            lstRstList.Items.Clear();
            if (rdoAll.Checked)
            {
                strPScanYn = "ALL";
                this.funSelectItem();

            }
        }

        /// <summary>
        /// Same steps as rdoAll_CheckedChanged. When this button becomes checked, the filter sent
        /// as P_SCAN_YN becomes "Y".
        /// </summary>
        private void rdoScanY_CheckedChanged(object sender, EventArgs e)
        {
            lstRstList.Items.Clear();
            if (rdoScanY.Checked)
            {
                strPScanYn = "Y";
                this.funSelectItem();

            }
        }

        /// <summary>
        /// Same steps as rdoAll_CheckedChanged. When this button becomes checked, the filter sent
        /// as P_SCAN_YN becomes "N".
        /// </summary>
        private void rdoScanN_CheckedChanged(object sender, EventArgs e)
        {
            lstRstList.Items.Clear();
            if (rdoScanN.Checked)
            {
                strPScanYn = "N";
                this.funSelectItem();
            }
        }

        /// <summary> 사용하는 모든 리소스를 정리합니다.</summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this branch is skipped. The
            // child controls in this.Controls are disposed by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lstRstList = new System.Windows.Forms.ListView();
            this.colNo = new System.Windows.Forms.ColumnHeader();
            this.colItemCd = new System.Windows.Forms.ColumnHeader();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btnSelect = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.rdoAll = new System.Windows.Forms.RadioButton();
            this.panelNor = new System.Windows.Forms.Panel();
            this.rdoScanY = new System.Windows.Forms.RadioButton();
            this.rdoScanN = new System.Windows.Forms.RadioButton();
            this.txtPRouteId = new System.Windows.Forms.TextBox();
            this.colRatio = new System.Windows.Forms.ColumnHeader();
            this.colTemperYn = new System.Windows.Forms.ColumnHeader();
            this.colItemNm = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.panelNor.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Black;
            this.pictureBox2.Location = new System.Drawing.Point(0, 285);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(240, 10);
            // 
            // lstRstList
            // 
            this.lstRstList.Columns.Add(this.colNo);
            this.lstRstList.Columns.Add(this.colRatio);
            this.lstRstList.Columns.Add(this.colTemperYn);
            this.lstRstList.Columns.Add(this.colItemCd);
            this.lstRstList.Columns.Add(this.colItemNm);
            this.lstRstList.Columns.Add(this.columnHeader1);
            this.lstRstList.Columns.Add(this.columnHeader2);
            this.lstRstList.Columns.Add(this.columnHeader3);
            this.lstRstList.Columns.Add(this.columnHeader4);
            this.lstRstList.Columns.Add(this.columnHeader5);
            this.lstRstList.Columns.Add(this.columnHeader6);
            this.lstRstList.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lstRstList.FullRowSelect = true;
            this.lstRstList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstRstList.Location = new System.Drawing.Point(4, 75);
            this.lstRstList.Name = "lstRstList";
            this.lstRstList.Size = new System.Drawing.Size(233, 208);
            this.lstRstList.TabIndex = 359;
            this.lstRstList.View = System.Windows.Forms.View.Details;
            // 
            // colNo
            // 
            this.colNo.Text = "주문번호";
            this.colNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colNo.Width = 60;
            // 
            // colItemCd
            // 
            this.colItemCd.Text = "상품";
            this.colItemCd.Width = 120;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox4.Location = new System.Drawing.Point(0, 67);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(240, 2);
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.White;
            this.btnSelect.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnSelect.Location = new System.Drawing.Point(118, 4);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(58, 26);
            this.btnSelect.TabIndex = 397;
            this.btnSelect.Text = "조회";
            this.btnSelect.Visible = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 20);
            this.label1.Text = "기번내역";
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
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(240, 33);
            // 
            // rdoAll
            // 
            this.rdoAll.Checked = true;
            this.rdoAll.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rdoAll.Location = new System.Drawing.Point(7, 8);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Size = new System.Drawing.Size(50, 16);
            this.rdoAll.TabIndex = 231;
            this.rdoAll.Text = "전체";
            this.rdoAll.CheckedChanged += new System.EventHandler(this.rdoAll_CheckedChanged);
            // 
            // panelNor
            // 
            this.panelNor.BackColor = System.Drawing.Color.White;
            this.panelNor.Controls.Add(this.rdoScanY);
            this.panelNor.Controls.Add(this.rdoAll);
            this.panelNor.Controls.Add(this.rdoScanN);
            this.panelNor.Location = new System.Drawing.Point(23, 34);
            this.panelNor.Name = "panelNor";
            this.panelNor.Size = new System.Drawing.Size(209, 32);
            // 
            // rdoScanY
            // 
            this.rdoScanY.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rdoScanY.Location = new System.Drawing.Point(66, 8);
            this.rdoScanY.Name = "rdoScanY";
            this.rdoScanY.Size = new System.Drawing.Size(50, 16);
            this.rdoScanY.TabIndex = 232;
            this.rdoScanY.TabStop = false;
            this.rdoScanY.Text = "완료";
            this.rdoScanY.CheckedChanged += new System.EventHandler(this.rdoScanY_CheckedChanged);
            // 
            // rdoScanN
            // 
            this.rdoScanN.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.rdoScanN.Location = new System.Drawing.Point(126, 8);
            this.rdoScanN.Name = "rdoScanN";
            this.rdoScanN.Size = new System.Drawing.Size(70, 16);
            this.rdoScanN.TabIndex = 229;
            this.rdoScanN.TabStop = false;
            this.rdoScanN.Text = "미작업";
            this.rdoScanN.CheckedChanged += new System.EventHandler(this.rdoScanN_CheckedChanged);
            // 
            // txtPRouteId
            // 
            this.txtPRouteId.BackColor = System.Drawing.Color.LightGray;
            this.txtPRouteId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.txtPRouteId.Location = new System.Drawing.Point(60, 4);
            this.txtPRouteId.Name = "txtPRouteId";
            this.txtPRouteId.Size = new System.Drawing.Size(39, 21);
            this.txtPRouteId.TabIndex = 402;
            this.txtPRouteId.Visible = false;
            // 
            // colRatio
            // 
            this.colRatio.Text = "상태";
            this.colRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colRatio.Width = 50;
            // 
            // colTemperYn
            // 
            this.colTemperYn.Text = "제품군";
            this.colTemperYn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colTemperYn.Width = 50;
            // 
            // colItemNm
            // 
            this.colItemNm.Text = "상품명";
            this.colItemNm.Width = 200;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "";
            this.columnHeader2.Width = 0;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "";
            this.columnHeader3.Width = 0;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "";
            this.columnHeader4.Width = 0;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "";
            this.columnHeader5.Width = 0;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "";
            this.columnHeader6.Width = 0;
            // 
            // frmStk0103
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 295);
            this.ControlBox = false;
            this.Controls.Add(this.txtPRouteId);
            this.Controls.Add(this.panelNor);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.lstRstList);
            this.Controls.Add(this.pictureBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStk0103";
            this.Text = "기번검수";
            this.panelNor.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
