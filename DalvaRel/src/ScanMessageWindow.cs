using System.Windows;
using System.Windows.Forms;

namespace DalvaRel
{
    /// <summary>
    /// 메세지 처리자
    /// </summary>
    public class ScanMessageWindow : Microsoft.WindowsCE.Forms.MessageWindow
    {
        // 메세지 코드
        public const int WM_USER = 0x0400;

        // 스캔 데이터 수신
        public const int WM_SCAN_DATA = (WM_USER + 100);

        // 스캔 동작 관련
        public const int WM_HOTKEY = 0x0312;

        // 스캐너 제어
        private ScannerControl container;

        // 키 조작
        private int wKeyState;

        // 키 처리 여부
        private bool bKeyFlag = true;

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="container">스캐너 제어</param>
        public ScanMessageWindow(ScannerControl container)
        {
            this.container = container;
        }

        /// <summary>
        /// 생성자
        /// </summary>
        public ScanMessageWindow()
        {
        }

        /// <summary>
        /// 메세지 처리
        /// </summary>
        /// <param name="msg">메세지</param>
        protected override void WndProc(ref Microsoft.WindowsCE.Forms.Message msg)
        {
            switch (msg.Msg)
            {
                // The scan key drives reading: a low word of 0 starts a read, and 4096 ends it.
                case WM_HOTKEY:
                    
                    // 키 상태 얻기
                    wKeyState = LoWord((int)msg.LParam);
                    
                    // 동작 시작
                    if (wKeyState == 0 && bKeyFlag == true)
                    {
                        container.ScanRead();
                        // bKeyFlag makes the start and stop pair alternate, so a repeated press
                        // message will not start a second read while one is active.
                        bKeyFlag = false;
                    }

                    // 동작 중지
                    if(wKeyState == 4096 && bKeyFlag == false)
                    {
                        // In sync mode the read is not cancelled on key release, but the flag is
                        // still reset so the next press can start a read.
                        if(false == container.bSyncMode)
                        {
                            container.ScanReadCancel();
                        }
                        bKeyFlag = true;
                    }
                    break;

                // 스캔 데이터가 들어 왔을 경우
                case WM_SCAN_DATA:

                    // 새 스캔 데이터 처리
                    container.OnScanDataMsg((int)msg.WParam, (int)msg.LParam);
                    break;
            }
            // Every message, handled or not, is passed on to the base window procedure.
            base.WndProc(ref msg);
        }

        private static int LoWord(int number)
        {
            return number & 0xFFFF;
        }
    }
}
