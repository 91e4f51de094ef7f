/*
 * Runs a stock-move screen. The user scans a from-location and an item barcode, and the form looks
 * the item up at that location with one XML request, filling in its code, name, standard location
 * and available quantity. It then takes a to-location and a quantity and posts the move as a
 * second XML request. Enter in each input moves focus along that order, and Enter in the quantity
 * box or the confirm button starts the move. When the lookup finds several distinct item codes, a
 * picker dialog is shown and its choice comes back through clsGlobal._RowItemCD; a successful move
 * or the reset button clears every field back to the from-location.
 */
namespace TORRERIX.Stk
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Security;
    using System.Windows.Forms;
    using TORRERIX.Common;
    using MessageBox = TORRERIX.MessageBox;

    public class frmStk70101I00 : Form
    {
        /// <summary>
        /// Available quantity, taken from column 1 of the lookup; funStkMoveExe parses it with
        /// Int32.Parse as the ceiling for the move quantity.
        /// </summary>
        private TextBox txtOriEaQty;

        private TextBox txtToLoc;
        private Label lblEaQty;
        private TextBox txtStdLoc;
        private PictureBox pictureBox5;
        private Button btnInitialize;
        private Button btnConfirm;
        private TextBox txtEaQty;
        private TextBox txtItemNm;
        /// <summary>
        /// Item code of the loaded row; funStkMoveExe treats an empty value as meaning no lookup
        /// has been done and refuses to post.
        /// </summary>
        private TextBox txtItemCd;
        private Label lblItemCd;
        private PictureBox pictureBox2;
        private Label label1;
        private Button btnExit;
        private PictureBox pictureBox1;
        private Label lblITEM_BARCODE;
        private TextBox txtItemBarcode;
        private PictureBox pictureBox4;
        private Label lblToLoc;
        private TextBox txtFromLoc;
        private Label lblFromLoc;
        private Label label2;
        private Label label3;
        private IContainer components = null;

        public frmStk70101I00()
        {
            this.InitializeComponent();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only Enter on a non-empty box starts the lookup, so the empty-barcode message in
        /// funGetStkMoveList is not shown from this path.
        /// </summary>
        private void txtItemBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                if (((TextBox)sender).Text != "")
                {
                    this.funGetStkMoveList(true);
                }
            }
        }

        /// <summary>
        /// Converts the barcode to the value sent as P_BARCODE_ITEM and runs the location/item
        /// query through funSearchList. A false result means no usable row and shows the no-data
        /// message when blnShowRstMsg is set. Any exception raised during the lookup, from the
        /// request or from reading the result array, is caught here and shown as its message.
        /// </summary>
        private void funGetStkMoveList(bool blnShowRstMsg)
        {
            MessageBox box;

            string sItemCd;
            bool result;

            try
            {
                if (txtItemBarcode.Text == "")
                {
                    using (box = new MessageBox(false, "상품바코드를 스캔 또는 입력하여 주십시오."))
                    {
                        box.ShowDialog();
                    }
                    txtItemBarcode.Focus();
                    txtItemBarcode.SelectAll();
                    return;
                }

                // The previous item goes first, so that a scan with no data leaves none to move.
                funSelectInitilaize();

                sItemCd = "";
                // The result of clsCmnFunc.fnGetItemCdCANON is what the query receives; the
                // from-location is sent uppercased and trimmed.
                sItemCd = clsCmnFunc.fnGetItemCdCANON(txtItemBarcode.Text);

                result = this.funSearchList(clsGlobal._systemID, "STK70101I00_S01", new string[] { clsGlobal._centerCD, 
                                                                                                   clsGlobal._custCD, 
                                                                                                   txtFromLoc.Text.ToUpper().Trim(), 
                                                                                                   sItemCd});
                if (!result)
                {
                    if (blnShowRstMsg)
                    {
                        using (box = new MessageBox(false, "대상자료가 없습니다."))
                        {
                            box.ShowDialog();
                        }
                    }

                    return;
                }
            }
            catch (Exception exception)
            {
                using (box = new MessageBox(false, exception.Message.ToString()))
                {
                    box.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Reads ResultXML as [column, row] with row 0 skipped, so data rows run from 1 to length.
        /// It uses column 0 for item code, 1 for available quantity, 2 for standard location, 3 for
        /// item name and 4 for barcode. Returns false on a transport error, a null result or no
        /// non-empty code. Returns true after filling the fields, and also true after the picker
        /// closes with no pick and the form is reset, so the caller shows no second message.
        /// </summary>
        private bool funSearchList(string as_systemID, string as_sqlID, params string[] as_params)
        {
            frmXML objXML = new frmXML();

            int length; //자료건수
            int columnCount; //항목건수
            int i;

            string temp;
            string current;

            int j;

            frmItemSrcResult frmItemSrcRst;
            MessageBox box;

            try
            {
                // Each parameter value is trimmed and passed through SecurityElement.Escape, so
                // characters such as < or & in a scanned value cannot break the request XML;
                // systemId and sqlId are inserted as given.
                objXML.Call(clsGlobal._addrXML, "compression=false&request=<request><systemId>" + as_systemID + "</systemId><sqlId>" + as_sqlID + "</sqlId><parameterList><parameter><P_CENTER_CD>" + SecurityElement.Escape(as_params[0].Trim()) + "</P_CENTER_CD><P_CUST_CD>" + SecurityElement.Escape(as_params[1].Trim()) + "</P_CUST_CD><P_FROM_LOC_CD>" + SecurityElement.Escape(as_params[2].Trim()) + "</P_FROM_LOC_CD><P_BARCODE_ITEM>" + SecurityElement.Escape(as_params[3].Trim()) + "</P_BARCODE_ITEM></parameter></parameterList></request>", "전송중...");

                if (objXML.RasError)
                {
                    return false;
                }

                //# 검색결과가 없으면 return false
                if (objXML.ResultXML == null)
                {
                    return false;
                }

                //# 검색결과 건수를 구한다.
                length = objXML.ResultXML.GetLength(1) - 1;

                //# 검색 결과 항목 건수
                columnCount = 2;

                //# tres의 cursor
                j = 0;

                // length is GetLength(1) minus the skipped row 0, so GetLength(1) = 4 gives three
                // data rows at indices 1 to 3. Two or more rows are deduplicated by code;
                // otherwise the row at index 1 is shown directly.
                if (length > 1)
                {                   
                    //# 검색 결과 건수가 2건 이상
                    //# 여러개 상품이 선택되는 경우 보여주기 위해 
                    current = "";
                    temp = "";

                    //# 중복제거
                    //# 같은 상품코드 
                    string[,] itemList = new string[2, length];

                    // Only consecutive rows with the same item code collapse into one entry.
                    // Equal values separated by another value stay as separate entries. Example:
                    // A, A, B, A gives j = 3.
                    for (i = 0; i < length; i++)
                    {
                        // Codes are compared and stored trimmed, while the barcode from column 4
                        // is copied untrimmed.
                        temp = objXML.ResultXML[0, i + 1].Trim();

                        if (current != temp)
                        {
                            //# Item_CD
                            itemList[0, j] = temp;

                            //# Barcode_item
                            itemList[1, j] = objXML.ResultXML[4, i + 1];
                            current = temp;
                            j++;
                        }
                    }

                    // Cleared before the picker opens, so a value read after it closes can only be
                    // one the dialog set; an empty value then means nothing was picked.
                    clsGlobal._RowItemCD = "";
                    if (j > 1)
                    {
                        // The picker receives the two-row itemList (code, barcode), j as the
                        // number of filled entries, and a column count of 2.
                        using (frmItemSrcRst = new frmItemSrcResult(itemList, j, columnCount))
                        {
                            frmItemSrcRst.ShowDialog();
                        }

                        if (clsGlobal._RowItemCD == "")
                        {
                            using (box = new MessageBox(false, "상품이 선택되지 않았습니다."))
                            {
                                box.ShowDialog();
                            }

                            funInitilaize();
                            return true;
                        }
                    }
                    else
                    {
                        // j stays 0 only when every row's trimmed code is empty, because current
                        // starts as an empty string and an empty code never differs from it.
                        if (j == 0)
                        {
                            return false;
                        }
                    }

                    // The picked item, or the one item all rows share, is shown from its first row.
                    current = j > 1 ? clsGlobal._RowItemCD : itemList[0, 0];
                    // The search starts again at row 1 and stops at the first row whose trimmed
                    // code equals current; for codes A, B, B with B picked, it stops at row 2, and
                    // that row fills the fields below.
                    j = 1;
                    while (objXML.ResultXML[0, j].Trim() != current)
                    {
                        j++;
                    }
                }          
                else
                {
                    //# 검색 결과 건수가 1건
                    j = 1;
                }
                // j now indexes the chosen data row. Focus then moves to the to-location box for
                // the next scan.
                this.txtItemCd.Text = objXML.ResultXML[0, j];
                this.txtItemNm.Text = objXML.ResultXML[3, j];
                this.txtStdLoc.Text = objXML.ResultXML[2, j];
                this.txtOriEaQty.Text = objXML.ResultXML[1, j];

                this.txtToLoc.Focus();
                this.txtToLoc.SelectAll();

                return true;
            }
            finally
            {
                // Runs on every exit, including the early returns and exceptions, so the request
                // object is disposed on each path.
                if (objXML != null)
                {
                    objXML.Dispose();
                }
            }           
        }


        private void btnInitialize_Click(object sender, EventArgs e)
        {
            this.funInitilaize();
        }

        /// <summary>
        /// Full reset that also clears the from-location and barcode and puts focus back on the
        /// from-location as the first step of a new move; funSelectInitilaize keeps those two
        /// inputs and leaves focus alone.
        /// </summary>
        private void funInitilaize()
        {
            this.txtFromLoc.Text = "";
            this.txtItemBarcode.Text = "";
            this.txtItemCd.Text = "";
            this.txtItemNm.Text = "";
            this.txtStdLoc.Text = "";
            this.txtToLoc.Text = "";
            this.txtEaQty.Text = "";
            this.txtOriEaQty.Text = "";

            this.txtFromLoc.Focus();
            this.txtFromLoc.SelectAll();
        }

        private void funSelectInitilaize()
        {
            this.txtItemCd.Text = "";
            this.txtItemNm.Text = "";
            this.txtStdLoc.Text = "";
            this.txtToLoc.Text = "";
            this.txtEaQty.Text = "";
            this.txtOriEaQty.Text = "";
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            this.funStkMoveExe();
        }

        /// <summary>
        /// Checks the inputs in a fixed order: loaded item, from-location, to-location, quantity
        /// present, then quantity numeric and not above the available amount. It shows the message
        /// for the first failing check and focuses its box; only when all pass does it post the
        /// move.
        /// </summary>
        private void funStkMoveExe()
        {
            string rtnMsg = "";
            string rtnCd = "";

            MessageBox box;
            string[] rst;

            if (txtItemCd.Text == "")
            {
                using (box = new MessageBox(false, "로케이션 및 상품 바코드들 스캔하십시오."))
                {
                    box.ShowDialog();
                }
                txtFromLoc.Focus();
                txtFromLoc.SelectAll();
            }

            else if (txtFromLoc.Text == "")
            {
                using (box = new MessageBox(false, "From로케이션을 입력하십시오."))
                {
                    box.ShowDialog();
                }
                txtFromLoc.Focus();
            }
            else if (txtToLoc.Text == "")
            {
                using (box = new MessageBox(false, "To로케이션을 입력하십시오."))
                {
                    box.ShowDialog();
                }
                txtToLoc.Focus();
            }
            else if (txtEaQty.Text == "")
            {
                using (box = new MessageBox(false, "이동수량을 입력하십시오."))
                {
                    box.ShowDialog();
                }
                txtEaQty.Focus();
            }
            else if (!long.TryParse(txtEaQty.Text.Trim(), out long llEaQty) || llEaQty > Int32.Parse(txtOriEaQty.Text.Trim()))
            {
                // Reached when the quantity is not a whole number or exceeds the available
                // quantity. With 10 available, an entry of 12 gives 12 > 10 and this message,
                // while 10 passes; text that does not parse gets the same message.
                using (box = new MessageBox(false, "이동수량은 [" + txtOriEaQty.Text.Trim() + "] 보다 클수 없습니다."))
                {
                    box.ShowDialog();
                }
                txtEaQty.Focus();
            }
            else
            {
                // The item code comes from the lookup, both locations are uppercased and trimmed,
                // and the quantity is sent as trimmed text, not as the parsed number.
                rst = this.funSTK30101I00_P01(clsGlobal._systemID, "STK70101I00_P01", new string[] { clsGlobal._centerCD, 
                                                                                        clsGlobal._custCD, 
                                                                                        this.txtItemCd.Text.Trim(),                                                                                        
                                                                                        this.txtFromLoc.Text.ToUpper().Trim(), 
                                                                                        this.txtToLoc.Text.ToUpper().Trim(), 
                                                                                        this.txtEaQty.Text.Trim(),
                                                                                        clsGlobal._userID});
                if (rst == null)
                {
                    clsCmnFunc.BeepErr();
                    using (box = new MessageBox(false, "재고이동을 실패하였습니다."))
                    {
                        box.ShowDialog();
                    }
                    return;
                }
                else
                {
                    // Only a reply with exactly three entries is read. Entry 0 is the result code
                    // compared with "OK" and entry 1 is the message shown on failure; entry 2 is
                    // not used here.
                    if (rst.Length == 3)
                    {
                        rtnCd = rst[0].ToString();
                        rtnMsg = rst[1].ToString().Trim();
                    }
                    else
                    {
                        clsCmnFunc.BeepErr();
                        using (box = new MessageBox(false, "재고이동을 실패하였습니다."))
                        {
                            box.ShowDialog();
                        }
                        return;
                    }
                }                

                // On OK the form resets for the next move; otherwise it beeps and keeps every
                // input so the user can correct it.
                if (rtnCd != "OK")
                {
                    clsCmnFunc.BeepErr();
                    using (box = new MessageBox(false, rtnMsg))
                    {
                        box.ShowDialog();
                    }
                }
                else
                {
                    using (box = new MessageBox(false, "정상 처리되었습니다."))
                    {
                        box.ShowDialog();
                    }
                    funInitilaize();
                }
            }
        }

        /// <summary>
        /// Posts the move and turns the reply into an array keyed by output name. ResultXML is read
        /// here as [row, column], with column 0 the name and column 1 the value, so O_MSG1, O_MSG2
        /// and O_MSG3 land in slots 0, 1 and 2. The array length equals the reply's row count, and
        /// rows with other names leave their slots null. Returns null on a transport error or a
        /// null result.
        /// </summary>
        private string[] funSTK30101I00_P01(string as_systemID, string as_sqlID, params string[] as_params)
        {
            frmXML objXML = new frmXML();

            int length; //result row count
            string[] rtn;

            string sGubun;
            int i;

            try
            {
                // Values are escaped but not trimmed here; funStkMoveExe trims them before the
                // call.
                objXML.Call(clsGlobal._addrXML, "compression=false&request=<request><systemId>" + as_systemID + "</systemId><sqlId>" + as_sqlID + "</sqlId><parameterList><parameter><P_CENTER_CD>" + SecurityElement.Escape(as_params[0]) + "</P_CENTER_CD><P_CUST_CD>" + SecurityElement.Escape(as_params[1]) + "</P_CUST_CD><P_ITEM_CD>" + SecurityElement.Escape(as_params[2]) + "</P_ITEM_CD><P_LOC_CD_FROM>" + SecurityElement.Escape(as_params[3]) + "</P_LOC_CD_FROM><P_LOC_CD_TO>" + SecurityElement.Escape(as_params[4]) + "</P_LOC_CD_TO><P_MOVE_QTY>" + SecurityElement.Escape(as_params[5]) + "</P_MOVE_QTY><P_USER_ID>" + SecurityElement.Escape(as_params[6]) + "</P_USER_ID></parameter></parameterList></request>", "전송중...");

                if (objXML.RasError)
                {
                    return null;
                }

                //# 검색결과가 없으면 return null
                if (objXML.ResultXML == null)
                {
                    return null;
                }

                length = objXML.ResultXML.GetLength(0);
                rtn = new string[length];

                sGubun = "";

                for (i = 0; length > i; i++)
                {
                    sGubun = objXML.ResultXML[i, 0];

                    if (sGubun == "O_MSG1")
                    {
                        rtn[0] = objXML.ResultXML[i, 1];
                    }
                    else if (sGubun == "O_MSG2")
                    {
                        rtn[1] = objXML.ResultXML[i, 1];
                    }
                    else if (sGubun == "O_MSG3")
                    {
                        rtn[2] = objXML.ResultXML[i, 1];
                    }
                }

                return rtn;
            }
            finally
            {
                if (objXML != null)
                {
                    objXML.Dispose();
                }
            }
            
        }

        /// <summary>
        /// Digits, Backspace and Enter pass through. Any other character is suppressed by setting
        /// Handled and answered with a digits-only message, and Enter runs the same move as the
        /// confirm button.
        /// </summary>
        private void txtEaQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            MessageBox box;

            if (char.IsDigit(e.KeyChar) || e.KeyChar == Convert.ToInt32(Keys.Back) || e.KeyChar == (char)Keys.Enter)
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    this.funStkMoveExe();
                }
            }
            else
            {
                e.Handled = true;
                using (box = new MessageBox(false, "숫자만 입력하실 수 있습니다."))
                {
                    box.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Enter on a non-empty from-location only moves focus to the barcode box; no lookup runs
        /// until the barcode is entered.
        /// </summary>
        private void txtFromLoc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                if (((TextBox)sender).Text != "")
                {
                    txtItemBarcode.Focus();
                }
            }
        }

        /// <summary>
        /// Enter moves to the quantity box with its text selected, so a new value replaces the old
        /// one; the to-location itself is checked only at confirm.
        /// </summary>
        private void txtToLoc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtEaQty.Focus();
                txtEaQty.SelectAll();
            }
        }

        /// <summary>
        /// Releases the designer container, if there is one, before the base Form disposes its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 240 by 295 borderless screen and wires the handlers: KeyDown on the
        /// from-location and barcode boxes, KeyPress on the to-location and quantity boxes, and
        /// Click on the three buttons. The from-location and barcode boxes take tab indexes 1 and
        /// 2, and item code and name are disabled. The label named lblToLoc sits beside txtStdLoc,
        /// and label3 sits beside txtToLoc.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStk70101I00));
            this.txtOriEaQty = new System.Windows.Forms.TextBox();
            this.txtToLoc = new System.Windows.Forms.TextBox();
            this.lblEaQty = new System.Windows.Forms.Label();
            this.txtStdLoc = new System.Windows.Forms.TextBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.btnInitialize = new System.Windows.Forms.Button();
            this.btnConfirm = new System.Windows.Forms.Button();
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
            this.lblToLoc = new System.Windows.Forms.Label();
            this.txtFromLoc = new System.Windows.Forms.TextBox();
            this.lblFromLoc = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtOriEaQty
            // 
            this.txtOriEaQty.BackColor = System.Drawing.Color.LightGray;
            this.txtOriEaQty.Location = new System.Drawing.Point(80, 155);
            this.txtOriEaQty.MaxLength = 50;
            this.txtOriEaQty.Name = "txtOriEaQty";
            this.txtOriEaQty.Size = new System.Drawing.Size(146, 23);
            this.txtOriEaQty.TabIndex = 336;
            // 
            // txtToLoc
            // 
            this.txtToLoc.BackColor = System.Drawing.Color.White;
            this.txtToLoc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtToLoc.Location = new System.Drawing.Point(80, 181);
            this.txtToLoc.MaxLength = 8;
            this.txtToLoc.Name = "txtToLoc";
            this.txtToLoc.Size = new System.Drawing.Size(146, 21);
            this.txtToLoc.TabIndex = 333;
            this.txtToLoc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtToLoc_KeyPress);
            // 
            // lblEaQty
            // 
            this.lblEaQty.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblEaQty.Location = new System.Drawing.Point(3, 208);
            this.lblEaQty.Name = "lblEaQty";
            this.lblEaQty.Size = new System.Drawing.Size(69, 15);
            this.lblEaQty.Text = "이동수량";
            this.lblEaQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtStdLoc
            // 
            this.txtStdLoc.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtStdLoc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtStdLoc.Location = new System.Drawing.Point(80, 131);
            this.txtStdLoc.MaxLength = 8;
            this.txtStdLoc.Name = "txtStdLoc";
            this.txtStdLoc.Size = new System.Drawing.Size(146, 21);
            this.txtStdLoc.TabIndex = 332;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pictureBox5.Location = new System.Drawing.Point(0, 81);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(240, 2);
            // 
            // btnInitialize
            // 
            this.btnInitialize.BackColor = System.Drawing.Color.White;
            this.btnInitialize.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnInitialize.Location = new System.Drawing.Point(3, 256);
            this.btnInitialize.Name = "btnInitialize";
            this.btnInitialize.Size = new System.Drawing.Size(70, 26);
            this.btnInitialize.TabIndex = 331;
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
            this.btnConfirm.TabIndex = 327;
            this.btnConfirm.Text = "확  정";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // txtEaQty
            // 
            this.txtEaQty.BackColor = System.Drawing.Color.White;
            this.txtEaQty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtEaQty.Location = new System.Drawing.Point(80, 205);
            this.txtEaQty.MaxLength = 10;
            this.txtEaQty.Name = "txtEaQty";
            this.txtEaQty.Size = new System.Drawing.Size(146, 21);
            this.txtEaQty.TabIndex = 326;
            this.txtEaQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEaQty_KeyPress);
            // 
            // txtItemNm
            // 
            this.txtItemNm.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtItemNm.Enabled = false;
            this.txtItemNm.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.txtItemNm.Location = new System.Drawing.Point(6, 109);
            this.txtItemNm.Name = "txtItemNm";
            this.txtItemNm.Size = new System.Drawing.Size(220, 19);
            this.txtItemNm.TabIndex = 329;
            // 
            // txtItemCd
            // 
            this.txtItemCd.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtItemCd.Enabled = false;
            this.txtItemCd.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtItemCd.Location = new System.Drawing.Point(80, 86);
            this.txtItemCd.Name = "txtItemCd";
            this.txtItemCd.Size = new System.Drawing.Size(146, 21);
            this.txtItemCd.TabIndex = 328;
            // 
            // lblItemCd
            // 
            this.lblItemCd.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblItemCd.Location = new System.Drawing.Point(3, 92);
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
            this.label1.Text = "재고이동";
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.White;
            this.btnExit.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnExit.Location = new System.Drawing.Point(180, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(58, 26);
            this.btnExit.TabIndex = 330;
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
            this.lblITEM_BARCODE.Location = new System.Drawing.Point(3, 61);
            this.lblITEM_BARCODE.Name = "lblITEM_BARCODE";
            this.lblITEM_BARCODE.Size = new System.Drawing.Size(69, 15);
            this.lblITEM_BARCODE.Text = "상품바코드";
            this.lblITEM_BARCODE.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtItemBarcode
            // 
            this.txtItemBarcode.BackColor = System.Drawing.Color.Beige;
            this.txtItemBarcode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtItemBarcode.Location = new System.Drawing.Point(80, 57);
            this.txtItemBarcode.Name = "txtItemBarcode";
            this.txtItemBarcode.Size = new System.Drawing.Size(146, 21);
            this.txtItemBarcode.TabIndex = 2;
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
            // lblToLoc
            // 
            this.lblToLoc.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblToLoc.Location = new System.Drawing.Point(3, 137);
            this.lblToLoc.Name = "lblToLoc";
            this.lblToLoc.Size = new System.Drawing.Size(69, 15);
            this.lblToLoc.Text = "기준LOC";
            this.lblToLoc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtFromLoc
            // 
            this.txtFromLoc.BackColor = System.Drawing.Color.Beige;
            this.txtFromLoc.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtFromLoc.Location = new System.Drawing.Point(80, 34);
            this.txtFromLoc.MaxLength = 8;
            this.txtFromLoc.Name = "txtFromLoc";
            this.txtFromLoc.Size = new System.Drawing.Size(146, 21);
            this.txtFromLoc.TabIndex = 1;
            this.txtFromLoc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFromLoc_KeyDown);
            // 
            // lblFromLoc
            // 
            this.lblFromLoc.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lblFromLoc.Location = new System.Drawing.Point(3, 39);
            this.lblFromLoc.Name = "lblFromLoc";
            this.lblFromLoc.Size = new System.Drawing.Size(69, 15);
            this.lblFromLoc.Text = "FromLOC";
            this.lblFromLoc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 161);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 15);
            this.label2.Text = "가용수량";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("새굴림", 9F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(3, 184);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 15);
            this.label3.Text = "ToLOC";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // frmStk70101I00
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(240, 295);
            this.ControlBox = false;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblFromLoc);
            this.Controls.Add(this.txtFromLoc);
            this.Controls.Add(this.txtOriEaQty);
            this.Controls.Add(this.txtToLoc);
            this.Controls.Add(this.lblEaQty);
            this.Controls.Add(this.lblToLoc);
            this.Controls.Add(this.txtStdLoc);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.btnInitialize);
            this.Controls.Add(this.btnConfirm);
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
            this.Name = "frmStk70101I00";
            this.Text = "재고이동";
            this.ResumeLayout(false);

        }
    }
}
