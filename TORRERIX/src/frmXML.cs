/*
 * Shows a small, always-on-top "Loading" dialog while a worker thread POSTs UTF-8 form data to a
 * URL and turns the XML reply into a string grid. Call stores the URL and payload and blocks in
 * ShowDialog, and OnShown starts SendDataXML on a new thread. A one-shot timer, armed for _dueTime
 * milliseconds before the request and again before the response, aborts that thread if the
 * exchange stalls. The worker fills ResultXML and RasError, then posts CloseForm to the UI thread,
 * which ends ShowDialog so Call returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Net;
using System.Threading;
using System.Xml;
using System.Text;
using System.IO;

namespace TORRERIX
{
    /// <summary>
    /// Loading dialog that sends data to a web service and reads the XML reply.
    /// </summary>
    public class frmXML : System.Windows.Forms.Form
    {

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set by Call before the dialog opens and read only by the worker thread.
        /// </summary>
        private string _URL = "";
        private string _datasend = "";
        private System.Threading.Thread _thread = null;
        private System.Threading.Timer _timer = null;
        /// <summary>
        /// Timeout in milliseconds, taken once when the form is constructed.
        /// </summary>
        private int _dueTime = TORRERIX.Common.clsGlobal._dueTime;
        /// <summary>
        /// Indexed [column, row]. On success, row 0 holds field names and later rows hold values.
        /// On failure, [i,0] is a key and [i,1] is its value. It is left null after an error or
        /// when the reply has no Map.
        /// </summary>
        private string[,] _resultXML = null;
        private bool _rasError = false;	   

        /// <summary>
        /// Lets the worker thread run CloseForm on the thread that owns the form.
        /// </summary>
        private delegate void CloseFormDelegate();

        public frmXML()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Created disarmed, with infinite due time and no period, so it fires only after
            // SendDataXML arms it.
            _timer = new System.Threading.Timer(new TimerCallback(TimerCallback), null, Timeout.Infinite, Timeout.Infinite);
        }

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

        #region Web Form Designer generated code
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.DodgerBlue;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(5, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 17);
            this.label1.Text = "Loading";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // frmXML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.DodgerBlue;
            this.ClientSize = new System.Drawing.Size(72, 31);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmXML";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
        #endregion

        public string[,] ResultXML
        {
            get
            {
                return _resultXML;
            }
            set
            {
                _resultXML = value;
            }
        }

        public bool RasError
        {
            get
            {
                return _rasError;
            }
            set
            {
                _rasError = value;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Centers using the width before it is reset below; the top is a fixed 155 pixels.
            int hSize = (Screen.PrimaryScreen.Bounds.Width - this.Width) / 2;
            this.Left = hSize;
            this.Top = 155;

            // ป้องกันหน้าจอกว้าง 960x640
            this.Width = 72;
            this.Height = 31;
        }

        /// <summary>
        /// Runs on a pool thread when the timer fires; the abort surfaces inside SendDataXML as the
        /// ThreadAbortException caught there.
        /// </summary>
        private void TimerCallback(object obj)
        {
            _thread.Abort();
        }

        public void Call(string Url, string data, string msg)
        {
            _URL = Url;
            _datasend = data;
            // Blocks the caller until the worker closes the form. The worker is started in
            // OnShown, once the dialog has its window, so that the close it posts always reaches
            // the dialog; ResultXML and RasError are settled when Call returns.
            ShowDialog();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            ThreadStart sendDataStart = new ThreadStart(this.SendDataXML);
            _thread = new Thread(sendDataStart);
            _thread.Start();
        }

        public void SendDataXML()
        {
            StreamReader sr = null;
            HttpWebResponse ws = null;
            bool isRequest = false;

            try
            {
                _rasError = false;
                _resultXML = null;
                // The first arming covers connecting and writing the request body.
                _timer.Change(_dueTime, Timeout.Infinite);
                Encoding encoding = Encoding.UTF8;
                Byte[] buffer = encoding.GetBytes(_datasend);
                HttpWebRequest xmlReq = (HttpWebRequest)WebRequest.Create(_URL);
                xmlReq.Headers.Add("apikey: YOUR_API_KEY");
                xmlReq.Method = "POST";
                xmlReq.ContentType = "application/x-www-form-urlencoded";
                // Uses the byte count, not the string length, because UTF-8 characters can take
                // several bytes.
                xmlReq.ContentLength = buffer.Length;
                Stream sout = xmlReq.GetRequestStream();
                sout.Write(buffer, 0, buffer.Length);
                sout.Close();
                // Rearming restarts the full _dueTime for waiting on the response.
                _timer.Change(_dueTime, Timeout.Infinite);
                ws = (HttpWebResponse)xmlReq.GetResponse();
                Stream stream = ws.GetResponseStream();
                sr = new StreamReader(stream, Encoding.UTF8);
                // Tells the cleanup code that ws and sr are both non-null and must be closed.
                isRequest = true;
                XmlDocument xml = new XmlDocument();
                xml.XmlResolver = null;
                xml.Load(sr);

                XmlNode success = xml.SelectSingleNode("success");
                if (success != null)
                {
                    XmlNode nodeC = xml.SelectSingleNode("success/Collection");
                    XmlNode nodeH = xml.SelectSingleNode("success/Collection/Map");
                    // A Collection with no Map is an empty result, like a bare <success/>.
                    if (nodeH != null)
                    {
                        // The first dimension is the first Map's child count. The second is the
                        // Collection's child count plus one header row. For example, three Maps of
                        // two fields each give [2,4], with names in row 0 and values in rows 1 to
                        // 3.
                        _resultXML = new string[nodeH.ChildNodes.Count, nodeC.ChildNodes.Count + 1];
                        int r = 0, c = 0;
                        for (; c < nodeH.ChildNodes.Count; c++)
                        {
                            // r is still 0 here, so element names from the first Map become the
                            // header row.
                            _resultXML[c, r] = nodeH.ChildNodes[c].LocalName;
                        }

                        r++;
                        foreach (XmlNode data in nodeC.SelectNodes("Map"))
                        {
                            for (c = 0; c < data.ChildNodes.Count; c++)
                            {
                                // InnerXml keeps entities escaped, so "a&amp;b" is stored as
                                // written, not decoded.
                                _resultXML[c, r] = data.ChildNodes[c].InnerXml;
                            }
                            r++;
                        }
                    }

                }
                else
                {
                    XmlNode failure = xml.SelectSingleNode("failure");
                    if (failure != null)
                    {
                        // One row per failure child; children other than code, message and detail
                        // leave their row null.
                        _resultXML = new string[failure.ChildNodes.Count, 2];
                        int c = 0;
                        for (; c < failure.ChildNodes.Count; c++)
                        {
                            if (failure.ChildNodes[c].LocalName == "code")
                            {
                                _resultXML[c, 0] = "O_MSG1";
                                // The code element's content is not read; the row always records
                                // "NG".
                                _resultXML[c, 1] = "NG";
                            }
                            else if (failure.ChildNodes[c].LocalName == "message")
                            {
                                _resultXML[c, 0] = "O_MSG2";
                                // Strips the "MSG." prefix and surrounding spaces, so " MSG.E01 "
                                // becomes "E01".
                                _resultXML[c, 1] = failure.ChildNodes[c].InnerXml.ToString().Replace("MSG.", "").Trim();
                            }
                            else if (failure.ChildNodes[c].LocalName == "detail")
                            {
                                _resultXML[c, 0] = "O_MSG3";
                                _resultXML[c, 1] = failure.ChildNodes[c].InnerXml;
                            }
                        }
                    }
                }
            }
            catch (ThreadAbortException ex)
            {
                if (isRequest)
                {
                    // Clearing the flag keeps the finally block from closing the response and
                    // reader a second time.
                    isRequest = false;
                    ws.Close();
                    sr.Close();
                }
                // ยกเลิก Timeout
                using (MessageBox msg = new MessageBox(false, ex.Message))
                {
                    msg.ShowDialog();
                }
                // The abort is raised again when this catch ends, but the finally block below
                // still runs.
                _rasError = true;

                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new CloseFormDelegate(this.CloseForm));
                }
            }
            catch (Exception ex)
            {
                // Disarms the timer so it cannot abort the thread while the message is on screen.
                _timer.Change(Timeout.Infinite, Timeout.Infinite);
                using (MessageBox msg = new MessageBox(false, ex.Message))
                {
                    msg.ShowDialog();
                }
                _rasError = true;
            }
            finally
            {
                if (isRequest)
                {
                    ws.Close();
                    sr.Close();
                }
                // Every path leaves the timer disarmed.
                _timer.Change(Timeout.Infinite, Timeout.Infinite);
                // On the worker thread InvokeRequired is true, so the close is posted to the UI
                // thread, ending ShowDialog in Call.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new CloseFormDelegate(this.CloseForm));
                }
            }
        }


        /// <summary>
        /// Runs on the UI thread through BeginInvoke; closing the modal dialog lets Call return.
        /// </summary>
        private void CloseForm()
        {
            this.Close();
        }
    }
}
