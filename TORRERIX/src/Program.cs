using System;
using System.Windows.Forms;
using TORRERIX.Common;

namespace TORRERIX
{
    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            funReadIni();
            Application.Run(new frmMenu());
        }

        /// <summary>
        /// 실행 파일 옆의 WMS_PDA.ini 에서 서버 주소와 시스템, 센터, 화주, 사용자를 읽고
        /// 작업일자(_sysdt)를 오늘(yyyyMMdd)로 합니다.
        /// </summary>
        internal static void funReadIni()
        {
            CIniEx ini = new CIniEx();
            ini.Open(clsGlobal.INI_INF_NM);
            clsGlobal._addrXML = ini.GetValue("WMS", "ADDR_XML", clsGlobal._addrXML);
            clsGlobal._systemID = ini.GetValue("WMS", "SYSTEM_ID", clsGlobal._systemID);
            clsGlobal._centerCD = ini.GetValue("WMS", "CENTER_CD", clsGlobal._centerCD);
            clsGlobal._custCD = ini.GetValue("WMS", "CUST_CD", clsGlobal._custCD);
            clsGlobal._userID = ini.GetValue("WMS", "USER_ID", clsGlobal._userID);
            clsGlobal._sysdt = DateTime.Now.ToString("yyyyMMdd");
        }
    }
}
