using System;
using TORRERIX.Common;

namespace TORRERIX.Inb
{
    /// <summary>
    /// 입고처 선택 (입고검수): 입고처코드, 입고처명 목록에서 한 곳을 고릅니다.
    /// </summary>
    public class frmInb30102S00 : frmItemSrcResult
    {
        public frmInb30102S00(string[,] data, int count, int fields) : base(data, count, fields)
        {
            SetTitles("입고처선택", "입고처코드", "입고처명");
        }
    }
}
