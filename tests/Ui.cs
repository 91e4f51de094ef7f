using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using TORRERIX.Common;
using WmsServer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TORRERIX.Tests
{
    /// <summary>
    /// Each test: a fresh WMS stand-in on a free loopback port, clsGlobal set as Program.Main sets
    /// it, and a timer that answers the modal dialogs a screen opens: every TORRERIX.MessageBox is
    /// recorded and closed, each picker takes the next of Picks (-1: 닫기), any other dialog goes
    /// to OnDialog.
    /// </summary>
    public abstract class Ui : IDisposable
    {
        protected readonly Server Wms;
        protected readonly List<string> Messages = new List<string>();
        protected readonly Queue<int> Picks = new Queue<int>();
        protected readonly List<string[]> PickerRows = new List<string[]>();
        protected Action<Form> OnDialog = f => f.Close();
        private readonly Timer timer = new Timer { Interval = 20 };
        private readonly HashSet<Form> handled = new HashSet<Form>();
        private readonly List<Form> opened = new List<Form>();

        protected Ui()
        {
            // Binding port 0 lets the system pick a free port. The port is read back and the
            // listener released, so the server can bind it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The seed file is read from the test output folder, and the data is dated today.
            Wms = new Server(new WmsData(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wms-seed.txt"), DateTime.Today));
            Wms.Start(port);
            clsGlobal._addrXML = "http://127.0.0.1:" + port + "/edi/pda/xmlPost";
            clsGlobal._systemID = "WMS";
            clsGlobal._centerCD = "C01";
            clsGlobal._custCD = "CANON";
            clsGlobal._userID = "PDA01";
            clsGlobal._sysdt = DateTime.Today.ToString("yyyyMMdd");
            timer.Tick += Answer;
            timer.Start();
        }

        public void Dispose()
        {
            // The timer is stopped first, so no tick answers a form while the opened screens are
            // being disposed.
            timer.Stop();
            foreach (Form form in opened) form.Dispose();
            Wms.Stop();
        }

        private void Answer(object sender, EventArgs e)
        {
            // This is a snapshot of OpenForms, because closing forms inside the loop would
            // otherwise change the collection being enumerated.
            List<Form> forms = Application.OpenForms.Cast<Form>().ToList();
            // The whole tick is skipped while any frmXML is open. Dialogs opened behind a running
            // server call wait for a later tick.
            if (forms.Any(f => f is frmXML)) return;
            foreach (Form form in forms)
            {
                // handled.Add is false for a form already seen, so each dialog is answered once,
                // even if it is still open on the next tick.
                if (!form.Visible || !form.Modal || form is frmXML || !handled.Add(form)) continue;
                if (form is MessageBox)
                {
                    // Messages keeps the texts in the order the boxes appeared, across the whole
                    // test.
                    Messages.Add(form.Controls["lblMessage"].Text);
                    form.Close();
                }
                else if (form is frmItemSrcResult)
                {
                    ListView list = Get<ListView>(form, "lstRstList");
                    // The sub-item texts of every row are stored before picking, so a test can
                    // check what the picker offered. Rows from successive pickers accumulate in
                    // one list.
                    PickerRows.AddRange(list.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()));
                    // An empty Picks queue acts as -1. A non-negative value is a row index in the
                    // picker's list; for example, 0 selects the first listed row and then presses
                    // select.
                    int pick = Picks.Count > 0 ? Picks.Dequeue() : -1;
                    if (pick >= 0)
                    {
                        list.Items[pick].Selected = true;
                        Call(form, "btnSelect_Click", null, EventArgs.Empty);
                    }
                    else
                    {
                        Call(form, "btnExit_Click", null, EventArgs.Empty);
                    }
                }
                else
                {
                    // Run outside this tick, so that the dialogs OnDialog opens are answered too.
                    Form dialog = form;
                    form.BeginInvoke(new Action(() => OnDialog(dialog)));
                }
            }
        }

        /// <summary>Creates the screen as the menu does and shows it.</summary>
        protected T Open<T>() where T : Form, new()
        {
            T form = new T();
            opened.Add(form);
            form.Show();
            // DoEvents lets pending messages such as Load and Shown run before the test goes on.
            Application.DoEvents();
            return form;
        }

        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly;

        protected static T Get<T>(object form, string field)
        {
            // DeclaredOnly finds only members declared on that exact type, so the loop climbs
            // BaseType until the name is found. A name on no type ends in an exception once
            // BaseType gives null.
            for (Type type = form.GetType(); ; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, Members);
                if (info != null) return (T)info.GetValue(form);
            }
        }

        protected static object Call(object form, string method, params object[] args)
        {
            for (Type type = form.GetType(); ; type = type.BaseType)
            {
                MethodInfo info = type.GetMethod(method, Members);
                if (info != null) return info.Invoke(form, args);
            }
        }

        protected static string Text(Form form, string field)
        {
            return Get<Control>(form, field).Text;
        }

        protected static void Type(Form form, string field, string text)
        {
            Get<Control>(form, field).Text = text;
        }

        /// <summary>Types text into a box and presses Enter there: box_KeyDown or box_KeyPress (or
        /// the handler named), whichever the screen has, with the box as sender.</summary>
        protected static void Enter(Form form, string box, string text, string handler = null)
        {
            Control control = Get<Control>(form, box);
            control.Text = text;
            // The handler name defaults to the box name plus _KeyDown, and falls back to _KeyPress
            // when the screen has no KeyDown handler.
            MethodInfo info = form.GetType().GetMethod(handler ?? box + "_KeyDown", Members)
                           ?? form.GetType().GetMethod(box + "_KeyPress", Members);
            // The type of the handler's second parameter decides the event args: KeyEventArgs with
            // Enter, or KeyPressEventArgs with a carriage return.
            bool keyDown = info.GetParameters()[1].ParameterType == typeof(KeyEventArgs);
            info.Invoke(form, new object[] { control, keyDown ? (object)new KeyEventArgs(Keys.Enter) : new KeyPressEventArgs('\r') });
        }

        /// <summary>Presses one key in a box whose KeyPress handler checks it.</summary>
        protected static KeyPressEventArgs Press(Form form, string box, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            form.GetType().GetMethod(box + "_KeyPress", Members).Invoke(form, new object[] { Get<Control>(form, box), e });
            return e;
        }

        /// <summary>Taps row i of a list, as the screen's SelectedIndexChanged reads it.</summary>
        protected static void Choose(Form form, string list, int i)
        {
            ListView view = Get<ListView>(form, list);
            // Focused is set before Selected, so the focused item is already in place when
            // selecting raises SelectedIndexChanged.
            view.Items[i].Focused = true;
            view.Items[i].Selected = true;
        }

        protected static void Click(Form form, string button)
        {
            // The button control itself is passed as sender, as a real click would pass it.
            Call(form, button + "_Click", Get<Control>(form, button), EventArgs.Empty);
        }

        /// <summary>The rows of a table in the stand-in that match all the given column values.</summary>
        protected List<Row> Rows(string table, params string[] columnValues)
        {
            // columnValues are name and value pairs. For example, "LOC_CD", "A1", "ITEM_CD", "X"
            // keeps rows whose LOC_CD is exactly "A1" and whose ITEM_CD is exactly "X".
            return Wms.Data[table].Where(r =>
            {
                for (int i = 0; i < columnValues.Length; i += 2)
                {
                    if (r[columnValues[i]] != columnValues[i + 1]) return false;
                }
                return true;
            }).ToList();
        }

        protected int StockQty(string loc, string itemCd)
        {
            // QTY is summed over all matching stock rows, so several rows for one location and
            // item give their total, and no rows give 0.
            return Rows("STOCK", "LOC_CD", loc, "ITEM_CD", itemCd).Sum(r => r.Int("QTY"));
        }

        protected static string Today
        {
            get { return DateTime.Today.ToString("yyyyMMdd"); }
        }
    }
}
