/*
 * Dialog that edits filter values held in static fields of voucher. On load it fills the ma_kh,
 * so_dh and ma_dvcs boxes from those fields and sets the date range from the first of the current
 * month to today. On OK it writes all five values back. The OK and Cancel buttons close the dialog
 * through their DialogResult settings.
 */
using FA.Form.Control;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FA.Global;
namespace voucher
{
	/// <summary>
	/// Summary description for frmDataFilter.
	/// </summary>
	public class frmDataFilter : FA.Form.Control.FAForm
	{
		private FA.Form.Control.FAButton cmdCancel;
		private FA.Form.Control.FAButton cmdOk;
		private FA.Form.Control.FAGroupBox faGroupBox1;
		private FA.Form.Control.FALabel faLabel1;
		private FA.Form.Control.FALabel faLabel2;
		private FA.Form.Control.FALabel lblten_kh;
		private FA.Form.Control.FALabel faLabel3;
		private FA.Form.Control.FADateTime txtngay_ct2;
		private FA.Form.Control.FADateTime txtngay_ct1;
		private FA.Form.Control.FATextBox txtso_dh;
		private FA.Form.Control.FATextBox txtma_kh;
		private FA.Form.Control.FATextBox txtma_dvcs;
		private FA.Form.Control.FALabel lblten_dvcs;
		private FA.Form.Control.FALabel faLabel4;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmDataFilter()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();  
		}

		private void frmDataFilter_Load(object sender, EventArgs e)
		{
			// Attaches a dmkh lookup with the condition cc_yn = 1 to txtma_kh and lblten_kh.
			new FA.Form.LookUpLib(txtma_kh, lblten_kh, false, true, "cc_yn = 1", "dmkh");

			txtma_kh.Value=voucher.ma_ncc_loc;
			txtso_dh.Value=voucher.so_dh_loc;
			txtma_dvcs.Value=voucher.ma_dvcs_loc;

			// Dates are not restored from voucher, so each opening resets the range to the current
			// month up to today.
			txtngay_ct1.Value=GetFirstDayOfMonth( System.DateTime.Now );
			txtngay_ct2.Value= System.DateTime.Now;
		}
		public static DateTime GetFirstDayOfMonth(DateTime dtInput )
		{
			// Subtracts Day - 1 days and keeps the time of day. For example, 17 March minus 16
			// days gives 1 March.
			return dtInput.AddDays( -( dtInput.Day - 1 ) );
		}

		





