using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms;

namespace DalvaRel
{
    /// <summary>
    /// 스캐너 제어
    /// </summary>
    public class ScannerControl
    {
        #region DLL Import
        // 스캐너 열기
        [DllImport("M3CpSSLib.dll")]
        private static extern bool KScanOpen(IntPtr hWnd);

        // 스캐너 닫기
        [DllImport("M3CpSSLib.dll")]
        private static extern bool KScanClose();

        // 읽기 시작
        [DllImport("M3CpSSLib.dll")]
        private static extern bool KScanRead();

        // 읽기 종료
        [DllImport("M3CpSSLib.dll")]
        private static extern bool KScanReadCancel();

        // 바코드 유형 설정 확인
        [DllImport("M3CpSSLib.dll")]
        private static extern bool KScanGetBarCodeType(ulong codeType);

        // 바코드 유형 설정 지정
        [DllImport("M3CpSSLib.dll")]
        private static extern bool KScanSetBarCodeType(ulong codeType, bool bEnable);

        // 스캔 Attribute 설정 지시
        [DllImport("M3CpSSLib.dll")]
        private static extern bool KScanSetScanOption(ulong option);

        // 스캔 Attribute 설정 확인
        [DllImport("M3CpSSLib.dll")]
        private static extern ulong KScanGetScanOption();

        // 스캔 데이터 얻기
        [DllImport("M3CpSSLib.dll")]
        private static extern void KScanGetScanDataByte(byte[] sBarData, byte[] sBarType);

        // 스캔 버전 
        [DllImport("M3CpSSLib.dll")]
        private static extern void KScanGetRevision(byte[] byrevision);

        // 스캔 속성 설정 지시 (MCPScanOption)
        [DllImport("M3CpSSLib.dll")]
        private static extern void KScanSetScan_Option(ref MCPScanOption option);

        // 스캔 속성 설정 확인 (MCPScanOption)
        [DllImport("M3CpSSLib.dll")]
        private static extern void KScanGetScan_Option(out MCPScanOption option);

        // 바코드 유형 설정 확인 (MCPBarCodeType)
        [DllImport("M3CpSSLib.dll")]
        private static extern void KScanGetBarCode_Type(out MCPBarCodeType barcode);

        // 바코드 유형 설정 지시 (MCPBarCodeType)
        [DllImport("M3CpSSLib.dll")]
        private static extern void KScanSetBarCode_Type(ref MCPBarCodeType barcode);

        // 사운드 연결
        [DllImport("coredll.dll", SetLastError = true)]
        static extern bool PlaySound(string szSound, IntPtr hMod, int flags);
        #endregion

        // 에러 없음 코드
        public const int ERROR_NONE = 0;

        // 전원 에러 코드
        public const int POWER_ON_ERROR = -1;

        // 스캐너 포트 열기 에러 코드
        public const int PORT_OPEN_ERROR = -3;

        // 메세지 처리자
        private ScanMessageWindow scanMessageWindow;

        // 동기 모드 여부
        public bool bSyncMode = false;

        // 스캐너 이벤트 핸들러 대리자
        private ScannerDataDelegate scannerDataHandlerDelegate;

        /// <summary>
        /// 바코드 스캔 데이터 이벤트
        /// </summary>
        public event ScannerDataDelegate ScannerDataEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(
            System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // The accessors are synchronized so adding or removing handlers from another
                // thread cannot lose a concurrent subscription.
                scannerDataHandlerDelegate += value;
            }

            [System.Runtime.CompilerServices.MethodImpl(
              System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                scannerDataHandlerDelegate -= value;
            }
        }

        /// <summary>
        /// 새 스캔 데이터가 메세지 처리자에서 수신 되었을 때
        /// 호출되는 함수
        /// </summary>
        /// <param name="nBardata">바코드 </param>
        /// <param name="nBarType">바코드 유형</param>
        public void OnScanDataMsg(int nBardata, int nBarType)
        {
            string stScanData;
            string stScanType;

            // The native call fills caller-owned buffers, so they must be at least as large as
            // anything it writes: 2048 bytes for data, 128 for the type.
            byte[] szScanData = new byte[2048];
            byte[] szScanType = new byte[128];

            // 스캔 데이터, 타입 읽기
            KScanGetScanDataByte(szScanData, szScanType);

            // byte to string
            stScanData = System.Text.Encoding.Default.GetString(szScanData, 0, nBardata);
            // The lengths come from the window message's WParam and LParam; a length above the
            // buffer size or below zero makes GetString throw here.
            stScanType = System.Text.Encoding.Default.GetString(szScanType, 0, nBarType);

            ScannerDataArgs e = new ScannerDataArgs(stScanData, stScanType);

            // Handlers run synchronously on the thread that pumps the message window, so a slow
            // handler delays the next scan message.
            if (scannerDataHandlerDelegate != null)
            {
                // 이벤트 호출
                scannerDataHandlerDelegate(this, e);
            }
        }

        /// <summary>
        /// 스캐너 열기
        /// </summary>
        /// <returns></returns>
        public bool ScanOpen()
        {
            // The native library posts WM_SCAN_DATA and hotkey messages to this window, so it must
            // exist before opening; the constructor guarantees that.
            return KScanOpen(scanMessageWindow.Hwnd);
        }

        /// <summary>
        /// 스캐너 닫기
        /// </summary>
        /// <returns></returns>
        public bool ScanClose()
        {
            return KScanClose();
        }

        /// <summary>
        /// 읽기 시작
        /// </summary>
        /// <returns></returns>
        public bool ScanRead()
        {
            return KScanRead();
        }

        /// <summary>
        /// 읽기 종료
        /// </summary>
        /// <returns></returns>
        public bool ScanReadCancel()
        {
            return KScanReadCancel();
        }

        /// <summary>
        /// 스캔 버전 불러오기
        /// </summary>
        /// <returns></returns>
        public string ScanGetRevision()
        {
            string strVersion;
            byte[] byVersion = new byte[2048];

            KScanGetRevision(byVersion);
            // The text ends at the first null; the rest of the buffer is not part of it.
            strVersion = System.Text.Encoding.Default.GetString(byVersion, 0, byVersion.Length).Split('\0')[0];

            return strVersion;
        }

        public void SetScan_Option(ref MCPScanOption pSO)
        {
            KScanSetScan_Option(ref pSO);
        }

        public void GetScan_Option(out MCPScanOption pSO)
        {
            KScanGetScan_Option(out pSO);
        }

        public void GetBarCode_Type(out MCPBarCodeType pBCT)
        {
            KScanGetBarCode_Type(out pBCT);
        }

        public void SetBarCode_Type(ref MCPBarCodeType pBCT)
        {
            KScanSetBarCode_Type(ref pBCT);
        }

        public void PlaySound(bool bsound, string sndPath)
        {
            if (false == bsound)
            {
                if (0 == sndPath.Length)
                {
                    // With an empty path the default system alarm is played; a null path throws at
                    // the Length check. The sound plays only when bsound is false.
                    PlaySound(@"\Windows\alarm1.wav", IntPtr.Zero, 1);
                }
                else
                {
                    // Flag 1 asks PlaySound to return at once and play in the background.
                    PlaySound(sndPath, IntPtr.Zero, 1);
                }
            }
        }

        public ScannerControl()
        {
            // The message window is created here and holds a reference back to this object, so
            // scan messages can reach OnScanDataMsg.
            scanMessageWindow = new ScanMessageWindow(this);
        }
    }
}
