/*
 * A search dialog that turns the entered criteria into a voucher header filter and reloads the
 * shared voucher data with it. On load it fills defaults, lookup bindings and the status list, and
 * it forces the own-user filter on for users who lack the read right and are not admin. On OK,
 * each filled field adds the SQL fragment stored in its Tag, and the filter replaces the shared
 * boVoucher where-clauses before the data is read. If no rows come back, the previous clauses are
 * put back, and the dialog closes in both cases.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using FA.Global;

namespace voucher
{
	public class search : FA.Form.Control.FAForm
	{
        private FA.Form.Control.FATabControl tabSearch;
        private System.Windows.Forms.TabPage pageDk;
        private FA.Form.Control.FAButton cmdOk;
        private FA.Form.Control.FAButton cmdCancel;
        private FA.Form.Control.FAGroupBox faGroupBox3;
        private FA.Form.Control.FAGroupBox faGroupBox1;
        private FA.Form.Control.FADateTime txtNgay_Lct2;
        private FA.Form.Control.FADateTime txtNgay_Lct1;
        private FA.Form.Control.FALabel faLabel2;
        /// <summary>
        /// The two number fields bound a range. Each end is compared after left-padding to the
        /// so_ct column length, so shorter numbers sort before longer ones.
        /// </summary>
        private FA.Form.Control.FATextBox txtSo_Ct2;
        private FA.Form.Control.FATextBox txtSo_Ct1;
        private FA.Form.Control.FALabel faLabel1;
        private FA.Form.Control.FATextBox txtma_kh;
        private FA.Form.Control.FALabel faLabel12;
        private FA.Form.Control.FATextBox txtMa_dvcs;
        private FA.Form.Control.FALabel faLabel24;
        private FA.Form.Control.FALabel lblTen_dvcs;
        private FA.Form.Control.FATextBox txtMa_Vt;
        private FA.Form.Control.FALabel faLabel13;
        private FA.Form.Control.FALabel lblten_vt;
        private FA.Form.Control.FACombo txtStatus;
        private FA.Form.Control.FALabel faLabel10;
        private FA.Form.Control.FATextBox txtLoc_NSD;
        private FA.Form.Control.FALabel faLabel9;
        private FA.Form.Control.FATextBox txtSo_ct;
        private FA.Form.Control.FALabel faLabel7;
        private FA.Form.Control.FALabel txtten_kh;

        private System.ComponentModel.IContainer components = null;

		public search()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Builds the header filter as one string of SQL fragments joined by AND. The base fragment
        /// keeps rows whose status is not '*', whose ma_ct is the current voucher type, and whose
        /// unit is in the user's branch rights.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            string branchRights = SmRightsLib.VoucherRights.GetBranchRights();

            string filter = string.Format("status <> '*'   AND ma_ct = '{0}'", voucherlib.voucherlib.Ma_Ct);
            filter += string.Format(" AND inlist(ma_dvcs,'{0}')", branchRights);
            // Each optional condition takes the second '#'-separated piece of the control's Tag as
            // a format template. For example, ma_kh ABC gives " AND ma_kh LIKE '%ABC%'". Single
            // quotes in typed values are doubled so they stay inside the SQL literal.
            if (Public.Get_String(txtMa_dvcs.Value) != "")
                filter += string.Format(Strings.GetWordNum(Public.Get_String(txtMa_dvcs.Tag), 2, '#'), Public.Get_String(txtMa_dvcs.Value).Replace("'", "''"));
            else
                filter += string.Format(" AND inlist(ma_dvcs,'{0}')", branchRights);

            
            // Detail rows are not narrowed: "1=1" is an always-true where-clause.
            string ctFilter = "1=1";
            // "1" limits results to vouchers whose user_id0 is the current user. search_Load fixes
            // this value for users without the read right.
            if (Public.Get_String(txtLoc_NSD.Value) == "1")
                filter += string.Format(" AND user_id0 = {0}", Session.CurrUserId);
            // "*" is the extra value given to the status combo in search_Load and means no status
            // condition.
            if (Public.Get_String(txtStatus.SelectedValue) != "*")
                filter += string.Format(Strings.GetWordNum(Public.Get_String(txtStatus.Tag), 2, '#'), Public.Get_String(txtStatus.SelectedValue));

            // The so_ct column length is read from the columns table and used as the pad width.
            // With length 10, "9" becomes "         9" and "12" becomes "        12". Because a
            // space sorts below a digit, 9 then falls below 12.
            int length = Public.Get_Int(Sql.GetValue(Public.cn, "columns", "length", "trim(column_name) = 'so_ct'"));
            if (Public.Get_String(txtSo_Ct1.Value) != "")
                filter += string.Format(Strings.GetWordNum(Public.Get_String(txtSo_Ct1.Tag), 2, '#'), length, Public.Get_String(txtSo_Ct1.Value).Replace("'", "''"));
            if (Public.Get_String(txtSo_Ct2.Value) != "")
                filter += string.Format(Strings.GetWordNum(Public.Get_String(txtSo_Ct2.Tag), 2, '#'), length, Public.Get_String(txtSo_Ct2.Value).Replace("'", "''"));

            // An unset date equals Public.GetEmptyDate() and adds nothing. A set date is converted
            // to en-US form before it is put in the literal.
            if (Public.Get_DateTime(txtNgay_Lct1.Value) != Public.GetEmptyDate())
                filter += string.Format(Strings.GetWordNum(Public.Get_String(txtNgay_Lct1.Tag), 2, '#'), Public.Convert_to_en_US(txtNgay_Lct1.Value));
            if (Public.Get_DateTime(txtNgay_Lct2.Value) != Public.GetEmptyDate())
                filter += string.Format(Strings.GetWordNum(Public.Get_String(txtNgay_Lct2.Tag), 2, '#'), Public.Convert_to_en_US(txtNgay_Lct2.Value));
            if (Public.Get_String(txtma_kh.Value) != "")
                filter += string.Format(Strings.GetWordNum(Public.Get_String(txtma_kh.Tag), 2, '#'), Public.Get_String(txtma_kh.Value).Replace("'", "''"));
            if (Public.Get_String(txtSo_ct.Value) != "")
                filter += string.Format(Strings.GetWordNum(Public.Get_String(txtSo_ct.Tag), 2, '#'), Public.Get_String(txtSo_ct.Value).Replace("'", "''"));
            if (Public.Get_String(txtma_kh.Value) != "")
                filter += string.Format(Strings.GetWordNum(Public.Get_String(txtma_kh.Tag), 2, '#'), Public.Get_String(txtma_kh.Value).Replace("'", "''"));
            if (Public.Get_String(txtMa_Vt.Value) != "")
                filter += string.Format(Strings.GetWordNum(Public.Get_String(txtMa_Vt.Tag), 2, '#'), Public.Get_String(txtMa_Vt.Value).Replace("'", "''"));

            // The current where-clauses and First are saved so a search that finds nothing leaves
            // the loaded vouchers' query as it was.
            string oldPhWhere = voucherlib.voucherlib.boVoucher.PhWhere;
            int oldFirst = voucherlib.voucherlib.boVoucher.First;
            string oldCtWhere = voucherlib.voucherlib.boVoucher.CtWhere;

            voucherlib.voucherlib.boVoucher.PhWhere = voucherlib.voucherlib.GetPhWhere(filter);
            voucherlib.voucherlib.boVoucher.First = -1;
            voucherlib.voucherlib.boVoucher.CtWhere = ctFilter;
            DataSet ds = voucherlib.voucherlib.boVoucher.ReadData();
            // Only a non-empty result replaces dsVoucher and rebinds the form. VoucherInit runs
            // before SetDBindings.
            if (voucherlib.voucherlib.boVoucher.AffectedRecords >= 1)
            {
                voucherlib.voucherlib.dsVoucher = ds;

                voucherlib.voucherlib.VoucherInit(false);
                voucherlib.voucherlib.SetDBindings();
            }
            else
            {
                // After the no-match alert, the three saved values are written back, so the next
                // ReadData uses the old query.
                Msg.Alert(SysMessage.Str("017"), Text);
                voucherlib.voucherlib.boVoucher.PhWhere = oldPhWhere;
                voucherlib.voucherlib.boVoucher.First = oldFirst;
                voucherlib.voucherlib.boVoucher.CtWhere = oldCtWhere;
            }

            Close();
        }

        private void search_Load(object sender, EventArgs e)
		{
            // The unit field starts at the session's default unit. Its lookup only offers units
            // within the user's branch rights.
            txtMa_dvcs.Value = Session.DfUnit;

            string branchRights = SmRightsLib.VoucherRights.GetBranchRights();
            string filter = string.Format("inlist(ma_dvcs,'{0}')", branchRights);
            new FA.Form.LookUpLib(txtMa_dvcs, lblTen_dvcs, false, true, filter, "dmdvcs");  

            new FA.Form.LookUpLib(txtMa_Vt, lblten_vt, false, true, "dmvt");
            new FA.Form.LookUpLib(txtma_kh, txtten_kh, false, true, "cc_yn = 1", "dmkh");

            // The status list reads statusname for "V" and statusname2 for "E". Any other language
            // leaves the combo with its designer item only.
            switch (Public.M_LAN)
            {
                case "V":
                    SoreportLib.Control.Init_Combobox(txtStatus, Public.syscn, "dmttct", "select status as id, statusname as name from dmttct where ma_ct = '" + voucherlib.voucherlib.Ma_Ct + "' ORDER BY status", "*");
                    break;
                case "E":
                    SoreportLib.Control.Init_Combobox(txtStatus, Public.syscn, "dmttct", "select status as id, statusname2 as name from dmttct where ma_ct = '" + voucherlib.voucherlib.Ma_Ct + "' ORDER BY status", "*");
                    break;
                default:
                    break;
            }

            // Users without the read right who are not admin get the own-user filter set to "1"
            // and cannot change it.
            if (Security.CheckRights("read") || Session.Is_Admin)
            {
                txtLoc_NSD.Enabled = true;
            }
            else
            {
                txtLoc_NSD.Value = "1";
                txtLoc_NSD.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each filter control's Tag holds "Master#&lt;fragment&gt;#". cmdOk_Click formats that
        /// fragment with the control's value.
        /// </summary>
        private void InitializeComponent()
        {
            C1.Win.C1List.Style style1 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style2 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style3 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style4 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style5 = new C1.Win.C1List.Style();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(search));
            FA.Form.Control.FAList faList1 = new FA.Form.Control.FAList();
            C1.Win.C1List.Style style6 = new C1.Win.C1List.Style();
            FA.Form.Control.FAList faList2 = new FA.Form.Control.FAList();
            C1.Win.C1List.Style style7 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style8 = new C1.Win.C1List.Style();
            this.tabSearch = new FA.Form.Control.FATabControl();
            this.pageDk = new System.Windows.Forms.TabPage();
            this.faGroupBox1 = new FA.Form.Control.FAGroupBox();
            this.txtSo_ct = new FA.Form.Control.FATextBox();
            this.faLabel7 = new FA.Form.Control.FALabel();
            this.txtMa_dvcs = new FA.Form.Control.FATextBox();
            this.faLabel24 = new FA.Form.Control.FALabel();
            this.lblTen_dvcs = new FA.Form.Control.FALabel();
            this.txtma_kh = new FA.Form.Control.FATextBox();
            this.faLabel12 = new FA.Form.Control.FALabel();
            this.txtSo_Ct1 = new FA.Form.Control.FATextBox();
            this.txtMa_Vt = new FA.Form.Control.FATextBox();
            this.faLabel13 = new FA.Form.Control.FALabel();
            this.faLabel1 = new FA.Form.Control.FALabel();
            this.txtSo_Ct2 = new FA.Form.Control.FATextBox();
            this.txtNgay_Lct1 = new FA.Form.Control.FADateTime();
            this.faLabel2 = new FA.Form.Control.FALabel();
            this.lblten_vt = new FA.Form.Control.FALabel();
            this.txtNgay_Lct2 = new FA.Form.Control.FADateTime();
            this.faGroupBox3 = new FA.Form.Control.FAGroupBox();
            this.txtStatus = new FA.Form.Control.FACombo();
            this.faLabel10 = new FA.Form.Control.FALabel();
            this.txtLoc_NSD = new FA.Form.Control.FATextBox();
            this.faLabel9 = new FA.Form.Control.FALabel();
            this.cmdOk = new FA.Form.Control.FAButton();
            this.cmdCancel = new FA.Form.Control.FAButton();
            this.txtten_kh = new FA.Form.Control.FALabel();
            this.tabSearch.SuspendLayout();
            this.pageDk.SuspendLayout();
            this.faGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSo_ct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_dvcs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTen_dvcs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtma_kh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSo_Ct1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_Vt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSo_Ct2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_Lct1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblten_vt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_Lct2)).BeginInit();
            this.faGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoc_NSD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtten_kh)).BeginInit();
            this.SuspendLayout();
            // 
            // tabSearch
            // 
            this.tabSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabSearch.Controls.Add(this.pageDk);
            this.tabSearch.Location = new System.Drawing.Point(0, 0);
            this.tabSearch.Name = "tabSearch";
            this.tabSearch.SelectedIndex = 0;
            this.tabSearch.Size = new System.Drawing.Size(503, 288);
            this.tabSearch.TabIndex = 0;
            // 
            // pageDk
            // 
            this.pageDk.Controls.Add(this.faGroupBox1);
            this.pageDk.Controls.Add(this.faGroupBox3);
            this.pageDk.Location = new System.Drawing.Point(4, 22);
            this.pageDk.Name = "pageDk";
            this.pageDk.Padding = new System.Windows.Forms.Padding(3);
            this.pageDk.Size = new System.Drawing.Size(495, 262);
            this.pageDk.TabIndex = 0;
            this.pageDk.Tag = "#L=101#";
            this.pageDk.Text = "Dieu kien loc";
            this.pageDk.UseVisualStyleBackColor = true;
            // 
            // faGroupBox1
            // 
            this.faGroupBox1.Controls.Add(this.txtSo_ct);
            this.faGroupBox1.Controls.Add(this.faLabel7);
            this.faGroupBox1.Controls.Add(this.txtMa_dvcs);
            this.faGroupBox1.Controls.Add(this.faLabel24);
            this.faGroupBox1.Controls.Add(this.lblTen_dvcs);
            this.faGroupBox1.Controls.Add(this.txtma_kh);
            this.faGroupBox1.Controls.Add(this.faLabel12);
            this.faGroupBox1.Controls.Add(this.txtSo_Ct1);
            this.faGroupBox1.Controls.Add(this.txtMa_Vt);
            this.faGroupBox1.Controls.Add(this.faLabel13);
            this.faGroupBox1.Controls.Add(this.faLabel1);
            this.faGroupBox1.Controls.Add(this.txtSo_Ct2);
            this.faGroupBox1.Controls.Add(this.txtNgay_Lct1);
            this.faGroupBox1.Controls.Add(this.faLabel2);
            this.faGroupBox1.Controls.Add(this.txtten_kh);
            this.faGroupBox1.Controls.Add(this.lblten_vt);
            this.faGroupBox1.Controls.Add(this.txtNgay_Lct2);
            this.faGroupBox1.Location = new System.Drawing.Point(6, 6);
            this.faGroupBox1.Name = "faGroupBox1";
            this.faGroupBox1.Size = new System.Drawing.Size(482, 185);
            this.faGroupBox1.TabIndex = 0;
            this.faGroupBox1.TabStop = false;
            this.faGroupBox1.Tag = "";
            // 
            // txtSo_ct
            // 
            this.txtSo_ct.AttachInGrid = false;
            this.txtSo_ct.BorderColor = System.Drawing.Color.Gray;
            this.txtSo_ct.Items = null;
            this.txtSo_ct.Location = new System.Drawing.Point(114, 37);
            this.txtSo_ct.MaxLength = 0;
            this.txtSo_ct.Name = "txtSo_ct";
            this.txtSo_ct.OldValue = null;
            this.txtSo_ct.PostValidation.Validation = ((C1.Win.C1Input.PostValidationTypeEnum)(1));
            this.txtSo_ct.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(224));
            this.txtSo_ct.PreValidation.Validation = ((C1.Win.C1Input.PreValidationTypeEnum)(1));
            this.txtSo_ct.Size = new System.Drawing.Size(90, 20);
            this.txtSo_ct.TabIndex = 1;
            this.txtSo_ct.Tag = "Master# AND so_ct LIKE \'%{0}\'#";
            // 
            // faLabel7
            // 
            this.faLabel7.AutoSize = true;
            this.faLabel7.Location = new System.Drawing.Point(6, 41);
            this.faLabel7.Name = "faLabel7";
            this.faLabel7.Size = new System.Drawing.Size(48, 13);
            this.faLabel7.TabIndex = 196;
            this.faLabel7.Tag = "#L=013#";
            this.faLabel7.Value = "Ma khach hang";
            // 
            // txtMa_dvcs
            // 
            this.txtMa_dvcs.AttachInGrid = false;
            this.txtMa_dvcs.BackColor = System.Drawing.Color.White;
            this.txtMa_dvcs.BorderColor = System.Drawing.Color.Gray;
            this.txtMa_dvcs.Items = null;
            this.txtMa_dvcs.Location = new System.Drawing.Point(114, 13);
            this.txtMa_dvcs.MaxLength = 0;
            this.txtMa_dvcs.Name = "txtMa_dvcs";
            this.txtMa_dvcs.OldValue = null;
            this.txtMa_dvcs.PostValidation.Validation = ((C1.Win.C1Input.PostValidationTypeEnum)(1));
            this.txtMa_dvcs.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(224));
            this.txtMa_dvcs.PreValidation.Validation = ((C1.Win.C1Input.PreValidationTypeEnum)(1));
            this.txtMa_dvcs.Size = new System.Drawing.Size(90, 20);
            this.txtMa_dvcs.TabIndex = 0;
            this.txtMa_dvcs.Tag = "Master# AND ma_dvcs LIKE \'%{0}%\'#";
            // 
            // faLabel24
            // 
            this.faLabel24.AutoSize = true;
            this.faLabel24.Location = new System.Drawing.Point(6, 17);
            this.faLabel24.Name = "faLabel24";
            this.faLabel24.Size = new System.Drawing.Size(54, 13);
            this.faLabel24.TabIndex = 190;
            this.faLabel24.Tag = "#L=012#";
            this.faLabel24.Value = "Mã đvcs";
            // 
            // lblTen_dvcs
            // 
            this.lblTen_dvcs.AutoSize = true;
            this.lblTen_dvcs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblTen_dvcs.Location = new System.Drawing.Point(210, 17);
            this.lblTen_dvcs.Name = "lblTen_dvcs";
            this.lblTen_dvcs.Size = new System.Drawing.Size(65, 13);
            this.lblTen_dvcs.TabIndex = 189;
            this.lblTen_dvcs.Tag = null;
            this.lblTen_dvcs.Value = "";
            // 
            // txtma_kh
            // 
            this.txtma_kh.AttachInGrid = false;
            this.txtma_kh.BorderColor = System.Drawing.Color.Gray;
            this.txtma_kh.Items = null;
            this.txtma_kh.Location = new System.Drawing.Point(114, 109);
            this.txtma_kh.MaxLength = 0;
            this.txtma_kh.Name = "txtma_kh";
            this.txtma_kh.OldValue = null;
            this.txtma_kh.PostValidation.Validation = ((C1.Win.C1Input.PostValidationTypeEnum)(1));
            this.txtma_kh.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(224));
            this.txtma_kh.PreValidation.Validation = ((C1.Win.C1Input.PreValidationTypeEnum)(1));
            this.txtma_kh.Size = new System.Drawing.Size(90, 20);
            this.txtma_kh.TabIndex = 6;
            this.txtma_kh.Tag = "Master# AND ma_kh LIKE \'%{0}%\'#";
            // 
            // faLabel12
            // 
            this.faLabel12.AutoSize = true;
            this.faLabel12.Location = new System.Drawing.Point(6, 113);
            this.faLabel12.Name = "faLabel12";
            this.faLabel12.Size = new System.Drawing.Size(54, 13);
            this.faLabel12.TabIndex = 24;
            this.faLabel12.Tag = "#L=020#";
            this.faLabel12.Value = "Ma khach hang";
            // 
            // txtSo_Ct1
            // 
            this.txtSo_Ct1.AttachInGrid = false;
            this.txtSo_Ct1.BorderColor = System.Drawing.Color.Gray;
            this.txtSo_Ct1.Items = null;
            this.txtSo_Ct1.Location = new System.Drawing.Point(114, 61);
            this.txtSo_Ct1.MaxLength = 0;
            this.txtSo_Ct1.Name = "txtSo_Ct1";
            this.txtSo_Ct1.OldValue = null;
            this.txtSo_Ct1.PostValidation.Validation = ((C1.Win.C1Input.PostValidationTypeEnum)(1));
            this.txtSo_Ct1.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(224));
            this.txtSo_Ct1.PreValidation.Validation = ((C1.Win.C1Input.PreValidationTypeEnum)(1));
            this.txtSo_Ct1.Size = new System.Drawing.Size(90, 20);
            this.txtSo_Ct1.TabIndex = 2;
            this.txtSo_Ct1.Tag = "Master# AND lpad(so_ct, {0}, \' \')>=lpad(\'{1}\', {0}, \' \')#";
            // 
            // txtMa_Vt
            // 
            this.txtMa_Vt.AttachInGrid = false;
            this.txtMa_Vt.BorderColor = System.Drawing.Color.Gray;
            this.txtMa_Vt.Items = null;
            this.txtMa_Vt.Location = new System.Drawing.Point(114, 133);
            this.txtMa_Vt.MaxLength = 0;
            this.txtMa_Vt.Name = "txtMa_Vt";
            this.txtMa_Vt.OldValue = null;
            this.txtMa_Vt.PostValidation.Validation = ((C1.Win.C1Input.PostValidationTypeEnum)(1));
            this.txtMa_Vt.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(224));
            this.txtMa_Vt.PreValidation.Validation = ((C1.Win.C1Input.PreValidationTypeEnum)(1));
            this.txtMa_Vt.Size = new System.Drawing.Size(90, 20);
            this.txtMa_Vt.TabIndex = 0;
            this.txtMa_Vt.Tag = "Master# AND ma_vt LIKE \'%{0}%\'#";
            // 
            // faLabel13
            // 
            this.faLabel13.AutoSize = true;
            this.faLabel13.Location = new System.Drawing.Point(6, 137);
            this.faLabel13.Name = "faLabel13";
            this.faLabel13.Size = new System.Drawing.Size(54, 13);
            this.faLabel13.TabIndex = 41;
            this.faLabel13.Tag = "#L=009#";
            this.faLabel13.Value = "Ma vat tu";
            // 
            // faLabel1
            // 
            this.faLabel1.AutoSize = true;
            this.faLabel1.Location = new System.Drawing.Point(6, 65);
            this.faLabel1.Name = "faLabel1";
            this.faLabel1.Size = new System.Drawing.Size(48, 13);
            this.faLabel1.TabIndex = 11;
            this.faLabel1.Tag = "#L=102#";
            this.faLabel1.Value = "So chung tu/den";
            // 
            // txtSo_Ct2
            // 
            this.txtSo_Ct2.AttachInGrid = false;
            this.txtSo_Ct2.BorderColor = System.Drawing.Color.Gray;
            this.txtSo_Ct2.Items = null;
            this.txtSo_Ct2.Location = new System.Drawing.Point(210, 61);
            this.txtSo_Ct2.MaxLength = 0;
            this.txtSo_Ct2.Name = "txtSo_Ct2";
            this.txtSo_Ct2.OldValue = null;
            this.txtSo_Ct2.PostValidation.Validation = ((C1.Win.C1Input.PostValidationTypeEnum)(1));
            this.txtSo_Ct2.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(224));
            this.txtSo_Ct2.PreValidation.Validation = ((C1.Win.C1Input.PreValidationTypeEnum)(1));
            this.txtSo_Ct2.Size = new System.Drawing.Size(90, 20);
            this.txtSo_Ct2.TabIndex = 3;
            this.txtSo_Ct2.Tag = "Master# AND lpad(so_ct, {0}, \' \')<=lpad(\'{1}\', {0}, \' \')#";
            // 
            // txtNgay_Lct1
            // 
            this.txtNgay_Lct1.AttachInGrid = false;
            this.txtNgay_Lct1.EmptyAsNull = true;
            this.txtNgay_Lct1.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txtNgay_Lct1.Location = new System.Drawing.Point(114, 85);
            this.txtNgay_Lct1.Name = "txtNgay_Lct1";
            this.txtNgay_Lct1.OldValue = null;
            this.txtNgay_Lct1.Size = new System.Drawing.Size(90, 20);
            this.txtNgay_Lct1.TabIndex = 4;
            this.txtNgay_Lct1.Tag = "Master# AND ngay_lct>=\'{0}\'#";
            this.txtNgay_Lct1.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // faLabel2
            // 
            this.faLabel2.AutoSize = true;
            this.faLabel2.Location = new System.Drawing.Point(6, 89);
            this.faLabel2.Name = "faLabel2";
            this.faLabel2.Size = new System.Drawing.Size(48, 13);
            this.faLabel2.TabIndex = 14;
            this.faLabel2.Tag = "#L=103#";
            this.faLabel2.Value = "Ngay chung tu/den";
            // 
            // lblten_vt
            // 
            this.lblten_vt.AutoSize = true;
            this.lblten_vt.Location = new System.Drawing.Point(210, 136);
            this.lblten_vt.Name = "lblten_vt";
            this.lblten_vt.Size = new System.Drawing.Size(47, 13);
            this.lblten_vt.TabIndex = 43;
            this.lblten_vt.Tag = null;
            this.lblten_vt.Value = "";
            // 
            // txtNgay_Lct2
            // 
            this.txtNgay_Lct2.AttachInGrid = false;
            this.txtNgay_Lct2.EmptyAsNull = true;
            this.txtNgay_Lct2.FormatType = ((C1.Win.C1Input.FormatTypeEnum)(18));
            this.txtNgay_Lct2.Location = new System.Drawing.Point(210, 85);
            this.txtNgay_Lct2.Name = "txtNgay_Lct2";
            this.txtNgay_Lct2.OldValue = null;
            this.txtNgay_Lct2.Size = new System.Drawing.Size(90, 20);
            this.txtNgay_Lct2.TabIndex = 5;
            this.txtNgay_Lct2.Tag = "Master# AND ngay_lct<=\'{0}\'#";
            this.txtNgay_Lct2.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // faGroupBox3
            // 
            this.faGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.faGroupBox3.Controls.Add(this.txtStatus);
            this.faGroupBox3.Controls.Add(this.faLabel10);
            this.faGroupBox3.Controls.Add(this.txtLoc_NSD);
            this.faGroupBox3.Controls.Add(this.faLabel9);
            this.faGroupBox3.Location = new System.Drawing.Point(6, 200);
            this.faGroupBox3.Name = "faGroupBox3";
            this.faGroupBox3.Size = new System.Drawing.Size(482, 42);
            this.faGroupBox3.TabIndex = 2;
            this.faGroupBox3.TabStop = false;
            // 
            // txtStatus
            // 
            this.txtStatus.AddItemSeparator = ';';
            this.txtStatus.Caption = "";
            this.txtStatus.CaptionHeight = 17;
            this.txtStatus.CaptionStyle = style1;
            this.txtStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtStatus.ColumnCaptionHeight = 17;
            this.txtStatus.ColumnFooterHeight = 17;
            this.txtStatus.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.txtStatus.ContentHeight = 15;
            this.txtStatus.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.txtStatus.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtStatus.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStatus.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtStatus.EditorHeight = 15;
            this.txtStatus.EvenRowStyle = style2;
            this.txtStatus.FooterStyle = style3;
            this.txtStatus.HeadingStyle = style4;
            this.txtStatus.HighLightRowStyle = style5;
            this.txtStatus.Images.Add(((System.Drawing.Image)(resources.GetObject("txtStatus.Images"))));
            this.txtStatus.ItemHeight = 15;
            this.txtStatus.ItemsString = null;
            faList1.Display = "Sử dụng";
            faList1.Value = "1";
            this.txtStatus.List = new FA.Form.Control.FAList[] {
        faList1};
            this.txtStatus.Location = new System.Drawing.Point(260, 13);
            this.txtStatus.MatchEntryTimeout = ((long)(2000));
            this.txtStatus.MaxDropDownItems = ((short)(5));
            this.txtStatus.MaxLength = 32767;
            this.txtStatus.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.OddRowStyle = style6;
            this.txtStatus.OldValue = null;
            this.txtStatus.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.txtStatus.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.txtStatus.RowSubDividerColor = System.Drawing.Color.DarkGray;
            faList2.Display = "Sử dụng";
            faList2.Value = "1";
            this.txtStatus.select = faList2;
            this.txtStatus.SelectedStyle = style7;
            this.txtStatus.Size = new System.Drawing.Size(138, 21);
            this.txtStatus.Style = style8;
            this.txtStatus.TabIndex = 1;
            this.txtStatus.Tag = "Master# AND status = \'{0}\'#";
            this.txtStatus.Text = "faCombo1";
            this.txtStatus.PropBag = resources.GetString("txtStatus.PropBag");
            // 
            // faLabel10
            // 
            this.faLabel10.AutoSize = true;
            this.faLabel10.Location = new System.Drawing.Point(180, 17);
            this.faLabel10.Name = "faLabel10";
            this.faLabel10.Size = new System.Drawing.Size(54, 13);
            this.faLabel10.TabIndex = 36;
            this.faLabel10.Tag = "#L=115#";
            this.faLabel10.Value = "Trang thai";
            // 
            // txtLoc_NSD
            // 
            this.txtLoc_NSD.AttachInGrid = false;
            this.txtLoc_NSD.BorderColor = System.Drawing.Color.Gray;
            this.txtLoc_NSD.Items = "0|1";
            this.txtLoc_NSD.Location = new System.Drawing.Point(114, 13);
            this.txtLoc_NSD.MaxLength = 1;
            this.txtLoc_NSD.Name = "txtLoc_NSD";
            this.txtLoc_NSD.OldValue = null;
            this.txtLoc_NSD.PostValidation.Validation = ((C1.Win.C1Input.PostValidationTypeEnum)(1));
            this.txtLoc_NSD.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(224));
            this.txtLoc_NSD.PreValidation.Validation = ((C1.Win.C1Input.PreValidationTypeEnum)(1));
            this.txtLoc_NSD.Size = new System.Drawing.Size(36, 20);
            this.txtLoc_NSD.TabIndex = 0;
            this.txtLoc_NSD.TabStop = false;
            this.txtLoc_NSD.Tag = null;
            this.txtLoc_NSD.Value = "0";
            // 
            // faLabel9
            // 
            this.faLabel9.AutoSize = true;
            this.faLabel9.Location = new System.Drawing.Point(6, 16);
            this.faLabel9.Name = "faLabel9";
            this.faLabel9.Size = new System.Drawing.Size(48, 13);
            this.faLabel9.TabIndex = 35;
            this.faLabel9.Tag = "#L=114#";
            this.faLabel9.Value = "Lọc theo NSD (0/1)";
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdOk.Location = new System.Drawing.Point(16, 292);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(78, 24);
            this.cmdOk.TabIndex = 1;
            this.cmdOk.Tag = "#L=116#";
            this.cmdOk.Text = "&Nhan";
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(100, 292);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(72, 24);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Tag = "#L=117#";
            this.cmdCancel.Text = "&Huy";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // txtten_kh
            // 
            this.txtten_kh.AutoSize = true;
            this.txtten_kh.Location = new System.Drawing.Point(210, 113);
            this.txtten_kh.Name = "txtten_kh";
            this.txtten_kh.Size = new System.Drawing.Size(51, 13);
            this.txtten_kh.TabIndex = 43;
            this.txtten_kh.Tag = null;
            this.txtten_kh.Value = "";
            // 
            // search
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(505, 328);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.tabSearch);
            this.Name = "search";
            this.Tag = "#L=100#";
            this.Text = "Tim kiem";
            this.Load += new System.EventHandler(this.search_Load);
            this.tabSearch.ResumeLayout(false);
            this.pageDk.ResumeLayout(false);
            this.faGroupBox1.ResumeLayout(false);
            this.faGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSo_ct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_dvcs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTen_dvcs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtma_kh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSo_Ct1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_Vt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSo_Ct2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_Lct1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblten_vt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_Lct2)).EndInit();
            this.faGroupBox3.ResumeLayout(false);
            this.faGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoc_NSD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtten_kh)).EndInit();
            this.ResumeLayout(false);

        }
	}
}