		/// <summary>
		/// Runs before the dialog closes with OK. Cancel has no handler, so it leaves the voucher
		/// fields unchanged.
		/// </summary>
		private void cmdOk_Click(object sender, System.EventArgs e)
		{
			voucher.ngay_ct_1_loc= FA.Global.Public.Get_DateTime(txtngay_ct1.Value);
			voucher.ngay_ct_2_loc= FA.Global.Public.Get_DateTime(txtngay_ct2.Value);
			voucher.ma_dvcs_loc=FA.Global.Public.Get_String(txtma_dvcs.Value);
			voucher.ma_ncc_loc=FA.Global.Public.Get_String(txtma_kh.Value);
			voucher.so_dh_loc=FA.Global.Public.Get_String(txtso_dh.Value);

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) 
		{
		
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}

			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cmdCancel = new FA.Form.Control.FAButton();
			this.cmdOk = new FA.Form.Control.FAButton();
			this.faGroupBox1 = new FA.Form.Control.FAGroupBox();
			this.txtma_dvcs = new FA.Form.Control.FATextBox();
			this.txtma_kh = new FA.Form.Control.FATextBox();
			this.txtso_dh = new FA.Form.Control.FATextBox();
			this.lblten_dvcs = new FA.Form.Control.FALabel();
			this.txtngay_ct2 = new FA.Form.Control.FADateTime();
			this.faLabel4 = new FA.Form.Control.FALabel();
			this.lblten_kh = new FA.Form.Control.FALabel();
			this.faLabel3 = new FA.Form.Control.FALabel();
			this.txtngay_ct1 = new FA.Form.Control.FADateTime();
			this.faLabel2 = new FA.Form.Control.FALabel();
			this.faLabel1 = new FA.Form.Control.FALabel();
			this.faGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtma_dvcs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtma_kh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtso_dh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblten_dvcs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtngay_ct2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.faLabel4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblten_kh)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.faLabel3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtngay_ct1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.faLabel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.faLabel1)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdCancel
			// 
			this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(96, 122);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(72, 24);
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Tag = "#L=117#";
			this.cmdCancel.Text = "&Huy";
			this.cmdCancel.UseVisualStyleBackColor = true;
			// 
			// cmdOk
			// 
			this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOk.Location = new System.Drawing.Point(12, 122);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.Size = new System.Drawing.Size(78, 24);
			this.cmdOk.TabIndex = 1;
			this.cmdOk.Tag = "#L=116#";
			this.cmdOk.Text = "&Nhan";
			this.cmdOk.UseVisualStyleBackColor = true;
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			// 
			// faGroupBox1
			// 
			this.faGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.faGroupBox1.Controls.Add(this.txtma_dvcs);
			this.faGroupBox1.Controls.Add(this.txtma_kh);
			this.faGroupBox1.Controls.Add(this.txtso_dh);
			this.faGroupBox1.Controls.Add(this.lblten_dvcs);
			this.faGroupBox1.Controls.Add(this.txtngay_ct2);
			this.faGroupBox1.Controls.Add(this.faLabel4);
			this.faGroupBox1.Controls.Add(this.lblten_kh);
			this.faGroupBox1.Controls.Add(this.faLabel3);
			this.faGroupBox1.Controls.Add(this.txtngay_ct1);
			this.faGroupBox1.Controls.Add(this.faLabel2);
			this.faGroupBox1.Controls.Add(this.faLabel1);
			this.faGroupBox1.Location = new System.Drawing.Point(6, 3);
			this.faGroupBox1.Name = "faGroupBox1";
			this.faGroupBox1.Size = new System.Drawing.Size(370, 113);
			this.faGroupBox1.TabIndex = 0;
			this.faGroupBox1.TabStop = false;
			// 
			// txtma_dvcs
			// 
			this.txtma_dvcs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtma_dvcs.Items = "";
			this.txtma_dvcs.Location = new System.Drawing.Point(101, 15);
			this.txtma_dvcs.MaxLength = 0;
			this.txtma_dvcs.Name = "txtma_dvcs";
			this.txtma_dvcs.OldValue = null;
			this.txtma_dvcs.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.ItemList;
			this.txtma_dvcs.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((((C1.Win.C1Input.PreValidationInheritFlags.Pattern | C1.Win.C1Input.PreValidationInheritFlags.CharSet) 
            | C1.Win.C1Input.PreValidationInheritFlags.Range) 
            | C1.Win.C1Input.PreValidationInheritFlags.Custom) 
            | C1.Win.C1Input.PreValidationInheritFlags.ItemList)));
			this.txtma_dvcs.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.ItemList;
			this.txtma_dvcs.Size = new System.Drawing.Size(85, 20);
			this.txtma_dvcs.TabIndex = 0;
			this.txtma_dvcs.Tag = null;
			// 
			// txtma_kh
			// 
			this.txtma_kh.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtma_kh.Items = "";
			this.txtma_kh.Location = new System.Drawing.Point(101, 61);
			this.txtma_kh.MaxLength = 0;
			this.txtma_kh.Name = "txtma_kh";
			this.txtma_kh.OldValue = null;
			this.txtma_kh.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.ItemList;
			this.txtma_kh.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((((C1.Win.C1Input.PreValidationInheritFlags.Pattern | C1.Win.C1Input.PreValidationInheritFlags.CharSet) 
            | C1.Win.C1Input.PreValidationInheritFlags.Range) 
            | C1.Win.C1Input.PreValidationInheritFlags.Custom) 
            | C1.Win.C1Input.PreValidationInheritFlags.ItemList)));
			this.txtma_kh.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.ItemList;
			this.txtma_kh.Size = new System.Drawing.Size(85, 20);
			this.txtma_kh.TabIndex = 3;
			this.txtma_kh.Tag = null;
			// 
			// txtso_dh
			// 
			this.txtso_dh.Items = "";
			this.txtso_dh.Location = new System.Drawing.Point(101, 84);
			this.txtso_dh.MaxLength = 0;
			this.txtso_dh.Name = "txtso_dh";
			this.txtso_dh.OldValue = null;
			this.txtso_dh.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.ItemList;
			this.txtso_dh.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((((C1.Win.C1Input.PreValidationInheritFlags.Pattern | C1.Win.C1Input.PreValidationInheritFlags.CharSet) 
            | C1.Win.C1Input.PreValidationInheritFlags.Range) 
            | C1.Win.C1Input.PreValidationInheritFlags.Custom) 
            | C1.Win.C1Input.PreValidationInheritFlags.ItemList)));
			this.txtso_dh.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.ItemList;
			this.txtso_dh.Size = new System.Drawing.Size(85, 20);
			this.txtso_dh.TabIndex = 4;
			this.txtso_dh.Tag = null;
			// 
			// lblten_dvcs
			// 
			this.lblten_dvcs.AutoSize = true;
			this.lblten_dvcs.Location = new System.Drawing.Point(192, 18);
			this.lblten_dvcs.Name = "lblten_dvcs";
			this.lblten_dvcs.Size = new System.Drawing.Size(61, 13);
			this.lblten_dvcs.TabIndex = 0;
			this.lblten_dvcs.Tag = null;
			// 
			// txtngay_ct2
			// 
			this.txtngay_ct2.EmptyAsNull = true;
			this.txtngay_ct2.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.txtngay_ct2.Location = new System.Drawing.Point(192, 38);
			this.txtngay_ct2.Name = "txtngay_ct2";
			this.txtngay_ct2.OldValue = null;
			this.txtngay_ct2.Size = new System.Drawing.Size(85, 20);
			this.txtngay_ct2.TabIndex = 2;
			this.txtngay_ct2.Tag = null;
			this.txtngay_ct2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			// 
			// faLabel4
			// 
			this.faLabel4.AutoSize = true;
			this.faLabel4.Location = new System.Drawing.Point(7, 18);
			this.faLabel4.Name = "faLabel4";
			this.faLabel4.Size = new System.Drawing.Size(48, 13);
			this.faLabel4.TabIndex = 0;
			this.faLabel4.Tag = "#L=007#";
			this.faLabel4.Value = "d";
			// 
			// lblten_kh
			// 
			this.lblten_kh.AutoSize = true;
			this.lblten_kh.Location = new System.Drawing.Point(192, 64);
			this.lblten_kh.Name = "lblten_kh";
			this.lblten_kh.Size = new System.Drawing.Size(50, 13);
			this.lblten_kh.TabIndex = 0;
			this.lblten_kh.Tag = null;
			// 
			// faLabel3
			// 
			this.faLabel3.AutoSize = true;
			this.faLabel3.Location = new System.Drawing.Point(7, 64);
			this.faLabel3.Name = "faLabel3";
			this.faLabel3.Size = new System.Drawing.Size(48, 13);
			this.faLabel3.TabIndex = 0;
			this.faLabel3.Tag = "#L=003#";
			this.faLabel3.Value = "d";
			// 
			// txtngay_ct1
			// 
			this.txtngay_ct1.EmptyAsNull = true;
			this.txtngay_ct1.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
			this.txtngay_ct1.Location = new System.Drawing.Point(101, 38);
			this.txtngay_ct1.Name = "txtngay_ct1";
			this.txtngay_ct1.OldValue = null;
			this.txtngay_ct1.Size = new System.Drawing.Size(85, 20);
			this.txtngay_ct1.TabIndex = 1;
			this.txtngay_ct1.Tag = null;
			this.txtngay_ct1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
			// 
			// faLabel2
			// 
			this.faLabel2.AutoSize = true;
			this.faLabel2.Location = new System.Drawing.Point(7, 87);
			this.faLabel2.Name = "faLabel2";
			this.faLabel2.Size = new System.Drawing.Size(48, 13);
			this.faLabel2.TabIndex = 0;
			this.faLabel2.Tag = "#L=202#";
			this.faLabel2.Value = "d";
			// 
			// faLabel1
			// 
			this.faLabel1.AutoSize = true;
			this.faLabel1.Location = new System.Drawing.Point(7, 41);
			this.faLabel1.Name = "faLabel1";
			this.faLabel1.Size = new System.Drawing.Size(48, 13);
			this.faLabel1.TabIndex = 0;
			this.faLabel1.Tag = "#L=201#";
			this.faLabel1.Value = "d";
			// 
			// frmDataFilter
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(384, 158);
			this.Controls.Add(this.faGroupBox1);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOk);
			this.Name = "frmDataFilter";
			this.Text = "frmDataFilter";
			this.Load += new System.EventHandler(this.frmDataFilter_Load);
			this.faGroupBox1.ResumeLayout(false);
			this.faGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtma_dvcs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtma_kh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtso_dh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblten_dvcs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtngay_ct2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.faLabel4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblten_kh)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.faLabel3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtngay_ct1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.faLabel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.faLabel1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
