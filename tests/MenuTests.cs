using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TORRERIX.Common;
using Xunit;

namespace TORRERIX.Tests
{
    public class MenuTests : Ui
    {
        [Fact]
        public void Start_reads_WMS_PDA_ini_into_clsGlobal()
        {
            clsGlobal._sysdt = "";
            typeof(frmMenu).Assembly.GetType("TORRERIX.Program").GetMethod("funReadIni", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            Assert.Equal(new[] { "http://127.0.0.1:18089/edi/pda/xmlPost", "WMS", "C01", "CANON", "PDA01", DateTime.Today.ToString("yyyyMMdd") },
                         new[] { clsGlobal._addrXML, clsGlobal._systemID, clsGlobal._centerCD, clsGlobal._custCD, clsGlobal._userID, clsGlobal._sysdt });
        }

        [Fact]
        public void Menu_opens_every_screen_and_each_closes_with_its_button()
        {
            frmMenu menu = Open<frmMenu>();
            List<string> screens = new List<string>();
            OnDialog = dialog =>
            {
                screens.Add(dialog.Text);
                Click(dialog, "btnExit");
            };
            foreach (Button button in menu.Controls.OfType<Button>().Where(b => b.Name.StartsWith("btnMenu")).OrderBy(b => b.TabIndex))
            {
                button.PerformClick();
            }
            Assert.Equal(new[] { "입고검수", "반품입고", "적치", "생산재입고", "frmOut30101I00", "상차검수", "출고검수", "기번관리",
                                 "재고이동일괄", "적치", "수시보충", "재고이동", "상품정보변경", "상품별로케이션조회", "상품정보조회", "상품별재고조회" }, screens);
            Assert.Empty(Messages);
        }
    }
}
