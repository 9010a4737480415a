/*
 * Custom WinForms controls for the forms. FAForm walks its control tree on load and replaces the
 * text of each control tagged "#L=id#" with that message's text; for an FACombo the text becomes
 * its item list instead. The text boxes, date edits and combos keep the value they held on entry
 * in OldValue, and lookups compare against it to skip unchanged input. FACombo holds FAList items
 * and selects by item Value, and ItemsString rebuilds the items while keeping the chosen value.
 * FAGrid is the read-only, one-row-at-a-time grid that the lookup list shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1List;
using FA.Global;

namespace FA.Form.Control
{
    /// <summary>Form whose controls tagged #L=xxx# take the text of message xxx on load.</summary>
    public class FAForm : System.Windows.Forms.Form
    {
        protected override void OnLoad(EventArgs e)
        {
            // Translation runs before base.OnLoad raises Load, so Load handlers already see the
            // translated texts.
            Translate(this);
            base.OnLoad(e);
        }

        private static void Translate(System.Windows.Forms.Control control)
        {
            string tag = Public.Get_String(control.Tag);
            if (tag.StartsWith("#L="))
            {
                // Example: the tag "#L=012#" gives Substring(3) "012#", whose first '#'-separated
                // word is "012", so Message.Str("012") is used. When there is no such message the
                // text is "", and the design-time text stays. Tags that do not start with "#L=",
                // such as "#NB#", are left alone.
                string text = FA.Global.Message.Str(Strings.GetWordNum(tag.Substring(3), 1, '#'));
                if (text != "")
                {
                    // For a combo the message holds the items in ItemsString form rather than a
                    // caption.
                    if (control is FACombo) ((FACombo)control).ItemsString = text;
                    else control.Text = text;
                }
            }
            // The recursion reaches controls nested in panels, group boxes and tab pages as well.
            foreach (System.Windows.Forms.Control child in control.Controls) Translate(child);
        }
    }

    public class FATextBox : C1TextBox
    {
        public bool AttachInGrid { get; set; }
        public Color BorderColor { get; set; }
        /// <summary>The allowed values, "a|b"; empty allows any.</summary>
        public string Items { get; set; }
        public object OldValue { get; set; }

        protected override void OnEnter(EventArgs e)
        {
            // The value on entry is what LookUpLib's Validated handler compares with, so leaving
            // the box without a change runs no query.
            OldValue = Value;
            base.OnEnter(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            // Text must match one "|"-separated entry exactly, with case counting, and empty text
            // always passes. Example: with Items "C|N", "C" passes and "c" is rejected; the alert
            // reads "C / N" and e.Cancel keeps the focus in the box.
            if (!string.IsNullOrEmpty(Items) && Text != "" && Array.IndexOf(Items.Split('|'), Text) < 0)
            {
                e.Cancel = true;
                Msg.Alert(Items.Replace("|", " / "), "");
                return;
            }
            base.OnValidating(e);
        }
    }

    public class FATextBoxPadL : FATextBox
    {
        public bool TrimStart { get; set; }

        public override object Value
        {
            // The getter reads Text rather than base.Value, so with TrimStart the leading spaces
            // are dropped from the value while the box still shows them.
            get { return TrimStart ? Text.TrimStart() : Text; }
            set { base.Value = value; }
        }
    }

    public class FALabel : C1Label { }
    public class FAButton : Button { }
    public class FAGroupBox : GroupBox { }
    public class FATabControl : TabControl { }

    public class FADateTime : C1DateEdit
    {
        public bool AttachInGrid { get; set; }
        public object OldValue { get; set; }

        protected override void OnEnter(EventArgs e)
        {
            OldValue = Value;
            base.OnEnter(e);
        }
    }

    public class FANumericTyGia : C1NumericEdit
    {
        public object OldValue { get; set; }
    }

    /// <summary>One item of a FACombo.</summary>
    public class FAList
    {
        public string Display { get; set; }
        public string Value { get; set; }

        public override string ToString()
        {
            return Display;
        }
    }

    public class FACombo : C1Combo
    {
        public object OldValue { get; set; }

        /// <summary>The items.</summary>
        public FAList[] List
        {
            get
            {
                // A new array is returned, so changing it does not change the combo. Items must
                // hold only FAList objects, both for this copy and for the cast in SelectedValue.
                FAList[] list = new FAList[Items.Count];
                Items.CopyTo(list, 0);
                return list;
            }
            set
            {
                Items.Clear();
                if (value != null) Items.AddRange(value);
            }
        }

        /// <summary>Selects the item of the same value.</summary>
        public FAList select
        {
            get { return SelectedItem as FAList; }
            // Selection goes by Value rather than by reference, so an FAList from another list
            // selects the item that has the same Value.
            set { SelectedValue = value == null ? null : value.Value; }
        }

        [Bindable(true)]
        public new object SelectedValue
        {
            // This hides the base SelectedValue with the selected item's Value string, and null
            // when nothing is selected.
            get { return SelectedItem == null ? null : ((FAList)SelectedItem).Value; }
            set
            {
                string text = Public.Get_String(value);
                // The value is compared in its trimmed string form: 2 or " 2" selects the item
                // whose Value is "2", and null or DBNull looks for "". With no match,
                // SelectedIndex becomes -1.
                SelectedIndex = Array.FindIndex(List, item => item.Value == text);
            }
        }

        private string itemsString;

        /// <summary>The items as "value;display;value;display", split by AddItemSeparator.</summary>
        public string ItemsString
        {
            get { return itemsString; }
            set
            {
                itemsString = value;
                if (value == null) return;
                // The selection is saved before the items are replaced and restored afterwards, so
                // a retranslation keeps the chosen value while it still exists.
                object selected = SelectedValue;
                string[] words = value.Split(AddItemSeparator);
                List<FAList> items = new List<FAList>();
                // Words are taken in value/display pairs, and a trailing odd word is dropped.
                // Example with ';' as the separator: "1;Open;2;Closed" gives {1, Open} and {2,
                // Closed}, while "1;Open;2" gives only {1, Open}.
                for (int i = 0; i + 1 < words.Length; i += 2) items.Add(new FAList { Value = words[i], Display = words[i + 1] });
                List = items.ToArray();
                SelectedValue = selected;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // This raises SelectedValueChanged on every index change, including changes made
            // through the hiding SelectedValue setter.
            OnSelectedValueChanged(e);
        }
    }

    /// <summary>The grid of a lookup list.</summary>
    public class FAGrid : DataGridView
    {
        public FAGrid()
        {
            // The grid only shows rows and selects exactly one whole row, which frmList reads
            // through CurrentRow.
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            MultiSelect = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }
    }
}
