/*
 * Form helpers that bind controls to columns by name, look codes up in list tables, and build the
 * voucher menu. DBindings walks the whole control tree and binds each control named prefix +
 * column. LookUpLib queries a dmXX table through Sql.SQLRetrieve and returns either the one exact
 * match or a row picked in frmList from the rows starting with the code. Its text-box form fills
 * the box's label at once and repeats the lookup on each Validated. MenuLib creates a menu item
 * and a tool bar button per command and runs the voucherlib method of that name through
 * reflection. It stores both arrays in the shared voucherlib instance, which sets their enabled
 * state.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1List;
using FA.Form.Control;
using FA.Global;

namespace FA.Form
{
    public static class DBindings
    {
        /// <summary>Binds every control named prefix + column to that column of the view.</summary>
        public static void Set(string prefix, System.Windows.Forms.Form form, DataView view)
        {
            Bind(prefix, form, view);
        }

        private static void Bind(string prefix, System.Windows.Forms.Control parent, DataView view)
        {
            foreach (System.Windows.Forms.Control control in parent.Controls)
            {
                // Example: prefix "txt" and control "txtMa_kh" give the column "Ma_kh". A name
                // equal to the prefix, or one not starting with it, gives "", and that control is
                // skipped. The prefix is compared without regard to case.
                string column = control.Name.Length > prefix.Length && control.Name.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)
                    ? control.Name.Substring(prefix.Length) : "";
                // FACombo and FATextBox/FALabel derive from C1Combo and C1TextBox/C1Label, so they
                // bind SelectedValue and Value. Other controls get no binding, but their children
                // are still searched.
                string property = control is C1Combo ? "SelectedValue" : control is C1TextBox || control is C1Label ? "Value" : null;
                if (property != null && column != "" && view.Table.Columns.Contains(column))
                {
                    // Clearing first lets a second Set with another view rebind, because WinForms
                    // rejects a second binding of the same property.
                    control.DataBindings.Clear();
                    // The table's own ColumnName is used, so the binding member carries the
                    // table's spelling rather than the spelling in the control's name.
                    control.DataBindings.Add(property, view, view.Table.Columns[column].ColumnName);
                }
                Bind(prefix, control, view);
            }
        }
    }

    /// <summary>Looks a code up in a list table dmXX (columns ma_XX, ten_XX).</summary>
    public class LookUpLib
    {
        /// <summary>
        /// Null when nothing is found or when the list is cancelled.
        /// </summary>
        public DataRowView drvReturn;

        /// <summary>An exact code gives its row; otherwise the list of rows opens and the chosen row (null on Esc) is drvReturn.</summary>
        public LookUpLib(string value, bool emptyAllowed, bool showList, string filter, string table)
        {
            drvReturn = Find(value, emptyAllowed, showList, filter, table, true);
        }

        public LookUpLib(FATextBox textBox, FALabel label, bool emptyAllowed, bool showList, string table)
            : this(textBox, label, emptyAllowed, showList, "1=1", table) { }

        /// <summary>The same on the validation of the text box: the code goes to the box and the name to the label.</summary>
        public LookUpLib(FATextBox textBox, FALabel label, bool emptyAllowed, bool showList, string filter, string table)
        {
            // Example: for table "dmkh" the name column is "ten_kh" and the code column is
            // "ma_kh", so table names need at least two characters.
            string name = "ten_" + table.Substring(2);
            // The label shows the name of the current code right away, without opening the list.
            DataRowView row = Find(Public.Get_String(textBox.Value), true, false, filter, table, false);
            if (row != null) label.Value = row[name];
            textBox.Validated += delegate
            {
                string value = Public.Get_String(textBox.Value);
                if (value == "") label.Value = "";
                // An empty code clears the label and does no lookup. An unchanged code, compared
                // as trimmed strings with OldValue, is skipped too.
                if (value == "" || value == Public.Get_String(textBox.OldValue)) return;
                DataRowView found = Find(value, emptyAllowed, showList, filter, table, true);
                // When nothing is found or the list is cancelled, the box and the label keep what
                // they hold.
                if (found == null) return;
                // The box takes the code as stored, so a prefix typed and completed through the
                // list, or a code in another case, is replaced by the real code.
                textBox.Value = found["ma_" + table.Substring(2)];
                label.Value = found[name];
            };
        }

        private static DataRowView Find(string value, bool emptyAllowed, bool showList, string filter, string table, bool list)
        {
            // An empty value returns null when empty is allowed or no list may open. Otherwise it
            // goes on, and the prefix filter "LIKE '*'" later lists every row.
            if (value == "" && (emptyAllowed || !list)) return null;
            string code = "ma_" + table.Substring(2);
            DataSet ds = new DataSet();
            // Every row passing filter is read, ordered by code. The exact and prefix matches are
            // then made in memory on that data.
            Sql.SQLRetrieve(Public.cn, string.Format("SELECT {0}, ten_{1} FROM {2} WHERE {3} ORDER BY {0}", code, table.Substring(2), table, filter), table, ref ds);
            DataView view = new DataView(ds.Tables[table]);
            // Quotes are doubled for the filter literal. DataSet is case-insensitive by default,
            // so "kh01" matches "KH01".
            view.RowFilter = string.Format("{0} = '{1}'", code, value.Replace("'", "''"));
            if (view.Count == 1) return view[0];
            if (!list || !showList) return null;
            // In DataView LIKE both * and % are wildcards, so they are bracketed to match
            // literally. Example: "KH" gives "ma_kh LIKE 'KH*'".
            view.RowFilter = string.Format("{0} LIKE '{1}*'", code, value.Replace("'", "''").Replace("*", "[*]").Replace("%", "[%]"));
            // With no prefix match the whole list is shown instead of an empty one.
            if (view.Count == 0) view.RowFilter = "";
            // The dialog is disposed after it closes. Only Pick sets OK, so any other way of
            // closing returns null.
            using (frmList form = new frmList(view))
                return form.ShowDialog() == DialogResult.OK ? form.drvReturn : null;
        }
    }

    /// <summary>The list of a lookup: Enter or a double click picks the row, Esc picks nothing.</summary>
    public class frmList : System.Windows.Forms.Form
    {
        public DataRowView drvReturn;
        public FAGrid grid = new FAGrid();

        public frmList(DataView view)
        {
            grid.Dock = DockStyle.Fill;
            grid.DataSource = view;
            grid.KeyDown += delegate (object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) { e.Handled = true; Pick(); } };
            grid.CellDoubleClick += delegate { Pick(); };
            Controls.Add(grid);
            Text = view.Table.TableName;
            ClientSize = new System.Drawing.Size(480, 320);
            StartPosition = FormStartPosition.CenterParent;
            // KeyPreview lets the form see Esc even while the grid has the focus. Cancel then
            // closes the modal dialog and leaves drvReturn null.
            KeyPreview = true;
            KeyDown += delegate (object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) DialogResult = DialogResult.Cancel; };
        }

        private void Pick()
        {
            // With an empty view there is no current row, and the dialog stays open.
            if (grid.CurrentRow == null) return;
            drvReturn = grid.CurrentRow.DataBoundItem as DataRowView;
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>The menu bar and the tool bar of a voucher window.</summary>
    public class MenuLib
    {
        /// <summary>
        /// Each entry's index is its bit in voucherlib.curMenuItemEnableState and sets its caption:
        /// index i uses system message "9" + i in two digits, so "Save" at 4 gives "904" and "Exit"
        /// at 14 gives "914". Empty entries become separators.
        /// </summary>
        private static readonly string[] Commands = { "New", "Copy", "Edit", "Delete", "Save", "Cancel", "Search", "", "Print", "", "First", "Previous", "Next", "Last", "Exit" };
        private readonly System.Windows.Forms.Form form;

        /// <summary>The menu of the form; its captions are the system messages 900-914 and 920.</summary>
        public MenuLib(System.Windows.Forms.Form form, string sysid)
        {
            this.form = form;
        }

        public void AddMenuToForm()
        {
            // voucherlib.vlib must be set before this runs.
            voucherlib.voucherlib vlib = voucherlib.voucherlib.vlib;
            MenuStrip menu = new MenuStrip();
            ToolStrip toolBar = new ToolStrip();
            ToolStripMenuItem voucherMenu = new ToolStripMenuItem(SysMessage.Str("920"));
            vlib.MenuItems = new ToolStripItem[Commands.Length];
            vlib.ToolBarButtons = new ToolStripItem[Commands.Length];
            for (int i = 0; i < Commands.Length; i++)
            {
                string command = Commands[i];
                string caption = SysMessage.Str("9" + i.ToString("00"));
                // command is a fresh local on each pass, so each handler keeps its own name. The
                // public parameterless method of that name is looked up on voucherlib on every
                // click.
                EventHandler run = delegate { vlib.GetType().GetMethod(command).Invoke(vlib, null); };
                vlib.MenuItems[i] = command == "" ? (ToolStripItem)new ToolStripSeparator() : new ToolStripMenuItem(caption, null, run);
                // Buttons show the caption without the & mnemonic marker.
                vlib.ToolBarButtons[i] = command == "" ? (ToolStripItem)new ToolStripSeparator() : new ToolStripButton(caption.Replace("&", ""), null, run);
            }
            voucherMenu.DropDownItems.AddRange(vlib.MenuItems);
            menu.Items.Add(voucherMenu);
            toolBar.Items.AddRange(vlib.ToolBarButtons);
            form.SuspendLayout();
            foreach (System.Windows.Forms.Control control in form.Controls)
                if (control.Dock == DockStyle.None) control.Top += toolBar.Height;
            form.Controls.Add(toolBar);
            // The menu is added after the tool bar, so when both dock at the top the menu sits
            // above it.
            form.Controls.Add(menu);
            form.MainMenuStrip = menu;
            form.ResumeLayout();
            // The current enable state is applied to the new items at once.
            vlib.frmVoucher_Refresh_Menu(vlib.curMenuItemEnableState, vlib.MenuItems, vlib.ToolBarButtons);
        }
    }
}
