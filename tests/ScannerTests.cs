/*
 * Runs ScannerControl end to end, with its scans taken from a temporary input file named by
 * M3SCAN_INPUT; each line holds the data and its type, separated by a tab. The constructor writes
 * that file and sets the variable before building and opening the scanner. It then subscribes a
 * handler that stores the last event arguments and signals an AutoResetEvent, which the tests wait
 * on with time limits. Reads start either from ScanRead or from the hot-key message posted to the
 * scanner's private message window.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using DalvaRel;
using Xunit;

namespace TORRERIX.Tests
{
    /// <summary>DalvaRel's ScannerControl as a caller uses it, on the device stand-ins; the scans
    /// come from the input file that M3SCAN_INPUT names.</summary>
    public class ScannerTests : IDisposable
    {
        /// <summary>
        /// Posts a window message straight to the scanner's window handle.
        /// </summary>
        [DllImport("coredll.dll")]
        private static extern int PostMessageW(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        private readonly string input = Path.GetTempFileName();
        private readonly ScannerControl scanner;
        private readonly AutoResetEvent scanned = new AutoResetEvent(false);
        private ScannerDataArgs last;

        public ScannerTests()
        {
            // The blank middle line gives a read that raises no event.
            File.WriteAllText(input, "8801000001011\tEAN-13\n\nABC-123\tCODE 128\n");
            // The variable is set before the ScannerControl is constructed and opened.
            Environment.SetEnvironmentVariable("M3SCAN_INPUT", input);
            scanner = new ScannerControl();
            scanner.ScannerDataEvent += (sender, e) => { last = e; scanned.Set(); };
            // Every test starts from an opened scanner.
            Assert.True(scanner.ScanOpen());
        }

        public void Dispose()
        {
            scanner.ScanClose();
            File.Delete(input);
        }

        private void ScanKey(int keyState)
        {
            // The message window is a private field, so it is read through reflection.
            object window = typeof(ScannerControl).GetField("scanMessageWindow", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(scanner);
            // keyState travels in lParam; 0 starts a read and 4096 ends it, as the second test
            // shows.
            PostMessageW(((ScanMessageWindow)window).Hwnd, ScanMessageWindow.WM_HOTKEY, IntPtr.Zero, (IntPtr)keyState);
        }

        [Fact]
        public void Each_scan_arrives_as_the_event_with_its_data_and_type()
        {
            Assert.True(scanner.ScanRead());
            Assert.True(scanned.WaitOne(2000));
            Assert.Equal("8801000001011", last.ScanData);
            Assert.Equal("EAN-13", last.ScanType);

            Assert.True(scanner.ScanRead());
            // The blank line is read, and no event arrives within 500 ms.
            Assert.False(scanned.WaitOne(500));
            Assert.True(scanner.ScanRead());
            Assert.True(scanned.WaitOne(2000));
            Assert.Equal("ABC-123", last.ScanData);
            Assert.Equal("CODE 128", last.ScanType);
            // Once the file is exhausted, ScanRead returns false.
            Assert.False(scanner.ScanRead());
        }

        [Fact]
        public void Scan_key_press_reads_and_release_cancels_unless_sync_mode()
        {
            ScanKey(0);
            Assert.True(scanned.WaitOne(2000));
            // Releasing the key after the event leaves the received data as it was.
            ScanKey(4096);
            Assert.Equal("8801000001011", last.ScanData);

            ScanKey(0);
            // Pressed and released at once, the read is cancelled and no event comes.
            ScanKey(4096);
            Assert.False(scanned.WaitOne(500));

            // In sync mode the release no longer cancels the read, so the next line, ABC-123,
            // arrives.
            scanner.bSyncMode = true;
            ScanKey(0);
            ScanKey(4096);
            Assert.True(scanned.WaitOne(2000));
            Assert.Equal("ABC-123", last.ScanData);
        }

        [Fact]
        public void Revision_options_and_barcode_types_read_back()
        {
            Assert.StartsWith("M3CpSSLib", scanner.ScanGetRevision());

            // The options that are set read back equal, field by field.
            MCPScanOption option = new MCPScanOption(50, 2, 3, 1, 1, 0);
            scanner.SetScan_Option(ref option);
            MCPScanOption read;
            scanner.GetScan_Option(out read);
            Assert.Equal(option, read);

            MCPBarCodeType types;
            scanner.GetBarCode_Type(out types);
            types.code39 = false;
            types.ch2of5 = true;
            scanner.SetBarCode_Type(ref types);
            MCPBarCodeType readTypes;
            scanner.GetBarCode_Type(out readTypes);
            Assert.Equal(types, readTypes);
            Assert.True(readTypes.ch2of5);
            // upca was left unchanged, so it still reads true.
            Assert.True(readTypes.upca);
        }
    }
}
