using System;

namespace DalvaRel
{
    /// <summary>
    /// 스캔 이벤트 핸들러의 매개변수
    /// </summary>
    public class ScannerDataArgs : EventArgs
    {
        // 바코드 대입
        private string stScanData;
        // 바코드 타입 대입
        private string stScanType;

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="stScanData">바코드</param>
        /// <param name="stScanType">바코드 타입</param>
        public ScannerDataArgs(string stScanData, string stScanType)
        {
            // Both values are stored as given, so handlers may receive null or empty strings; this
            // class never checks or trims them.
            this.stScanData = stScanData;
            this.stScanType = stScanType;
        }

        /// <summary>
        /// 바코드 읽기
        /// </summary>
        public string ScanData
        {
            // Read-only after construction, so a handler cannot alter what later handlers of the
            // same event see.
            get { return stScanData; }
        }

        /// <summary>
        /// 바코드 타입 읽기
        /// </summary>
        public string ScanType
        {
            get { return stScanType; }
        }
    }
}
