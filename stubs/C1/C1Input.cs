// Stand-in for ComponentOne's C1.Win.C1Input (not served by NuGet): the enums, validation settings and
// input controls that the forms set, on plain WinForms controls. Style settings are stored, nothing more.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    public enum PostValidationTypeEnum { None, ItemList }
    public enum PreValidationTypeEnum { None, ItemList }
    [Flags]
    public enum PreValidationInheritFlags { None = 0, AllowChar = 1, CharSet = 2, Custom = 4, ForeColor = 8, ItemList = 16, Mask = 32, Pattern = 64, Range = 128, RestrictKeys = 256, ValidRange = 512 }
    public enum FormatTypeEnum { Number = 6, ShortDate = 18 }
    [Flags]
    public enum DropDownControlButtonFlags { None = 0, DropDown = 1 }

    public class PostValidation { public PostValidationTypeEnum Validation { get; set; } }
    public class PreValidation
    {
        public PreValidationTypeEnum Validation { get; set; }
        public PreValidationInheritFlags Inherit { get; set; }
    }

    /// <summary>Text box whose Value is its text.</summary>
    public class C1TextBox : TextBox, ISupportInitialize
    {
        /// <summary>
        /// In this stub PreValidation, PostValidation, FormatType and VisibleButtons are only
        /// stored and never read, whereas ComponentOne's C1TextBox uses them to check the input,
        /// format the shown value and draw the drop-down button.
        /// </summary>
        private readonly PostValidation postValidation = new PostValidation();
        private readonly PreValidation preValidation = new PreValidation();
        public event EventHandler ValueChanged;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PostValidation PostValidation { get { return postValidation; } }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PreValidation PreValidation { get { return preValidation; } }
        public FormatTypeEnum FormatType { get; set; }
        public DropDownControlButtonFlags VisibleButtons { get; set; }

        [Bindable(true)]
        public virtual object Value
        {
            get { return Text; }
            set { Text = ToText(value); }
        }

        protected virtual string ToText(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (ValueChanged != null) ValueChanged(this, e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Date entry: Value is a date, or DBNull when empty and EmptyAsNull.</summary>
    public class C1DateEdit : C1TextBox
    {
        public bool EmptyAsNull { get; set; }

        public override object Value
        {
            get
            {
                DateTime date;
                if (DateTime.TryParse(Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date)) return date.Date;
                return EmptyAsNull ? DBNull.Value : (object)null;
            }
            set { base.Value = value; }
        }

        protected override string ToText(object value)
        {
            return value is DateTime ? ((DateTime)value).ToString("d", CultureInfo.CurrentCulture) : base.ToText(value);
        }
    }

    /// <summary>Number entry: Value is a decimal, or DBNull when empty.</summary>
    public class C1NumericEdit : C1TextBox
    {
        public override object Value
        {
            get
            {
                decimal number;
                if (decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out number)) return number;
                return DBNull.Value;
            }
            set { base.Value = value; }
        }
    }

    /// <summary>Label whose Value is its text.</summary>
    public class C1Label : Label, ISupportInitialize
    {
        public event EventHandler ValueChanged;

        [Bindable(true)]
        public object Value
        {
            get { return Text; }
            set { Text = value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.CurrentCulture); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (ValueChanged != null) ValueChanged(this, e);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
