/*
 * Runs a voucher window. It holds the loaded voucher data set, the header position through a
 * CurrencyManager, the mode (view, add or edit) and the enabled state of the 15 menu commands. The
 * form stores itself in frmVoucher, and the engine calls its public parameterless hooks
 * (vTextRefresh, UpdateTotal, vCaptionRefresh, Save and others) by name through reflection, so
 * each of them must exist. Every change of position goes through cmPh_PositionChanged, which
 * updates the current-row fields, refreshes the form and recomputes the menu and read-only state.
 * The init helpers attach Validated handlers that copy currency and date changes into the current
 * header row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FA.Form.Control;
using FA.Global;
using PELDERIX.Business;

namespace voucherlib
{
    /// <summary>The voucher engine: the loaded vouchers, the current one, the mode and the menu commands.
    /// The voucher form's public hooks are called by name.</summary>
    public class voucherlib
    {
        public static string Ma_Ct = "";
        public static string Ma_Nt = "";
        public static BusinessTier boVoucher;
        public static DmCt boDmct;
        public static DataSet dsVoucher;
        public static string[] ListTableNames;
        public static DataView[] ListDataViews;
        public static Form frmVoucher;
        public static Form frmSearch;
        public static voucherlib vlib;
        public static CurrencyManager cmPh;
        public static DataRowView drvPh;
        public static int posPh;
        public static string curVoucherID = "";
        /// <summary>'A' add, 'E' edit, 'U' view.</summary>
        public static char M_MODE = 'U';
        public static bool FinishedLoad;
        public static string PhOrderDefault = "ngay_ct, stt_rec";
        public static string CtOrderDefault = "stt_rec";

        /// <summary>
        /// Set by frmVoucher_Init_Actions. It follows the current row's status and is written back
        /// into the row on Save.
        /// </summary>
        private static FACombo actionCombo;
        private static ToolStripStatusLabel notifyLabel;

        /// <summary>Enabled state of the 15 menu entries: New, Copy, Edit, Delete, Save, Cancel, Search, -, Print, -, First, Previous, Next, Last, Exit.</summary>
        public BitArray curMenuItemEnableState = new BitArray(15, true);
        public ToolStripItem[] MenuItems;
        public ToolStripItem[] ToolBarButtons;

        public static string GetPhWhere(string where)
        {
            // Example: "1=1" with Ma_Ct "PT1" gives "(1=1) AND ma_ct = 'PT1'". The parentheses
            // keep an OR in the caller's filter from bypassing the ma_ct condition.
            return string.Format("({0}) AND ma_ct = '{1}'", where, Ma_Ct.Replace("'", "''"));
        }

        private static object CallForm(string hook)
        {
            // Only a public parameterless method is found. A void hook returns null, so only hooks
            // that return bool may be cast, as Edit and Save are.
            return frmVoucher.GetType().GetMethod(hook, Type.EmptyTypes).Invoke(frmVoucher, null);
        }

        /// <summary>Views over dsVoucher and the currency manager of the first, on the last voucher.</summary>
        public static void VoucherInit(bool first)
        {
            // There is one view per listed table, and the first must be the header table, because
            // cmPh comes from ListDataViews[0]. dsVoucher, ListTableNames and frmVoucher must be
            // set before this runs.
            ListDataViews = ListTableNames.Select(name => new DataView(dsVoucher.Tables[name])).ToArray();
            // CurrentChanged comes with every change of position, and also when a delete puts another row in place
            if (cmPh != null) cmPh.CurrentChanged -= cmPh_PositionChanged;
            cmPh = (CurrencyManager)frmVoucher.BindingContext[ListDataViews[0]];
            cmPh.CurrentChanged += cmPh_PositionChanged;
            // Starts on the last voucher; with no rows Count - 1 is -1.
            cmPh.Position = cmPh.Count - 1;
            // With first false the handler runs directly, so the form refreshes even when the
            // position did not change.
            if (!first) cmPh_PositionChanged(null, null);
        }

        public static void SetDBindings()
        {
            CallForm("SetDBindings");
        }

        public static void cmPh_PositionChanged(object sender, EventArgs e)
        {
            // drvPh is null when the view is empty or has no position.
            drvPh = cmPh.Count > 0 && cmPh.Position >= 0 ? (DataRowView)cmPh.Current : null;
            posPh = cmPh.Position;
            if (drvPh != null)
            {
                curVoucherID = Public.Get_String(drvPh["stt_rec"]);
                Ma_Nt = Public.Get_String(drvPh["ma_nt"]);
                // The combo shows the row's status; an unknown status clears its selection.
                if (actionCombo != null) actionCombo.SelectedValue = drvPh["status"];
            }
            else // no voucher left: the bound fields show empty, as at a start with none
                foreach (Binding binding in cmPh.Bindings) TypeDescriptor.GetProperties(binding.Control)[binding.PropertyName].SetValue(binding.Control, null);
            CallForm("vTextRefresh");
            CallForm("UpdateTotal");
            // vlib must be set, because the state is held per instance.
            vlib.RefreshState();
        }

        /// <summary>Menu state of the mode; the form's vCaptionRefresh adds its own; in view mode data entry is read-only.</summary>
        private void RefreshState()
        {
            bool view = M_MODE == 'U', rows = view && cmPh != null && cmPh.Count > 0;
            bool notFirst = rows && posPh > 0, notLast = rows && posPh < cmPh.Count - 1;
            // Example: in view mode with 5 rows at position 0, First and Previous are off and Next
            // and Last are on. In add or edit mode only Save, Cancel and the two separators are
            // on, since rows then counts as false.
            curMenuItemEnableState = new BitArray(new bool[] { view, rows, rows, rows, !view, !view, view, true, rows, true, notFirst, notFirst, notLast, notLast, view });
            CallForm("vCaptionRefresh");
            // Only controls named txt... or cbo... that are text boxes or combo boxes are touched.
            // In view mode text boxes become read-only and combos are disabled.
            foreach (System.Windows.Forms.Control control in AllControls(frmVoucher).Where(c =>
                (c.Name.StartsWith("txt") || c.Name.StartsWith("cbo")) && (c is TextBoxBase || c is ComboBox)))
            {
                if (control is TextBoxBase) ((TextBoxBase)control).ReadOnly = view;
                else if (view) control.Enabled = false;
            }
        }

        /// <summary>Validates the focused control as leaving it would, so that its value goes into the row
        /// (what Form.Validate() does in WinForms; Mono does not implement it).</summary>
        private static bool ValidateActive()
        {
            System.Windows.Forms.Control active = frmVoucher.ActiveControl;
            // With nothing focused there is nothing to validate.
            if (active == null) return true;
            CancelEventArgs e = new CancelEventArgs();
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(System.Windows.Forms.Control).GetMethod("OnValidating", flags).Invoke(active, new object[] { e });
            // OnValidated runs only when validation was not cancelled. A cancel, such as FATextBox
            // rejecting an entry, makes Save stop.
            if (!e.Cancel) typeof(System.Windows.Forms.Control).GetMethod("OnValidated", flags).Invoke(active, new object[] { EventArgs.Empty });
            return !e.Cancel;
        }

        /// <summary>Shows the values of the current row in the bound controls.</summary>
        private static void ReadCurrent()
        {
            // Pulls the row values into the controls, needed after AddNew or RejectChanges changes
            // the data under the bindings.
            foreach (Binding binding in cmPh.Bindings) binding.ReadValue();
        }

        public void frmVoucher_Init(Form form)
        {
            StatusStrip status = new StatusStrip();
            notifyLabel = new ToolStripStatusLabel();
            status.Items.Add(notifyLabel);
            form.Controls.Add(status);
            M_MODE = 'U';
            // frmVoucher must already be set, because RefreshState calls its hooks and walks its
            // controls; a null cmPh is allowed here.
            RefreshState();
        }

        public void frmVoucher_Refresh_Menu(BitArray state, ToolStripItem[] menuItems, ToolStripItem[] toolBarButtons)
        {
            // state has 15 bits, matching the arrays MenuLib builds; a null array is skipped.
            for (int i = 0; i < state.Length; i++)
            {
                if (menuItems != null) menuItems[i].Enabled = state[i];
                if (toolBarButtons != null) toolBarButtons[i].Enabled = state[i];
            }
        }

        public static void SetNotify(string text)
        {
            if (notifyLabel == null) return;
            notifyLabel.Text = text;
            // The immediate repaint shows the text even during long work before the message loop
            // runs again.
            notifyLabel.GetCurrentParent().Refresh();
        }

        public static bool CheckRights(string right)
        {
            return Security.CheckRights(right);
        }

        private static string StatusSql()
        {
            // The status list of Ma_Ct comes from dmttct, with names in the current language, so
            // Ma_Ct must be set first.
            return string.Format("SELECT status AS id, {0} AS name FROM dmttct WHERE ma_ct = '{1}' ORDER BY status",
                Public.M_LAN == "E" ? "statusname2" : "statusname", Ma_Ct.Replace("'", "''"));
        }

        public static void frmVoucher_Init_Status(FACombo combo)
        {
            SoreportLib.Control.Init_Combobox(combo, Public.syscn, "dmttct", StatusSql(), "");
        }

        public static void frmVoucher_Init_Actions(FACombo combo)
        {
            SoreportLib.Control.Init_Combobox(combo, Public.syscn, "dmttct", StatusSql(), "");
            actionCombo = combo;
        }

        /// <summary>A changed currency becomes Ma_Nt; the base currency has rate 1; the form's EDFC follows.</summary>
        public static void frmVoucher_InitFC(FATextBox maNt, FANumericTyGia tyGia)
        {
            maNt.Validated += delegate
            {
                string nt = Public.Get_String(maNt.Value);
                // Nothing happens without a current row or when the currency is unchanged.
                if (drvPh == null || nt == Ma_Nt) return;
                Ma_Nt = nt;
                drvPh["ma_nt"] = nt;
                // The base currency, option M_MA_NT0, gets rate 1 in both the row and the box.
                if (nt == Options.Str("M_MA_NT0")) drvPh["ty_gia"] = tyGia.Value = 1m;
                CallForm("EDFC");
            };
            tyGia.Validated += delegate { CallForm("vFCRate"); };
        }

        /// <summary>Unless dmct.m_ngay_ct is 1, ngay_ct follows ngay_lct.</summary>
        public static void frmVoucher_InitDateVoucher(FADateTime ngayLct, FADateTime ngayCt)
        {
            ngayLct.Validated += delegate
            {
                // dmct.m_ngay_ct is read from the database on every validation.
                if (drvPh == null || boDmct.M_Ngay_Ct == 1) return;
                drvPh["ngay_ct"] = ngayCt.Value = ngayLct.Value;
            };
        }

        /// <summary>Every control tagged #NB# must have a value; the first empty one is named and focused.</summary>
        public static bool CheckRowColEmpty()
        {
            // Controls tagged exactly "#NB#" are checked in tab order, and each value is read
            // according to the control's kind.
            foreach (System.Windows.Forms.Control control in AllControls(frmVoucher).Where(c => Public.Get_String(c.Tag) == "#NB#").OrderBy(c => c.TabIndex))
            {
                object value = control is FACombo ? ((FACombo)control).SelectedValue : control is C1.Win.C1Input.C1TextBox ? ((C1.Win.C1Input.C1TextBox)control).Value : control.Text;
                if (Public.Get_String(value) != "") continue;
                // The caption comes from a Label of the same parent, level with the control within
                // 6 pixels and ending left of it; the nearest such label wins. System message 001
                // receives it as {0}.
                Label label = control.Parent.Controls.OfType<Label>()
                    .Where(l => Math.Abs(l.Top - control.Top) <= 6 && l.Right <= control.Left).OrderByDescending(l => l.Left).FirstOrDefault();
                Msg.Alert(string.Format(SysMessage.Str("001"), label != null ? label.Text : control.Name), frmVoucher.Text);
                control.Focus();
                return false;
            }
            return true;
        }

        private static IEnumerable<System.Windows.Forms.Control> AllControls(System.Windows.Forms.Control parent)
        {
            // Depth first, each parent before its children.
            foreach (System.Windows.Forms.Control control in parent.Controls)
            {
                yield return control;
                foreach (System.Windows.Forms.Control child in AllControls(control)) yield return child;
            }
        }

        private static string NextNumber(string last)
        {
            // Example: "PT0099" has 4 trailing digits, so 99 + 1 gives "PT0100". "PT9999" gives
            // "PT10000", because PadLeft never shortens. "ABC" and "" have no digits and get "1"
            // appended.
            int digits = last.Length - last.TrimEnd("0123456789".ToCharArray()).Length;
            long number = digits > 0 ? long.Parse(last.Substring(last.Length - digits)) + 1 : 1;
            return last.Substring(0, last.Length - digits) + number.ToString().PadLeft(digits, '0');
        }

        // Menu commands

        public void New()
        {
            M_MODE = 'A';
            cmPh.AddNew();
            DataRowView row = (DataRowView)cmPh.Current;
            // The record id joins the unit, the voucher type and the time to the millisecond.
            row["stt_rec"] = Session.DfUnit + Ma_Ct + DateTime.Now.ToString("yyMMddHHmmssfff");
            row["ma_ct"] = Ma_Ct;
            row["ma_dvcs"] = Session.DfUnit;
            row["ngay_lct"] = row["ngay_ct"] = Public.Convert_to_vi_VN(DateTime.Now);
            row["ma_nt"] = Options.Str("M_MA_NT0");
            row["ty_gia"] = 1m;
            // The last number of dmct is read here, not written.
            row["so_ct"] = NextNumber(boDmct.So_Ct);
            // ORDER BY inside the where clause makes the lowest status the default.
            row["status"] = Sql.GetValue(Public.cn, "dmttct", "status", string.Format("ma_ct = '{0}' ORDER BY status", Ma_Ct.Replace("'", "''")));
            row["user_id0"] = Session.CurrUserId;
            // Refreshing points drvPh at the new row and switches the menu to add mode before the
            // form's AddNew hook runs.
            cmPh_PositionChanged(null, null);
            CallForm("AddNew");
            ReadCurrent();
        }

        public void Edit()
        {
            // A false from the form's Edit hook keeps view mode.
            if (!(bool)CallForm("Edit")) return;
            M_MODE = 'E';
            RefreshState();
        }

        public void Save()
        {
            // The focused control is validated first so its pending input reaches the row, and a
            // rejection stops the save.
            if (!ValidateActive()) return;
            cmPh.EndCurrentEdit();
            // The action combo's status goes into the row after the edit is ended and before the
            // form saves.
            if (actionCombo != null && actionCombo.SelectedValue != null) drvPh["status"] = actionCombo.SelectedValue;
            if ((bool)CallForm("Save"))
            {
                M_MODE = 'U';
                cmPh_PositionChanged(null, null);
            }
            else if (boVoucher.Exception != null)
                Msg.Alert(boVoucher.Exception.Message, frmVoucher.Text);
        }

        public void Cancel()
        {
            cmPh.CancelCurrentEdit();
            // CancelCurrentEdit drops a pending new row, and RejectChanges reverts every unsaved
            // change in the data set.
            dsVoucher.RejectChanges();
            M_MODE = 'U';
            // Example: after New with 5 vouchers posPh is 5; once the new row is gone the position
            // is held to 4.
            cmPh.Position = Math.Min(posPh, cmPh.Count - 1);
            cmPh_PositionChanged(null, null);
            ReadCurrent();
        }

        public void Delete()
        {
            CallForm("Delete");
            // The refresh is run explicitly after the form's delete.
            cmPh_PositionChanged(null, null);
        }

        public void Search()
        {
            CallForm("Search");
        }

        public void Print()
        {
            CallForm("Print");
        }

        /// <summary>
        /// In view mode the menu disables First and Previous at the first voucher and Next and Last
        /// at the last.
        /// </summary>
        public void First() { cmPh.Position = 0; }
        public void Previous() { cmPh.Position = cmPh.Position - 1; }
        public void Next() { cmPh.Position = cmPh.Position + 1; }
        public void Last() { cmPh.Position = cmPh.Count - 1; }

        public void Exit()
        {
            FinishedLoad = false; // Mono validates every field on close: no lookups then
            frmVoucher.Close();
        }
    }
}
