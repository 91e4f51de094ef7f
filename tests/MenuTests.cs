/*
 * Checks the startup and menu plumbing: the private startup routine that fills clsGlobal from the
 * ini file, and the CIniEx reader reached through reflection. It also checks that each menu button
 * opens a screen that closes again through its own exit button without raising any message.
 */
using System;
using System.Collections.Generic;
using System.IO;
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
            // The value is cleared first, so the assertion shows that the routine sets today's
            // yyyyMMdd itself.
            clsGlobal._sysdt = "";
            // funReadIni is static and non-public, so it is found through reflection and invoked
            // with no target and no arguments.
            typeof(frmMenu).Assembly.GetType("TORRERIX.Program").GetMethod("funReadIni", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            Assert.Equal(new[] { "http://127.0.0.1:18089/edi/pda/xmlPost", "WMS", "C01", "CANON", "PDA01", DateTime.Today.ToString("yyyyMMdd") },
                         new[] { clsGlobal._addrXML, clsGlobal._systemID, clsGlobal._centerCD, clsGlobal._custCD, clsGlobal._userID, clsGlobal._sysdt });
        }

        [Fact]
        public void CIniEx_keys_before_a_header_and_changed_values_survive_opening_another_file()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string a = Path.Combine(dir, "a.ini"), b = Path.Combine(dir, "b.ini");
            // TOP=1 sits before any header, so it is read with the one-argument GetValue.
            File.WriteAllLines(a, new[] { "TOP=1", "[WMS]", "USER_ID=PDA01" });
            File.WriteAllLines(b, new[] { "[WMS]", "A=1", "[]", "B=2" });
            Type type = typeof(frmMenu).Assembly.GetType("TORRERIX.Common.CIniEx");
            object ini = Activator.CreateInstance(type);
            // The overload is chosen from the runtime types of the arguments, so every argument
            // must be non-null. GetValue(string) and GetValue(string, string, string) are told
            // apart by their argument count.
            Func<string, object[], object> call = (name, args) => type.GetMethod(name, args.Select(x => x.GetType()).ToArray()).Invoke(ini, args);

            call("Open", new object[] { a });
            Assert.Equal("1", call("GetValue", new object[] { "TOP" }));
            // The value is changed here, and the later reopen of a.ini still shows PDA02, so the
            // change survives opening b.ini.
            call("SetValue", new object[] { "WMS", "USER_ID", "PDA02" });
            call("Open", new object[] { b });
            call("SetValue", new object[] { "WMS", "A", "3" });
            call("Open", new object[] { a });
            Assert.Equal(new[] { "1", "PDA02" }, new[] { call("GetValue", new object[] { "TOP" }), call("GetValue", new object[] { "WMS", "USER_ID", "" }) });
            call("Open", new object[] { b });
            // The empty header [] makes a section named "", so B is found there and the default
            // "none" is not used.
            Assert.Equal(new[] { "3", "2" }, new[] { call("GetValue", new object[] { "WMS", "A", "" }), call("GetValue", new object[] { "", "B", "none" }) });
            Directory.Delete(dir, true);
        }

        [Fact]
        public void Menu_opens_every_screen_and_each_closes_with_its_button()
        {
            frmMenu menu = Open<frmMenu>();
            List<string> screens = new List<string>();
            // Each screen opens as a dialog; its title is recorded, and btnExit closes it so the
            // next button can run.
            OnDialog = dialog =>
            {
                screens.Add(dialog.Text);
                Click(dialog, "btnExit");
            };
            // Only buttons named btnMenu... are pressed, in tab order, which fixes the expected
            // title order. One screen keeps its form name as its title, and 적치 appears twice.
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
