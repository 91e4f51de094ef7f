using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.IO;
using System.Reflection;

namespace TORRERIX.Common
{
    /// <summary>
    /// Shared mutable static state read and written by every form; values last for the life of the
    /// process.
    /// </summary>
    public class clsGlobal
    {    
        //Sound 사용을 위한 enum          
        public enum SoundFlags
        {
            /// <summary>
            /// Bit flags passed straight to sndPlaySoundW, so they may be OR-combined; Sync is
            /// zero, meaning only the absence of Async.
            /// </summary>
            Sync = 0x00000000, /* play synchronously (default) */
            Async = 0x00000001, /* play asynchronously */
            NoDefault = 0x00000002, /* silence (!default) if sound not found */
            Memory = 0x00000004, /* pszSound points to a memory file */
            Loop = 0x00000008, /* loop the sound until next sndPlaySound */
            NoStop = 0x00000010, /* don't stop any currently playing sound */
        }

        // Sound 사용을 위한 DllImport 함수
        [DllImport("coredll.dll", EntryPoint = "sndPlaySoundW")]
        public static extern int SndPlaySound(string soundFile, SoundFlags flags);

        // Scanner Hardware Scan을 위한 DllImport 함수
        [DllImport("coredll.dll")]
        public static extern void keybd_event(byte bVk, byte bScan, int dwFlags, ref int dwExtraInfo);

        //	전역변수
        public static string DIR_ROOT = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
        /// <summary>
        /// Absolute device path, not built from DIR_ROOT.
        /// </summary>
        public static string FILE_SCANEMUL = "\\Flash Disk\\Scanner\\ScanEmul.exe";
        /// <summary>
        /// Built from DIR_ROOT at type initialisation, so the ini file is looked up beside the
        /// running assembly.
        /// </summary>
        public static string INI_INF_NM = DIR_ROOT + "\\WMS_PDA.ini";

        public static string _addrXML = "http://apis.wms-server.example/edi/pda/xmlPost";
        public static int _dueTime = 50000;

        public static string _delvType_K = "K";  			// 제품입고
        public static string _delvType_R = "R";  			// 반입입고

        /// <summary>
        /// Crane job codes are two-digit strings; compare them as text with the leading zero kept.
        /// </summary>
        public static string _crainType_1 = "01";  			// 일반
        public static string _crainType_2 = "02";  			// 보충
        public static string _crainType_3 = "03";  			// 신규
        public static string _crainType_4 = "04";  			// 제품입고
        public static string _crainType_5 = "05";          // 제품 반작업

        public static string _userID = "";
        public static string _userPW = "*****";
        public static string _userROLE = "";
        public static string _systemID = "";
        public static string _centerCD = "";
        public static string _custCD = "";

        public static string _sysdt = "";

        /// <summary>
        /// Row index, so 0 is also a valid row.
        /// </summary>
        public static int _RowNumber = 0;                   //List View Row Number
        public static string _RowItemCD = "";

        /// <summary>
        /// Separator between display text and code in combo text; fn_cboCD returns the part after
        /// the first one.
        /// </summary>
        public static char DG = '^';

        public static bool ACTIVE = false;
    }
}
