/*
 * Checks the framework under the voucher window through App, which starts the program's own Main
 * with the argument "QC4" against a rebuilt database and answers its dialogs. The framework parts
 * checked are login, the texts the form shows, the menu, lookup boxes, the splitting of search
 * tags and user rights. Each test except the GetWordNum one makes a new App and does its checks in
 * the job given to Run, which runs once the voucher window has loaded and closes it afterwards.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FA.Form;
using FA.Form.Control;
using FA.Global;
using Xunit;
using vl = voucherlib.voucherlib;

namespace POCTDGNCCDK.Tests
{
    /// <summary>The FA framework under the voucher window: login, texts, menu, lookups, rights.</summary>
    public class FrameworkTests
    {
        [Fact]
        public void Login_WrongPasswordSaysSoAndAsksAgain_CancelEndsTheProgram_PasswordsAreNotPlainMd5()
        {
            // The wrong password fails the first login, and App holds no further login, so the
            // second login dialog is cancelled; the program is expected to end there, before any
            // voucher window, which leaves Window null.
            App app = new App("admin", "wrong");
            app.Run(window => { }, "QC4");
            // Only the wrong-login message is expected, answered by its default button since no
            // answers are queued.
            Assert.Equal(new[] { "Sai tên người dùng hoặc mật khẩu." }, app.Messages);
            Assert.Null(app.Window);
            // The database computes the plain MD5 of 'admin' itself, so the stored password must
            // be in some other form.
            Assert.NotEqual(App.Sql("SELECT md5('admin')"), App.Sql("SELECT password FROM users WHERE name = 'admin'"));
        }

        [Fact]
        public void TaggedControls_ShowTheirMessages_AndTheScoreComboListsM01()
        {
            new App().Run(window =>
            {
                Assert.Equal("Đánh giá nhà cung cấp định kỳ", window.Text);
                Assert.Equal("Nhà cung cấp", App.Find<Control>(window, "faLabel10").Text);
                Assert.Equal("Chi tiết", App.Find<Control>(window, "tabpagePh_page0").Text);
                FACombo score = App.Find<FACombo>(window, "txtdiem");
                // The score combo must list 1 to 5 in this order and show 5 with its caption on a
                // fresh window.
                Assert.Equal(new[] { "1", "2", "3", "4", "5" }, score.List.Select(item => item.Value));
                Assert.Equal("5 - Rất tốt", score.Text);
            }, "QC4");
        }

        [Fact]
        public void Menu_HasFifteenEntries_EnabledByTheModeAndPosition()
        {
            new App().Run(window =>
            {
                // Reads Enabled from the fifteen tool bar buttons, in App.Click's order: New,
                // Copy, Edit, Delete, Save, Cancel, Search, a gap, Print, a gap, First, Previous,
                // Next, Last, Exit.
                Func<bool[]> state = () => vl.vlib.ToolBarButtons.Select(b => b.Enabled).ToArray();
                Assert.Equal(15, vl.vlib.MenuItems.Length);
                // On opening, Copy, Save, Cancel, Print, Next and Last are off; Next and Last
                // being off while First and Previous are on places the window on the last voucher.
                Assert.Equal(new[] { true, false, true, true, false, false, true, true, false, true, true, true, false, false, true }, state());
                App.Click("First");
                // After First, the four navigation entries flip: First and Previous go off, Next
                // and Last come on.
                Assert.Equal(new[] { false, false, true, true }, state().Skip(10).Take(4));
                App.Click("New");
                // In New mode only Save and Cancel of the first seven stay on; Cancel afterwards
                // leaves the new voucher unsaved.
                Assert.Equal(new[] { false, false, false, false, true, true, false }, state().Take(7));
                Assert.Equal(state(), vl.vlib.MenuItems.Select(m => m.Enabled));
                App.Click("Cancel");
            }, "QC4");
        }

        [Fact]
        public void Lookup_ExactCodeFillsTheName_OtherwiseTheListOpens_EnterPicks_EscKeepsWhatWasTyped()
        {
            App app = new App();
            app.Run(window =>
            {
                App.Click("Edit");
                Control supplier = App.Find<Control>(window, "txtma_kh");
                // Lower-case 'ncc02' is an exact code, so no list opens: the header row stores it
                // upper-cased and the name box fills in.
                App.Type(supplier, "ncc02");
                Assert.Equal("NCC02", Public.Get_String(vl.drvPh["ma_kh"]));
                Assert.Equal("Công ty CP Bao bì Sài Gòn", App.Find<Control>(window, "txtten_kh").Text);

                string[] listed = null;
                // 'NCC' is not an exact staff code, so the list opens; the handler records the
                // first column, moves to the second row and sends Enter to the grid to pick it.
                app.OnDialog = form =>
                {
                    FAGrid grid = ((frmList)form).grid;
                    listed = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray();
                    grid.CurrentCell = grid.Rows[1].Cells[0];
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new KeyEventArgs(Keys.Enter) });
                };
                App.Type(App.Find<Control>(window, "txtma_nv"), "NCC");
                Assert.Equal(new[] { "NV01", "NV02" }, listed);
                Assert.Equal("Trần Thị Bình", App.Find<Control>(window, "txtten_nv").Text);

                // Escape closes the list without a pick, so the typed 'VT' stays in the code box.
                app.OnDialog = form => typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new KeyEventArgs(Keys.Escape) });
                App.Type(App.Find<Control>(window, "txtma_vt"), "VT");
                Assert.Equal("VT", App.Find<Control>(window, "txtma_vt").Text);
                Assert.Equal("Sơn chống gỉ", App.Find<Control>(window, "txtten_vt").Text);
            }, "QC4");
        }

        [Fact]
        public void GetWordNum_TakesTheSQLPartOfTheSearchTags()
        {
            // Parts are counted from 1 between '#' signs; the expectations show that leading and
            // repeated signs make no empty parts and that a part past the end gives an empty
            // string.
            Assert.Equal(" AND so_ct LIKE '%{0}'", Strings.GetWordNum("Master# AND so_ct LIKE '%{0}'#", 2, '#'));
            Assert.Equal("Master", Strings.GetWordNum("##Master## AND x#", 1, '#'));
            Assert.Equal(" AND x", Strings.GetWordNum("##Master## AND x#", 2, '#'));
            Assert.Equal("", Strings.GetWordNum("#L=001#", 2, '#'));
        }

        [Fact]
        public void Rights_AdminHasAllRightsAndUnits_PlainUserOnlyHisOwn()
        {
            // The plain user lacks the read right, has edit, and sees only the unit CTY.
            new App("user", "user").Run(window =>
            {
                Assert.False(Security.CheckRights("read"));
                Assert.True(Security.CheckRights("edit"));
                Assert.Equal("CTY", SmRightsLib.VoucherRights.GetBranchRights());
                // Logging in as admin inside the same run changes the current rights: read is
                // granted and the branch list becomes "CN1,CTY"; a wrong password gives false.
                Assert.True(Security.Login("admin", "admin"));
                Assert.True(Security.CheckRights("read"));
                Assert.Equal("CN1,CTY", SmRightsLib.VoucherRights.GetBranchRights());
                Assert.False(Security.Login("admin", "user"));
            }, "QC4");
        }
    }
}
