using System;
using TORRERIX.Common;

namespace TORRERIX.Inb
{
    /// <summary>
    /// 입고검수 내역: 작업번호에 기록된 검수 (상품코드, 상품명, 검수수량, 생산일자) 목록입니다.
    /// </summary>
    public class frmInb30103S00 : frmItemSrcResult
    {
        public frmInb30103S00(string[,] data, int count, int fields) : base(data, count, fields)
        {
            SetTitles("검수내역", "상품코드", "상품명", "수량", "생산일자");
        }
    }
}
