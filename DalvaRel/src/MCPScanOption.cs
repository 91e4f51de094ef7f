using System;

namespace DalvaRel
{
    /// <summary>
    /// 스캔 옵션 구조체
    /// </summary>
    public struct MCPScanOption
    {
        //! @brief Laser on time
        public int nmcp_laser_on_time;

        //! @brief Scanning angle
        public int nmcp_scan_angle;

        //! @brief Security level
        public int nmcp_security_levels;

        //! @brief Continuous / Single mode 
        public int nmcp_power_mode;

        //! @brief Serial Synchronize Use / Disable
        public int nmcp_sync;

        //! @brief Scan success sound
        public int nmcp_sound;

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="nmcp_laser_on_time">레이저 켜짐 시간</param>
        /// <param name="nmcp_scan_angle">스캔 각도</param>
        /// <param name="nmcp_security_levels"></param>
        /// <param name="nmcp_power_mode"></param>
        /// <param name="nmcp_sync"></param>
        /// <param name="nmcp_sound"></param>
        public MCPScanOption(int nmcp_laser_on_time, int nmcp_scan_angle, int nmcp_security_levels,
              int nmcp_power_mode, int nmcp_sync, int nmcp_sound)
        {
            // Assignment order here does not matter, but the declared field order does, because
            // the struct is marshalled by ref to the native scan-option calls.
            this.nmcp_laser_on_time = nmcp_laser_on_time;
            this.nmcp_power_mode = nmcp_power_mode;
            this.nmcp_scan_angle = nmcp_scan_angle;
            // The values are passed through unchecked; their valid ranges are whatever the native
            // library accepts.
            this.nmcp_security_levels = nmcp_security_levels;
            this.nmcp_sync = nmcp_sync;
            this.nmcp_sound = nmcp_sound;
        }
    }
}
