/*
 * Drives the voucher window end to end for the voucher code QC4, as a user would. Each test builds
 * an App, may change settings, rights or database functions with App.Sql before Run, and then
 * works inside the callback Run gets with the open window. The callback clicks toolbar buttons,
 * types into fields and checks three things: field values, the shared state in vl (cmPh,
 * curVoucherID, drvPh, M_MODE) and rows read back with SQL. Confirmations are answered from
 * app.Answers, queued before the click that asks, and every message shown is kept in app.Messages.
 */
using System;
using System.Windows.Forms;
using FA.Form.Control;
using FA.Global;
using Xunit;
using vl = voucherlib.voucherlib;

namespace POCTDGNCCDK.Tests
{
    /// <summary>The jobs of the voucher window, run as a user runs them from the start of the program.</summary>
    public class VoucherTests
    {
        /// <summary>
        /// Finds the named control and reads its Value property through dynamic, so it works
        /// whatever the control's type is, then turns it into a string with Public.Get_String.
        /// </summary>
        public static string Value(Control window, string name)
        {
            return Public.Get_String(((dynamic)App.Find<Control>(window, name)).Value);
        }

        private static void Type(Control window, string name, string text)
        {
            App.Type(App.Find<Control>(window, name), text);
        }

        [Fact]
        public void Start_ShowsNewestVouchersOfTheDefaultUnit_LastOneCurrentWithNames()
        {
            App app = new App();
            // Set before Run so the window reads it when it starts; with it at 2 the list holds
            // two vouchers instead of the three the other tests load.
            App.Sql("UPDATE dmct SET m_sl_ct0 = 2");
            app.Run(window =>
            {
                Assert.Equal(2, vl.cmPh.Count);
                Assert.Equal("CTYQC40000003", vl.curVoucherID);
                Assert.Equal("3", Value(window, "txtSo_Ct"));
                Assert.Equal("Công ty TNHH Hóa chất Minh Phát", Value(window, "txtten_kh"));
                Assert.Equal("Nguyễn Văn An", Value(window, "txtten_nv"));
                Assert.Equal("Sơn chống gỉ", Value(window, "txtten_vt"));
                Assert.Equal('U', vl.M_MODE);
            }, "QC4");
        }

        [Fact]
        public void Start_WithSttRec_LoadsOnlyThatVoucher()
        {
            // The extra argument after the voucher code is a stt_rec, and only that voucher is
            // loaded, even though it belongs to unit CN1 and not to the default unit.
            new App().Run(window =>
            {
                Assert.Equal(1, vl.cmPh.Count);
                Assert.Equal("Chi nhánh Hà Nội", Public.Get_String(Sql.GetValue(Public.cn, "dmdvcs", "ten_dvcs", "ma_dvcs = 'CN1'")));
                Assert.Equal("4", Value(window, "txtSo_Ct"));
            }, "QC4", "CN1QC40000004");
        }

        [Fact]
        public void Navigate_MovesThroughTheVouchersAndTheFieldsFollow()
        {
            new App().Run(window =>
            {
                // The vouchers are listed in number order, so First shows number 1 and Last
                // followed by Previous lands on number 2.
                App.Click("First");
                Assert.Equal("1", Value(window, "txtSo_Ct"));
                Assert.Equal("NCC01", Value(window, "txtma_kh"));
                App.Click("Next");
                Assert.Equal("NCC02", Value(window, "txtma_kh"));
                Assert.Equal("Thùng carton 3 lớp", Value(window, "txtten_vt"));
                App.Click("Last");
                App.Click("Previous");
                Assert.Equal("2", Value(window, "txtSo_Ct"));
                Assert.Equal("CTYQC40000002", vl.curVoucherID);
            }, "QC4");
        }

