/*
 * Static helpers for the handheld screens: playing an error sound, launching the scanner emulator
 * from the path in clsGlobal, adding and colouring ListView rows, reading the code after the '^'
 * separator in combo text, formatting eight-digit dates and trimming barcodes that start with
 * "91". The index that Add returns is the same row index that setViewColor takes as Row.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;

namespace TORRERIX.Common
{
    public class clsCmnFunc
    {
        // Err
        public static void BeepErr()
        {
            // The Async flag lets the call return without waiting for the sound to finish.
            clsGlobal.SndPlaySound(@"\Program Files\torrerix\Sounds\Fail.wav", clsGlobal.SoundFlags.Async);
        }

        // Scanner Emulator 실행
        public static bool funScanEmulExe()
        {
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo();
                psi.FileName = clsGlobal.FILE_SCANEMUL;
                Process.Start(psi);

                return true;
            }
            catch (Exception Ex)
            {
                // Any launch failure is shown to the user as the exception message in a modal
                // dialog, and the method then returns false.
                using (MessageBox oMsgBox = new MessageBox(false, Ex.Message.ToString()))
                {
                    oMsgBox.ShowDialog();
                }
                return false;
            }
        }

        // ListView에 Item 추가
        public static int Add(ListView listview, params string[] args)
        {
            // The first argument is the item text and each later argument becomes a subitem, so
            // args must not be empty.
            ListViewItem item = new ListViewItem(args[0]);

            for (int i = 1; i < args.Length; i++)
            {
                item.SubItems.Add(args[i]);
            }
            listview.Items.Add(item);

            int listviewCnt = listview.Items.Count;
            if (args[0] == "true") 
            { 
                listview.Items[listviewCnt - 1].Checked = true; 
            }

            // The new item is appended last, so Count - 1 is its index.
            return listviewCnt - 1;
        }

        //Center / Customer 코드 조회
        public static string fn_cboCD(ComboBox objCombo)
        {
            string strReturn = "";
            try
            {
                string strText = objCombo.Text;

                // With the '^' separator, "Seoul^C01" gives "C01"; text without the separator
                // makes index 1 go out of range, and the catch returns "".
                string[] strArr = strText.Split(clsGlobal.DG);
                strReturn = strArr[1].ToString();
            }
            catch
            {
                strReturn = "";
            }
            return strReturn;
        }

        public static string GetDateYYYYMMDDEx(string str)
        {
            string dt = "";
            if (str == null || str.Equals("")) return "";
            if (str.Length != 8) return "";

            // For example, "20141011" becomes "2014-10-11"; null, empty or any length other than 8
            // returns "".
            dt = str.Substring(0, 4) + "-" + str.Substring(4, 2) + "-" + str.Substring(6, 2);
            return dt;


        }

        // 2014.10.11
        public static string fnGetItemCdCANON(string strBarcodeItem)
        {
            string itemCd = "";

            // With "91" first and "92" at positions 10 and 11, "91ABCDEFGH92XY" gives
            // "ABCDEFGHXY"; a "91" code shorter than 12 characters throws.
            if (strBarcodeItem.Substring(0, 2) == "91")
            {
                if (strBarcodeItem.Substring(10, 2) == "92")
                {
                    itemCd = strBarcodeItem.Substring(2, 8) + strBarcodeItem.Substring(12, 2);
                }
                else
                {
                    itemCd = strBarcodeItem.Substring(2, 8);
                }
            }
            else
            {
                itemCd = strBarcodeItem;
            }

            return itemCd;
        }

        //IndexColor에 따라 행 색상 지정 (0 : 기본색)
        public static int setViewColor(ListView listview, int Row, int IndexColor)
        {
            if (IndexColor == 0)
            {
                listview.Items[Row].BackColor = System.Drawing.Color.White;
                listview.Items[Row].ForeColor = System.Drawing.Color.Black;
            }
            else if (IndexColor == 1)
            {
                listview.Items[Row].BackColor = System.Drawing.Color.Red;
                listview.Items[Row].ForeColor = System.Drawing.Color.White;
            }
            else if (IndexColor == 2)
            {
                listview.Items[Row].BackColor = System.Drawing.Color.SkyBlue;
                listview.Items[Row].ForeColor = System.Drawing.Color.White;
            }
            else
            {
                // Any IndexColor other than 0, 1 or 2 falls through to green with white text.
                listview.Items[Row].BackColor = System.Drawing.Color.Green;
                listview.Items[Row].ForeColor = System.Drawing.Color.White;
            }

            return Row;
        }
    }
}
