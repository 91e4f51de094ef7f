namespace DalvaRel
{
    /// <summary>
    /// 심벌 타입 구조체
    /// </summary>
    public struct MCPBarCodeType
    {
        //! @brief 사용할 심볼을 지정
        /*! 사용시(권장값)      : True
         *  사용하지 않을 때    : False
         */

        //! @brief 유니버설 상품 코드(UPC-A)를 사용하는지 여부
        public bool upca;

        //! @brief 유니버설 상품 코드(UPC-E)를 사용하는지 여부
        public bool upce;

        //! @brief 유니버설 상품 코드(UPC-E1)를 사용하는지 여부
        public bool upce1;

        //! @brief 유러피안 상품 코드(EAN-8)를 사용하는지 여부
        public bool ean8;

        //! @brief 유러피안 상품 코드(EAN-13)를 사용하는지 여부
        public bool ean13;

        //! @brief Bookland EAN 코드를 사용하는지 여부
        public bool bookland_ean;

        //! @brief 쿠폰 코드(Coupon Code)를 사용하는지 여부
        public bool coupon;

        //! @brief CODE 128 심볼을 사용하는지 여부
        public bool code128;

        //! @brief UCC/EAN 128 심볼을 사용하는지 여부
        public bool ucc_ean128;

        //! @brief ISBT 128 심볼을 사용하는지 여부
        public bool isbt_128;

        //! @brief CODE 39 심볼을 사용하는지 여부
        public bool code39;

        //! @brief Trioptic CODE 39 심볼을 사용하는지 여부
        public bool trioptic39;

        //! @brief CODE 93 심볼을 사용하는지 여부
        public bool code93;

        //! @brief Interleaved 2 of 5 심볼을 사용하는지 여부
        public bool i2of5;

        //! @brief Discrete 2 of 5 심볼을 사용하는지 여부.
        public bool dis2of5;

        //! @brief CODABAR 심볼을 사용하는지 여부
        public bool codabar;

        //! @brief MSI/Plessey 심볼을 사용하는지 여부
        public bool msi_plessey;

        //! @brief CODE 11 심볼을 사용하는지 여부
        public bool code11;

        //! @brief Chinese 2 of 5 심볼을 사용하는지 여부.
        public bool ch2of5;

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="upca"></param>
        /// <param name="upce"></param>
        /// <param name="upce1"></param>
        /// <param name="ean8"></param>
        /// <param name="ean13"></param>
        /// <param name="bookland_ean"></param>
        /// <param name="coupon"></param>
        /// <param name="code128"></param>
        /// <param name="ucc_ean128"></param>
        /// <param name="isbt_128"></param>
        /// <param name="code39"></param>
        /// <param name="trioptic39"></param>
        /// <param name="code93"></param>
        /// <param name="i2of5"></param>
        /// <param name="dis2of5"></param>
        /// <param name="codabar"></param>
        /// <param name="msi_plessey"></param>
        /// <param name="code11"></param>
        /// <param name="ch2of5"></param>
        public MCPBarCodeType(bool upca, bool upce, bool upce1, bool ean8,
            bool ean13, bool bookland_ean, bool coupon, bool code128, bool ucc_ean128,
            bool isbt_128, bool code39, bool trioptic39, bool code93, bool i2of5,
            bool dis2of5, bool codabar, bool msi_plessey, bool code11, bool ch2of5)
        {
            // Every flag is copied one to one; the whole struct is passed by ref to the native
            // setter, so field order and count must stay as declared or the native side reads the
            // wrong symbologies.
            this.upca = upca;
            this.upce = upce;
            this.upce1 = upce1;
            this.ean8 = ean8;
            this.ean13 = ean13;
            this.bookland_ean = bookland_ean;
            this.coupon = coupon;
            // A default-constructed struct has every flag false, so a fresh value passed to
            // SetBarCode_Type disables all of these symbologies rather than leaving them
            // unchanged.
            this.code128 = code128;
            this.ucc_ean128 = ucc_ean128;
            this.isbt_128 = isbt_128;
            this.code39 = code39;
            this.trioptic39 = trioptic39;
            this.code93 = code93;
            this.i2of5 = i2of5;
            this.dis2of5 = dis2of5;
            // To change one symbology safely, read the current set with GetBarCode_Type, edit that
            // field, then write the whole struct back.
            this.codabar = codabar;
            this.msi_plessey = msi_plessey;
            this.code11 = code11;
            this.ch2of5 = ch2of5;
        }
    }
}