        [Fact]
        public void NewAndSave_WritesTheVoucherTheNumberAndTheLedgerRow()
        {
            new App().Run(window =>
            {
                // Four vouchers exist and the last number in dmct is 4, so New proposes 5, and
                // Save writes 5 back to dmct.
                App.Click("New");
                Assert.Equal('A', vl.M_MODE);
                Assert.Equal("CTY", Value(window, "txtMa_dvcs"));
                Assert.Equal("5", Value(window, "txtSo_Ct"));
                Assert.Equal(DateTime.Today, vl.drvPh["ngay_lct"]);
                Assert.Equal(DateTime.Today, vl.drvPh["ngay_ct"]);
                Assert.Equal(DateTime.Today, vl.drvPh["ngay_danh_gia"]);
                Assert.Equal("VND", Value(window, "txtMa_Nt"));
                Assert.Equal(1m, vl.drvPh["ty_gia"]);
                Assert.Equal("0", vl.drvPh["status"]);
                Assert.Equal("1", vl.drvPh["diem"]);
                Type(window, "txtma_kh", "NCC02");
                Assert.Equal("Công ty CP Bao bì Sài Gòn", Value(window, "txtten_kh"));
                Type(window, "txtDia_chi", "45 Lê Lợi");
                Type(window, "txtma_nv", "NV02");
                Type(window, "txtma_vt", "VT03");
                App.Click("Save");
                Assert.Equal('U', vl.M_MODE);
                string id = vl.curVoucherID;
                // concat_ws joins the saved columns with '|', so one comparison checks all of
                // them, including user_id0 of the logged-in user.
                Assert.Equal("NCC02|45 Lê Lợi|NV02|VT03|5|1", App.Sql("SELECT concat_ws('|', ma_kh, dia_chi, ma_nv, ma_vt, so_ct, user_id0) FROM phqc4 WHERE stt_rec = '" + id + "'"));
                Assert.Equal("5", App.Sql("SELECT so_ct FROM dmct WHERE ma_ct = 'QC4'"));
                // Saving also writes the ledger row in ctqc4 under the same stt_rec.
                Assert.Equal("NCC02", App.Sql("SELECT ma_kh FROM ctqc4 WHERE stt_rec = '" + id + "'"));
            }, "QC4");
        }

        [Fact]
        public void Save_WithARequiredFieldEmpty_NamesItAndSavesNothing()
        {
            App app = new App();
            app.Run(window =>
            {
                App.Click("New");
                Type(window, "txtma_kh", "NCC01");
                App.Click("Save");
                // Exactly one message is shown, and it names the field that was left empty; the
                // customer code was typed but txtDia_chi was not.
                Assert.Equal(new[] { "Chưa nhập: Địa chỉ" }, app.Messages);
                Assert.Equal('A', vl.M_MODE);
                // The count stays at four, so nothing was written, and the mode stays 'A' so the
                // user can finish the entry.
                Assert.Equal(4L, App.Sql("SELECT count(*) FROM phqc4"));
                App.Click("Cancel");
                // Cancel drops the unsaved entry and leaves the three vouchers loaded at start.
                Assert.Equal(3, vl.cmPh.Count);
            }, "QC4");
        }

        [Fact]
        public void EditAndSave_ChangesTheRow_CancelDropsTheChanges()
        {
            new App().Run(window =>
            {
                // Edit and Save act on the current voucher, which is the newest one,
                // CTYQC40000003.
                App.Click("Edit");
                Type(window, "txtDien_giai", "Đánh giá lại");
                App.Click("Save");
                Assert.Equal("Đánh giá lại", App.Sql("SELECT dien_giai FROM phqc4 WHERE stt_rec = 'CTYQC40000003'"));
                App.Click("Edit");
                Type(window, "txtDien_giai", "Bỏ đi");
                App.Click("Cancel");
                // Cancel puts back the last saved text, not the text typed before Cancel.
                Assert.Equal("Đánh giá lại", Value(window, "txtDien_giai"));
                Assert.Equal("Đánh giá lại", App.Sql("SELECT dien_giai FROM phqc4 WHERE stt_rec = 'CTYQC40000003'"));
            }, "QC4");
        }

        [Fact]
        public void Delete_AsksFirst_YesRemovesTheVoucherAndItsLedgerRow_NoKeepsIt()
        {
            App app = new App();
            app.Run(window =>
            {
                // The queued answer is taken by the confirmation that Delete shows, so the queue
                // must be filled before the click.
                app.Answers.Enqueue("No");
                App.Click("Delete");
                Assert.Equal(Options.Str("M_SURE_DELE"), app.Messages[0]);
                Assert.Equal(1L, App.Sql("SELECT count(*) FROM phqc4 WHERE stt_rec = 'CTYQC40000003'"));
                app.Answers.Enqueue("Yes");
                App.Click("Delete");
                Assert.Equal(0L, App.Sql("SELECT count(*) FROM phqc4 WHERE stt_rec = 'CTYQC40000003'"));
                Assert.Equal(0L, App.Sql("SELECT count(*) FROM ctqc4 WHERE stt_rec = 'CTYQC40000003'"));
                Assert.Equal(2, vl.cmPh.Count);
                // down to the only voucher, then none: no ledger error after Yes, no ledger row, empty fields
                app.Answers.Enqueue("Yes");
                App.Click("Delete");
                app.Answers.Enqueue("Yes");
                App.Click("Delete");
                // Four Deletes gave four messages, so each one showed only its confirmation.
                Assert.Equal(4, app.Messages.Count);
                Assert.Equal(0L, App.Sql("SELECT count(*) FROM ctqc4 WHERE ma_dvcs = 'CTY'"));
                Assert.Equal("", App.Find<Control>(window, "txtma_kh").Text);
                App.Click("Exit"); // Mono validates every field when the X button closes the window: empty codes would open their lists
            }, "QC4");
        }

