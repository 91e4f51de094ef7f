namespace DalvaRel
{
    /// <summary>
    /// 바코드 스캔 데이터 발생시 콜백
    /// </summary>
    /// <param name="sender">이벤트를 발생시킨 객체</param>
    /// <param name="e">이벤트의 매개변수</param>
    public delegate void ScannerDataDelegate(object sender, ScannerDataArgs e);
}
