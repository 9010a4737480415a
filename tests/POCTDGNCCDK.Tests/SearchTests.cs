/*
 * Checks the voucher search dialog, file attachments, the data filter dialog and TrySearch, each
 * through a fresh App showing the QC4 voucher window over the rebuilt database. A test sets
 * App.OnDialog before the action that opens a dialog, because App calls that handler from the
 * message loop for each visible form other than the voucher window, a message box or the login
 * dialog. Inside the handler the test types with App.Type, which also validates the box, and then
 * presses OK or Cancel. Loaded reads back which vouchers the window holds, and All walks a form's
 * whole control tree.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FA.Form.Control;
using FA.Global;
using Xunit;
using vl = voucherlib.voucherlib;

namespace POCTDGNCCDK.Tests
{
    /// <summary>Search, attached files, the filter dialog and TrySearch.</summary>
    public class SearchTests
    {
        private static string[] Loaded()
        {
            // Returns the so_ct number of each row of the first list view, in view order.
            return vl.ListDataViews[0].Cast<System.Data.DataRowView>().Select(row => Public.Get_String(row["so_ct"])).ToArray();
        }

        private static void Type(Form form, string name, string text)
        {
            App.Type(App.Find<Control>(form, name), text);
        }

        private static IEnumerable<Control> All(Control parent)
        {
            // Depth first, each control comes before its own descendants; it finds controls of the
            // system file dialog, which have no names to search by.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        [Fact]
        public void Search_WithFilters_LoadsExactlyTheMatchingVouchersAndBindsThem()
        {
            App app = new App();
            app.Run(window =>
            {
                // The dialog is expected to open on unit CTY, with the unit's name and status '*';
                // the handler clears the unit, asks for numbers 1 to 4 up to 02/12/2026 with
                // status 0, and presses OK.
                app.OnDialog = form =>
                {
                    Assert.Equal("Tìm kiếm chứng từ", form.Text);
                    Assert.Equal("CTY", App.Find<Control>(form, "txtMa_dvcs").Text);
                    Assert.Equal("Công ty Cổ phần Thành Đạt", App.Find<Control>(form, "lblTen_dvcs").Text);
                    FACombo status = App.Find<FACombo>(form, "txtStatus");
                    Assert.Equal("*", status.SelectedValue);
                    Type(form, "txtMa_dvcs", "");
                    Type(form, "txtSo_Ct1", "1");
                    Type(form, "txtSo_Ct2", "4");
                    Type(form, "txtNgay_Lct2", "02/12/2026");
                    status.SelectedValue = "0";
                    App.Find<Button>(form, "cmdOk").PerformClick();
                };
                App.Click("Search");
                // Of the seeded vouchers only 2 and 3 are expected to match; the window shows 3,
                // and Previous moves to 2, whose supplier is NCC02.
                Assert.Equal(new[] { "2", "3" }, Loaded());
                Assert.Equal("3", App.Find<Control>(window, "txtSo_Ct").Text);
                App.Click("Previous");
                Assert.Equal("NCC02", App.Find<Control>(window, "txtma_kh").Text);
            }, "QC4");
        }

        [Fact]
        public void Search_MatchingNothing_ShowsMessage017AndKeepsTheVouchers()
        {
            App app = new App();
            app.Run(window =>
            {
                app.OnDialog = form =>
                {
                    // NCC03 with VT01 matches no voucher; typing VT01 still fills the item name in
                    // the dialog.
                    Type(form, "txtma_kh", "NCC03");
                    Type(form, "txtMa_Vt", "VT01");
                    Assert.Equal("Thép tấm 5 ly", App.Find<Control>(form, "lblten_vt").Text);
                    App.Find<Button>(form, "cmdOk").PerformClick();
                };
                App.Click("Search");
                // The only message is the no-data notice, and the vouchers loaded before stay as
                // they were.
                Assert.Equal(new[] { "Không tìm thấy dữ liệu!" }, app.Messages);
                Assert.Equal(new[] { "1", "2", "3" }, Loaded());
            }, "QC4");
        }

        [Fact]
        public void Search_ByUserWithoutReadRight_IsLockedToOwnVouchers()
        {
            App app = new App("user", "user");
            // Voucher 1 gets creator id 2 before the run, so the result shows which vouchers count
            // as the user's own: 1 and 3 are expected, without 2.
            App.Sql("UPDATE phqc4 SET user_id0 = 2 WHERE stt_rec = 'CTYQC40000001'");
            app.Run(window =>
            {
                app.OnDialog = form =>
                {
                    // Without the read right, the own-vouchers box is locked and set to '1'.
                    Control own = App.Find<Control>(form, "txtLoc_NSD");
                    Assert.False(own.Enabled);
                    Assert.Equal("1", own.Text);
                    App.Find<Button>(form, "cmdOk").PerformClick();
                };
                App.Click("Search");
                Assert.Equal(new[] { "1", "3" }, Loaded());
            }, "QC4");
        }

        [Fact]
        public void AttachFile_InEditModeStoresTheChosenFile_InViewModeDoesNothing_AFailedWriteKeepsTheOldFile()
        {
            // The file is written to the temp folder first so the open-file dialog can be given
            // its full path.
            string file = Path.Combine(Path.GetTempPath(), "bien_ban_danh_gia.txt");
            File.WriteAllText(file, "Biên bản đánh giá");
            App app = new App();
            app.Run(window =>
            {
                int asked = 0;
                app.OnDialog = form =>
                {
                    asked++;
                    // The one editable combo box in the file dialog takes the path; the button
                    // whose text without '&' is Open confirms it, and asked counts the openings.
                    All(form).OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    All(form).OfType<Button>().Single(b => b.Text.Replace("&", "") == "Open").PerformClick();
                };
                Button attach = App.Find<Button>(window, "txtdinh_kem");
                attach.PerformClick();
                // In view mode the attach button must not open the dialog; after Edit one press
                // opens it once.
                Assert.Equal(0, asked);
                App.Click("Edit");
                attach.PerformClick();
                Assert.Equal(1, asked);
                // The chosen file's bytes are written at once, before Save, under the key
                // CTYQC400000031, which is the voucher key CTYQC40000003 with '1' appended; only
                // Save stores the file name on the voucher row.
                Assert.Equal(File.ReadAllBytes(file), App.Sql("SELECT filebin FROM phdgnccfile WHERE stt_rec = 'CTYQC400000031'"));
                Assert.Equal("bien_ban_danh_gia.txt", App.Find<Control>(window, "txtdinh_kem_file").Text);
                App.Click("Save");
                Assert.Equal("bien_ban_danh_gia.txt", App.Sql("SELECT dinh_kem_file FROM phqc4 WHERE stt_rec = 'CTYQC40000003'"));

                // The check constraint makes the database reject a row named khac.txt, so the
                // second attach fails on writing: one message in the whole run is expected, naming
                // the path, with the stored bytes and the shown name unchanged.
                App.Sql("ALTER TABLE phdgnccfile ADD CHECK (filename <> 'khac.txt')");
                // The old bytes are kept before file is pointed at the new name; the handler reads
                // the variable file each time the dialog opens, so it types the new path.
                byte[] stored = File.ReadAllBytes(file);
                file = Path.Combine(Path.GetTempPath(), "khac.txt");
                File.WriteAllText(file, "Khác");
                App.Click("Edit");
                attach.PerformClick();
                Assert.StartsWith("Không thể lưu được file : " + file, Assert.Single(app.Messages));
                Assert.Equal(stored, App.Sql("SELECT filebin FROM phdgnccfile WHERE stt_rec = 'CTYQC400000031'"));
                Assert.Equal("bien_ban_danh_gia.txt", App.Find<Control>(window, "txtdinh_kem_file").Text);
            }, "QC4");
        }

        [Fact]
        public void OpenAttachedFile_WritesTheStoredBytesToATemporaryFileAndOpensIt()
        {
            string saved = Path.Combine(Path.GetTempPath(), "ket_qua.txt");
            // Deleting any earlier copy makes the later read prove that the program wrote the
            // file.
            File.Delete(saved);
            App app = new App();
            // Seeds voucher 3 with a file name and a stored file holding the UTF-8 bytes of 'Điểm
            // 5', under the same key with '1' appended.
            App.Sql("UPDATE phqc4 SET dinh_kem_file = 'ket_qua.txt' WHERE stt_rec = 'CTYQC40000003';" +
                "INSERT INTO phdgnccfile VALUES ('CTYQC400000031', 'ket_qua.txt', convert_to('Điểm 5', 'UTF8'))");
            app.Run(window =>
            {
                Control name = App.Find<Control>(window, "txtdinh_kem_file");
                // Invoking OnClick acts as a click on the name, so the bytes must land in the temp
                // folder under the stored name. Opening may fail, so any message must be the
                // cannot-open error for that path, and no message is accepted too.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(name, new object[] { EventArgs.Empty });
                Assert.Equal("Điểm 5", File.ReadAllText(saved));
                Assert.All(app.Messages, message => Assert.StartsWith("Không thể mở được file : " + saved, message));
            }, "QC4");
        }

        [Fact]
        public void FilterDialog_OpensWithTheStoredValues_OkStoresThem_CancelStoresNothing()
        {
            App app = new App();
            app.Run(window =>
            {
                // The filter values live in static fields of the voucher class, and the dialog is
                // expected to show them. Its dates are expected to run from the first of this
                // month to today; on the 17th, AddDays(1 - 17) goes back 16 days to the 1st.
                voucher.voucher.ma_ncc_loc = "NCC01";
                voucher.voucher.so_dh_loc = "DH01";
                voucher.voucher.ma_dvcs_loc = "CTY";
                // The handler reads button each time: the first opening cancels and leaves NCC01
                // stored, the second presses OK, storing the typed supplier and order and keeping
                // CTY and today.
                string button = "cmdCancel";
                app.OnDialog = form =>
                {
                    Assert.Equal(new[] { "NCC01", "DH01", "CTY" }, new[] { "txtma_kh", "txtso_dh", "txtma_dvcs" }.Select(n => App.Find<Control>(form, n).Text));
                    Assert.Equal(DateTime.Today.AddDays(1 - DateTime.Today.Day), ((FADateTime)App.Find<Control>(form, "txtngay_ct1")).Value);
                    Assert.Equal(DateTime.Today, ((FADateTime)App.Find<Control>(form, "txtngay_ct2")).Value);
                    Type(form, "txtma_kh", "NCC02");
                    Assert.Equal("Công ty CP Bao bì Sài Gòn", App.Find<Control>(form, "lblten_kh").Text);
                    Type(form, "txtso_dh", "DH02");
                    App.Find<Button>(form, button).PerformClick();
                };
                new voucher.frmDataFilter().ShowDialog();
                Assert.Equal("NCC01", voucher.voucher.ma_ncc_loc);
                button = "cmdOk";
                new voucher.frmDataFilter().ShowDialog();
                Assert.Equal(new[] { "NCC02", "DH02", "CTY" }, new[] { voucher.voucher.ma_ncc_loc, voucher.voucher.so_dh_loc, voucher.voucher.ma_dvcs_loc });
                Assert.Equal(DateTime.Today, voucher.voucher.ngay_ct_2_loc);
            }, "QC4");
        }

        [Fact]
        public void TrySearch_IsTrueOnlyForAnActiveRowMeetingTheCondition()
        {
            new App().Run(window =>
            {
                // TrySearch is expected true for an existing code, false for a code with no row,
                // and false again once the row's status is '0'.
                Assert.True(PELDERIX.Business.Poctdgnccdk.TrySearch("dmkh", "ma_kh = 'NCC01'"));
                Assert.False(PELDERIX.Business.Poctdgnccdk.TrySearch("dmkh", "ma_kh = 'NCC09'"));
                App.Sql("UPDATE dmkh SET status = '0' WHERE ma_kh = 'NCC02'");
                Assert.False(PELDERIX.Business.Poctdgnccdk.TrySearch("dmkh", "ma_kh = 'NCC02'"));
            }, "QC4");
        }
    }
}
