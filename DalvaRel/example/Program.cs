/*
 * Opens the scanner and prints its revision, then loops while ScanRead returns true. Each pass
 * waits up to one second for the data event handler to print the scan and signal. It closes the
 * scanner and returns 0 when ScanRead returns false, or returns 1 at once if ScanOpen fails.
 */
using System;
using System.Threading;
using DalvaRel;

namespace ScanExample
{
    /// <summary>
    /// 스캐너를 열고 버전을 출력한 뒤, 입력의 스캔마다 ScanData 와 ScanType 을 출력하고 닫는다.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            ScannerControl scanner = new ScannerControl();
            // Auto-reset, so each successful wait consumes exactly one signal from the handler.
            AutoResetEvent scanned = new AutoResetEvent(false);
            scanner.ScannerDataEvent += delegate(object sender, ScannerDataArgs e)
            {
                Console.WriteLine("ScanData: " + e.ScanData + "  ScanType: " + e.ScanType);
                scanned.Set();
            };

            if (!scanner.ScanOpen())
            {
                Console.WriteLine("스캐너를 열 수 없습니다.");
                return 1;
            }
            Console.WriteLine("Revision: " + scanner.ScanGetRevision());

            while (scanner.ScanRead())
            {
                if (!scanned.WaitOne(1000))
                {
                    Console.WriteLine("(읽은 바코드 없음)");
                }
            }

            scanner.ScanClose();
            scanner.PlaySound(false, "");
            return 0;
        }
    }
}