        [Fact]
        public void Save_WritesTheChosenActionAsStatus_AndTheStatusComboShowsItsName()
        {
            new App().Run(window =>
            {
                // The status combo shows the name for status "0" at start; after saving with
                // action "1", status becomes "1" and the combo shows that value's name.
                Assert.Equal("Lập chứng từ", App.Find<FACombo>(window, "txtStatus").Text);
                App.Click("Edit");
                App.Find<FACombo>(window, "cboAction").SelectedValue = "1";
                App.Click("Save");
                Assert.Equal("1", App.Sql("SELECT status FROM phqc4 WHERE stt_rec = 'CTYQC40000003'"));
                Assert.Equal("Đã duyệt", App.Find<FACombo>(window, "txtStatus").Text);
            }, "QC4");
        }

        [Fact]
        public void CurrencyAndDates_RateFollowsTheCurrency_PostingDateFollowsVoucherDateUnlessSetApart()
        {
            new App().Run(window =>
            {
                App.Click("Edit");
                Control rate = App.Find<Control>(window, "txtTy_Gia");
                // The rate can only be typed for a foreign currency: it is disabled for VND and
                // enabled for USD.
                Assert.False(rate.Enabled);
                Type(window, "txtMa_Nt", "USD");
                Assert.True(rate.Enabled);
                Type(window, "txtTy_Gia", "25000");
                Type(window, "txtMa_Nt", "VND");
                Assert.False(rate.Enabled);
                // Switching back to VND resets the rate to 1 and discards the 25000 typed before.
                Assert.Equal(1m, vl.drvPh["ty_gia"]);
                // The date text is read day first. While m_ngay_ct is off, ngay_ct takes the value
                // of ngay_lct.
                Type(window, "txtNgay_Lct", "05/12/2026");
                Assert.Equal(new DateTime(2026, 12, 5), vl.drvPh["ngay_ct"]);
                // Changing the setting during the run takes effect on the next edit, so the second
                // date typed leaves ngay_ct where it was.
                App.Sql("UPDATE dmct SET m_ngay_ct = 1");
                Type(window, "txtNgay_Lct", "06/12/2026");
                Assert.Equal(new DateTime(2026, 12, 5), vl.drvPh["ngay_ct"]);
            }, "QC4");
        }

        [Fact]
        public void UserWithoutRights_SeesOnlyOwnVouchers_WithEveryFieldDisabled()
        {
            App app = new App("user", "user");
            // Edit rights are turned off before Run, so the window opens read-only. This user also
            // sees only one voucher.
            App.Sql("UPDATE rights SET edit = false");
            app.Run(window =>
            {
                Assert.Equal(1, vl.cmPh.Count);
                Assert.Equal("CTYQC40000003", vl.curVoucherID);
                foreach (string name in new[] { "txtma_kh", "txtDia_chi", "txtma_nv", "txtdiem", "txtNgay_Lct", "cboAction" })
                    Assert.False(App.Find<Control>(window, name).Enabled, name);
            }, "QC4");
        }

        [Fact]
        public void PostFailure_AsksM_SURE_POST_OkReportsTheSaveAsFailed_CancelKeepsIt_AFailedWriteIsNotPosted()
        {
            App app = new App();
            // Replacing postqc4 with a function that always raises an exception makes every post
            // fail after the voucher row is written.
            App.Sql("CREATE OR REPLACE FUNCTION postqc4(p_stt_rec varchar) RETURNS void AS $$ BEGIN RAISE EXCEPTION 'closed'; END $$ LANGUAGE plpgsql");
            app.Run(window =>
            {
                App.Click("Edit");
                Type(window, "txtDien_giai", "Chưa chuyển sổ");
                app.Answers.Enqueue("OK");
                App.Click("Save");
                Assert.Equal(Options.Str("M_SURE_POST"), app.Messages[0]);
                // After OK the save counts as failed and the mode stays 'E'. Cancel keeps the
                // written row and moves to 'U'.
                Assert.Equal('E', vl.M_MODE);
                app.Answers.Enqueue("Cancel");
                App.Click("Save");
                Assert.Equal('U', vl.M_MODE);
                Assert.Equal("Chưa chuyển sổ", App.Sql("SELECT dien_giai FROM phqc4 WHERE stt_rec = 'CTYQC40000003'"));

                App.Sql("ALTER TABLE phqc4 ADD CHECK (dien_giai <> 'Sai')");
                App.Click("Edit");
                Type(window, "txtDien_giai", "Sai");
                App.Click("Save");
                // Skipping the two post prompts leaves only the database error. There is no third
                // M_SURE_POST prompt, so a row that failed to write is never posted.
                Assert.Contains("phqc4_dien_giai_check", Assert.Single(app.Messages.GetRange(2, app.Messages.Count - 2)));
                Assert.Equal('E', vl.M_MODE);
            }, "QC4");
        }
    }
}
