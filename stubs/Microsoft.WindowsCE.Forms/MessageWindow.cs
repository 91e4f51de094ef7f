// Stand-in for the Compact Framework's Microsoft.WindowsCE.Forms (MessageWindow and Message), with
// only what DalvaRel uses. As on Windows CE, a message posted to a MessageWindow's Hwnd reaches its
// WndProc: the window registers its procedure with the coredll stand-in, whose PostMessageW hands
// the message to it.
using System;
using System.Runtime.InteropServices;

namespace Microsoft.WindowsCE.Forms
{
    public struct Message
    {
        public IntPtr HWnd;
        public int Msg;
        public IntPtr WParam;
        public IntPtr LParam;
    }

    public class MessageWindow : IDisposable
    {
        private delegate void WndProcCallback(int msg, IntPtr wParam, IntPtr lParam);

        [DllImport("coredll.dll")]
        private static extern IntPtr RegisterMessageWindow(WndProcCallback proc);

        [DllImport("coredll.dll")]
        private static extern void UnregisterMessageWindow(IntPtr hWnd);

        // Kept here so that the delegate that native code calls is not collected.
        private readonly WndProcCallback proc;
        private IntPtr hwnd;

        public MessageWindow()
        {
            proc = Receive;
            hwnd = RegisterMessageWindow(proc);
        }

        public IntPtr Hwnd
        {
            get { return hwnd; }
        }

        private void Receive(int msg, IntPtr wParam, IntPtr lParam)
        {
            Message m = new Message();
            m.HWnd = hwnd;
            m.Msg = msg;
            m.WParam = wParam;
            m.LParam = lParam;
            WndProc(ref m);
        }

        protected virtual void WndProc(ref Message m)
        {
        }

        public void Dispose()
        {
            if (hwnd != IntPtr.Zero)
            {
                UnregisterMessageWindow(hwnd);
                hwnd = IntPtr.Zero;
            }
        }
    }
}
