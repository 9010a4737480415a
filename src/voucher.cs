#region
/// <summary>
/// Customzied 'Detail' form for single-format voucher data input
/// </summary>
#endregion
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using voucherlib;
using solib;
using FA.Global;
using FA.Form;
using FA.Form.Control;
using Npgsql;
using System.IO;
using C1.Win.C1List;
using System.Windows.Forms;

namespace voucher
{
    /// <summary>
    /// Detail form for one voucher record. Most of its state is static on voucherlib.voucherlib:
    /// the form (frmVoucher), the current row (drvPh), the currency manager (cmPh) and the mode
    /// flag (M_MODE). Handlers cast frmVoucher back to voucher to reach this form's private
    /// controls.
    /// </summary>
    public class voucher : FAForm
    {
        #region constructor
        /// <summary>
        /// These filter values are static, so every instance of the form in the process shares one
        /// copy of each.
        /// </summary>
        public static string so_dh_loc = "";
        public static string ma_ncc_loc = "";
        public static string ma_dvcs_loc = "";
        public static string so_ct_loc = "";
        /// <summary>
        /// AddNew replaces this with a new VoucherDefault every time it starts a record. It is
        /// built from the current row's ma_dvcs and the voucher's Ma_Ct.
        /// </summary>
        public static VoucherDefault df;//xu ly them

        /// <summary>
        /// Both attachment handlers fill this. The upload handler sets the key and file bytes. The
        /// viewer sets the table, key, file and name column names.
        /// </summary>
        public DbParameter dbParam = new DbParameter();
        /// <summary>
        /// Opened only when needed by the attachment handlers and closed in their finally blocks.
        /// The viewer handler replaces it with a new connection before each use.
        /// </summary>
        NpgsqlConnection _imgConnection = new NpgsqlConnection(FA.Global.Public.ConnectionString);

        public static DataView dvImp;
        public static DataView dvImp1;

        public static DateTime ngay_ct_1_loc;
        public static DateTime ngay_ct_2_loc;
        
        public static FA.Form.frmList formMain;
        public static DataSet dsImp;

        public static DataTable dtImp;
        public static DataTable dtImp1;

        public static DataRowView drvImp;
        public static FAGrid gridLookUp1;

        public static DateTime ngay_ct1_loc;
        public static DateTime ngay_ct2_loc;

        public static string OldSysID = "";

        public static int get_data_from = 0;
        
        /// <summary>
        /// Khai báo constuctor mặc định
        /// </summary>
        public voucher()
        {
                // Controls are created only while MainApp.IsInitComponent is false. When the flag
                // is true, this constructor creates none of the designer fields.
                if (!MainApp.IsInitComponent) //sua
                    InitializeComponent();
        }
        #endregion constructor
        #region Event handlers
        /// <summary>
        /// The order matters here. The combos and date or currency boxes are set up first. Then the
        /// bindings are set, and then the first record is pushed into them. The menu is attached
        /// last, and finally the load flag is raised.
        /// </summary>
        private void voucher_Load(object sender, System.EventArgs e)
        {
            voucherlib.voucherlib.frmVoucher_Init_Status(txtStatus);
            voucherlib.voucherlib.frmVoucher_Init_Actions(cboAction);
            voucherlib.voucherlib.frmVoucher_InitFC(txtMa_Nt, txtTy_Gia);
            voucherlib.voucherlib.frmVoucher_InitDateVoucher(txtNgay_Lct, txtNgay_Ct);
            
            voucherlib.voucherlib.SetDBindings(); //set data binding for all fields seperately
            // Called with null sender and args so the bindings just set get the current row's
            // values once, without waiting for a real position change.
            voucherlib.voucherlib.cmPh_PositionChanged(null, null);  //updates all binding for the first time

            /// create menu bar
            MenuLib mlib = new MenuLib(voucherlib.voucherlib.frmVoucher, FA.Global.Public.SysID);
            mlib.AddMenuToForm();  //Add Menu to form

            // Selecting each tab in turn shows every page once, so all page controls are created
            // and bound. Selecting index 0 afterwards returns the user to the first page.
            foreach (TabPage tapage in tabPh.TabPages)
            {
                tabPh.SelectedTab = tapage;
            }
            tabPh.SelectedIndex = 0;
            // Set last because the Validated handlers return at once until this is true. This
            // keeps lookups from firing while load fills the controls.
            voucherlib.voucherlib.FinishedLoad = true;
        }
        
        public void SetDBindings()
        {
            // Binds the form's controls to ListDataViews[0], passing "txt" and the shared form
            // instance to DBindings.Set.
            DBindings.Set("txt", voucherlib.voucherlib.frmVoucher, voucherlib.voucherlib.ListDataViews[0]);
        }

        public void UpdateTotal()
        {
        }

        /// <summary>
        /// Creates the shared search dialog on the first call only and reuses it after that.
        /// ShowDialog is modal, so this method returns only after the user closes the dialog.
        /// </summary>
        public void Search()
        {
            if (voucherlib.voucherlib.frmSearch == null)
            {
                voucherlib.voucherlib.frmSearch = new search();
                voucherlib.voucherlib.frmSearch.Text = FA.Global.Message.Str("100");  //noi dung tra cuu - "Search for .."
                voucherlib.voucherlib.frmSearch.StartPosition = FormStartPosition.CenterParent;
                voucherlib.voucherlib.frmSearch.MaximizeBox = false;
                voucherlib.voucherlib.frmSearch.MinimizeBox = false;
            }

            voucherlib.voucherlib.frmSearch.ShowDialog();
        }

        public void vFCRate()
        {
        }


        
        

        public void vTextRefresh()
        {
        }

        public void vCaptionRefresh()
        {
            // The 15 flags are ANDed with the current state. Only indexes 1 and 8 are false, so
            // those two items end up disabled and every other item keeps its earlier state. For
            // example, a true at index 1 becomes false, while a true at index 2 stays true.
            BitArray sts = new BitArray(new bool[15] { true, false, true, true, true, true, true, true, false, true, true, true, true, true, true });
            voucherlib.voucherlib.vlib.curMenuItemEnableState = voucherlib.voucherlib.vlib.curMenuItemEnableState.And(sts);
            
            // Applies the combined state to both the menu items and the toolbar buttons.
            voucherlib.voucherlib.vlib.frmVoucher_Refresh_Menu(voucherlib.voucherlib.vlib.curMenuItemEnableState, voucherlib.voucherlib.vlib.MenuItems, voucherlib.voucherlib.vlib.ToolBarButtons);
            
            // neu khong co quyen sua thi khóa tat ca cac textbox
            EDFC();
            // Without the edit right, every listed editor is disabled. With it, they are enabled,
            // except two. txtNgay_Ct is enabled only when boDmct.M_Ngay_Ct is 1, and txtTy_Gia
            // only when Ma_Nt differs from the M_MA_NT0 option. So if Ma_Nt equals that option,
            // the rate box stays off.
            if (voucherlib.voucherlib.CheckRights("edit") == false)
            {
                (voucherlib.voucherlib.frmVoucher as voucher).txtDien_giai.Enabled = false;
                (voucherlib.voucherlib.frmVoucher as voucher).txtdien_thoai.Enabled = false;
                (voucherlib.voucherlib.frmVoucher as voucher).txtong_ba.Enabled = false;
                (voucherlib.voucherlib.frmVoucher as voucher).txtma_kh.Enabled = false;
                (voucherlib.voucherlib.frmVoucher as voucher).txtDia_chi.Enabled = false;
                (voucherlib.voucherlib.frmVoucher as voucher).txtSo_Ct.Enabled = false;
                (voucherlib.voucherlib.frmVoucher as voucher).txtngay_danh_gia.Enabled = false;
                (voucherlib.voucherlib.frmVoucher as voucher).txtma_nv.Enabled = false;
                (voucherlib.voucherlib.frmVoucher as voucher).txtngay_danh_gia.Enabled = false;
                (voucherlib.voucherlib.frmVoucher as voucher).txtma_vt.Enabled = false;
                (voucherlib.voucherlib.frmVoucher as voucher).txtten_vt.Enabled = false;    
                (voucherlib.voucherlib.frmVoucher as voucher).txtdiem.Enabled = false;                          
                (voucherlib.voucherlib.frmVoucher as voucher).txtNgay_Lct.Enabled = false;
                (voucherlib.voucherlib.frmVoucher as voucher).txtNgay_Ct.Enabled = voucherlib.voucherlib.boDmct.M_Ngay_Ct == 1 ? false : false;
                (voucherlib.voucherlib.frmVoucher as voucher).txtTy_Gia.Enabled = (voucherlib.voucherlib.Ma_Nt != Options.Str("M_MA_NT0") ? false : false);
                (voucherlib.voucherlib.frmVoucher as voucher).txtMa_Nt.Enabled = false;
                (voucherlib.voucherlib.frmVoucher as voucher).cboAction.Enabled = false;
            }
            else //neu co quyen sua
            {
                (voucherlib.voucherlib.frmVoucher as voucher).txtDien_giai.Enabled = true;
                (voucherlib.voucherlib.frmVoucher as voucher).txtdien_thoai.Enabled = true;
                (voucherlib.voucherlib.frmVoucher as voucher).txtong_ba.Enabled = true;
                (voucherlib.voucherlib.frmVoucher as voucher).txtma_kh.Enabled = true;
                (voucherlib.voucherlib.frmVoucher as voucher).txtDia_chi.Enabled = true;
                (voucherlib.voucherlib.frmVoucher as voucher).txtSo_Ct.Enabled = true;
                (voucherlib.voucherlib.frmVoucher as voucher).txtngay_danh_gia.Enabled = true;
                (voucherlib.voucherlib.frmVoucher as voucher).txtma_nv.Enabled = true;
                (voucherlib.voucherlib.frmVoucher as voucher).txtngay_danh_gia.Enabled = true;
                (voucherlib.voucherlib.frmVoucher as voucher).txtma_vt.Enabled = true;
                (voucherlib.voucherlib.frmVoucher as voucher).txtten_vt.Enabled = true;    
                (voucherlib.voucherlib.frmVoucher as voucher).txtdiem.Enabled = true;                          
                (voucherlib.voucherlib.frmVoucher as voucher).txtNgay_Lct.Enabled = true;
                (voucherlib.voucherlib.frmVoucher as voucher).txtNgay_Ct.Enabled = voucherlib.voucherlib.boDmct.M_Ngay_Ct == 1 ? true : false;
                (voucherlib.voucherlib.frmVoucher as voucher).txtTy_Gia.Enabled = (voucherlib.voucherlib.Ma_Nt != Options.Str("M_MA_NT0") ? true : false);
                (voucherlib.voucherlib.frmVoucher as voucher).txtMa_Nt.Enabled = true;
                (voucherlib.voucherlib.frmVoucher as voucher).cboAction.Enabled = true;
            }

            Ma_gd_Refresh();
        }


        /// <summary>
        /// Enables the exchange-rate box only when the current row's ma_nt differs from the
        /// M_MA_NT0 option. vCaptionRefresh calls it before its own enable/disable pass, which sets
        /// txtTy_Gia again.
        /// </summary>
        public void EDFC()
        {
            // With no current row or an empty list, there is nothing to index, so the rate box is
            // left as it is.
            if (voucherlib.voucherlib.drvPh == null || voucherlib.voucherlib.cmPh.Count <= 0)
                return;
            if (Public.Get_String(voucherlib.voucherlib.drvPh["ma_nt"]) == Options.Str("M_MA_NT0"))
            {
                (voucherlib.voucherlib.frmVoucher as voucher).txtTy_Gia.Enabled = false;
            }
            else
            {
                (voucherlib.voucherlib.frmVoucher as voucher).txtTy_Gia.Enabled = true;
            }
        }

        /// <summary>
        /// Starts a new record. Each chained assignment sets the control first and then writes the
        /// same value into the current row, so the screen and the data agree.
        /// </summary>
        public void AddNew()
        {
            df = new VoucherDefault(Public.Get_String(voucherlib.voucherlib.drvPh["ma_dvcs"]), voucherlib.voucherlib.Ma_Ct);
            // "1" is the single entry in txtdiem's list as built by InitializeComponent.
            voucherlib.voucherlib.drvPh["diem"] = (voucherlib.voucherlib.frmVoucher as voucher).txtdiem.SelectedValue = "1";
            // The value written is today's date after Public.Convert_to_vi_VN, not the raw
            // DateTime.Now.
            voucherlib.voucherlib.drvPh["ngay_danh_gia"] = (voucherlib.voucherlib.frmVoucher as voucher).txtngay_danh_gia.Value = Public.Convert_to_vi_VN(DateTime.Now);
        }

        public bool Edit()
        {
            return true;
        }

        /// <summary>
        /// Declared with new, so it runs only when called through a voucher reference. A call
        /// through an FAForm reference runs the base Save. It saves only if CheckRowColEmpty
        /// passes, and treats at least one affected record as success.
        /// </summary>
        public new bool Save()
        {
            // xu ly checkrow va checkcol
            if(!voucherlib.voucherlib.CheckRowColEmpty()) return false;

            // save du lieu
            voucherlib.voucherlib.SetNotify(Options.Str("m_process"));
            voucherlib.voucherlib.boVoucher.SaveData(voucherlib.voucherlib.dsVoucher);
            // Success is judged only by AffectedRecords. Zero rows written counts as failure, even
            // if SaveData raised no error.
            if (voucherlib.voucherlib.boVoucher.AffectedRecords > 0)
            {
                // In add mode, copies the saved so_ct into boDmct.So_Ct. Switching to 'U'
                // afterwards means a second Save runs in update mode.
                if (voucherlib.voucherlib.M_MODE == 'A') voucherlib.voucherlib.boDmct.So_Ct = Public.Get_String(voucherlib.voucherlib.drvPh["so_ct"]);
                voucherlib.voucherlib.M_MODE = 'U';
            }
            else
            {
                return false;
            }

            voucherlib.voucherlib.SetNotify("");

            return true;
        }

        public bool Delete()
        {
            // Deletes only when Msg.Question returns 1. Any other answer skips the deletion, but
            // the method still returns true.
            if (Msg.Question(Options.Str("M_SURE_DELE"), 2) == 1)
            {
                voucherlib.voucherlib.SetNotify(Options.Str("m_process"));
                // Removes the current row through the currency manager, and then SaveData writes
                // the whole dataset, deletion included.
                voucherlib.voucherlib.cmPh.RemoveAt(voucherlib.voucherlib.posPh);

                voucherlib.voucherlib.boVoucher.SaveData(voucherlib.voucherlib.dsVoucher);
                if (voucherlib.voucherlib.cmPh.Count > 0)
                {
                    // If rows remain, the position moves from 0 to 1, or otherwise back by one.
                    // For example, with three rows left at position 2 it moves to 1, and at
                    // position 0 it moves to 1.
                    voucherlib.voucherlib.cmPh.Position = ((voucherlib.voucherlib.cmPh.Position == 0) ? (voucherlib.voucherlib.cmPh.Position + 1) : (voucherlib.voucherlib.cmPh.Position - 1));
                }
                voucherlib.voucherlib.SetNotify("");

                voucherlib.voucherlib.M_MODE = 'U';
            }
            return true;
        }

        public void Print()
        {
        }

		
		private void Ma_gd_Refresh()
        {
		}
	    #endregion

        /// <summary>
        /// A lookup runs when the typed code differs from OldValue or is empty. For example, "A01"
        /// changed to "A02" looks up, "A01" left unchanged does not, and "" always does. Candidates
        /// are dmkh rows filtered by nv_yn=1.
        /// </summary>
        private void txtma_nv_dg_Validated(object sender, EventArgs e)
        {
            if (!voucherlib.voucherlib.FinishedLoad)
                return;
            string tmp = Public.Get_String(txtma_nv.Value), tmp_old = Public.Get_String(txtma_nv.OldValue);

            if (string.Compare(tmp, tmp_old) != 0 || tmp == string.Empty)
            {
                LookUpLib look = new LookUpLib(tmp, false, true, "nv_yn=1", "dmkh");
                // If the lookup returns no row, nothing is written and the typed text stays in the
                // box.
                if (look.drvReturn != null)
                {
                    tmp = Public.Get_String(look.drvReturn["ma_kh"]);
                    string ten_kh = Public.Get_String(look.drvReturn["ten_kh"]);
                    // The lookup's ma_kh and ten_kh are stored in the row's ma_nv and ten_nv
                    // columns and shown in txtma_nv and txtten_nv.
                    voucherlib.voucherlib.drvPh["ma_nv"] = (voucherlib.voucherlib.frmVoucher as voucher).txtma_nv.Value = tmp;
                    voucherlib.voucherlib.drvPh["ten_nv"] = (voucherlib.voucherlib.frmVoucher as voucher).txtten_nv.Value = ten_kh;
                }
            }
        }

        /// <summary>
        /// Follows the same changed-or-empty rule as the other lookups, but over dmvt with the
        /// always-true filter "1=1", so every item is a candidate.
        /// </summary>
        private void txtma_vt_Validated(object sender, EventArgs e)
        {
            if (!voucherlib.voucherlib.FinishedLoad)
                return;
            string tmp = Public.Get_String(txtma_vt.Value), tmp_old = Public.Get_String(txtma_vt.OldValue);

            if (string.Compare(tmp, tmp_old) != 0 || tmp == string.Empty)
            {
                LookUpLib look = new LookUpLib(tmp, false, true, "1=1", "dmvt");
                if (look.drvReturn != null)
                {
                    tmp = Public.Get_String(look.drvReturn["ma_vt"]);
                    string ten_vt = Public.Get_String(look.drvReturn["ten_vt"]);
                    voucherlib.voucherlib.drvPh["ma_vt"] = (voucherlib.voucherlib.frmVoucher as voucher).txtma_vt.Value = tmp;
                    voucherlib.voucherlib.drvPh["ten_vt"] = (voucherlib.voucherlib.frmVoucher as voucher).txtten_vt.Value = ten_vt;
                }
            }
        }

        private void txtdinh_kem_Click(object sender, EventArgs e)
        {
            // nếu đang sửa (M_MODE == 'U') thì ko cho chọn tập tin
            if (voucherlib.voucherlib.M_MODE == 'U')
                return;

            // mở cửa sổ open file
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // Only one file can be picked. Cancelling the dialog leaves the row and the database
            // untouched.
            openFileDialog1.Multiselect = false;
            DialogResult dlgResult = openFileDialog1.ShowDialog();
            if(dlgResult == DialogResult.OK)
            {
                try
                {
                    // thực hiện mở và ghi dữ liệu vào csdl
                    if (_imgConnection.State == ConnectionState.Closed)
                        _imgConnection.Open();
                    // The attachment row key is the voucher id with "1" appended, for example
                    // "ABC" becomes "ABC1". The viewer rebuilds the same key to read the file
                    // back.
                    string ma_dm = Public.Get_String(voucherlib.voucherlib.curVoucherID) + "1";
                    dbParam.key_column_value = ma_dm;
                    string FilePath = openFileDialog1.FileName;
                    // The whole file is read into memory and stored as a single binary value in
                    // filebin.
                    byte[] Image = File.ReadAllBytes(FilePath);
                    dbParam.pict_value = Image;

                    // insert ảnh vào csdl
                    string strSQL = "INSERT INTO phdgnccfile(stt_rec, filename, filebin) VALUES (@stt_rec, @filename, @filebin)";
                    NpgsqlCommand cmd = new NpgsqlCommand(strSQL, _imgConnection);
                    // The parameter values are bound explicitly, so the file name and bytes never
                    // become part of the SQL text.
                    cmd.Parameters.Add(new NpgsqlParameter("@stt_rec", DbType.String)).Value = ma_dm;
                    cmd.Parameters.Add(new NpgsqlParameter("@filename", DbType.String)).Value = openFileDialog1.SafeFileName;
                    cmd.Parameters.Add(new NpgsqlParameter("@filebin", DbType.Binary)).Value = Image;

                    // xóa ảnh cũ trước khi lưu, trong cùng giao dịch với ảnh mới
                    NpgsqlCommand cmdDelete = new NpgsqlCommand("DELETE FROM phdgnccfile WHERE stt_rec = @stt_rec", _imgConnection);
                    cmdDelete.Parameters.Add(new NpgsqlParameter("@stt_rec", DbType.String)).Value = ma_dm;
                    // The transaction starts before the old row for this key is deleted and is
                    // committed only after the insert. If either command throws, Commit is not
                    // reached and the catch shows the message.
                    NpgsqlTransaction transaction = _imgConnection.BeginTransaction();
                    cmdDelete.ExecuteNonQuery();

                    // lưu ảnh mới
                    cmd.ExecuteNonQuery();
                    transaction.Commit();

                    // Runs only after Commit, so a failed save leaves the earlier file name in the
                    // label and the row.
                    voucherlib.voucherlib.drvPh["dinh_kem_file"] = (voucherlib.voucherlib.frmVoucher as voucher).txtdinh_kem_file.Value = openFileDialog1.SafeFileName;
                }
                catch
                {
                    // ko lưu được thì giữ file cũ và báo lỗi
                    MessageBox.Show("Không thể lưu được file : " + openFileDialog1.FileName + "\n" + "Can not save file : " + openFileDialog1.FileName, "Save failed", MessageBoxButtons.OK);
                }
                finally
                {
                    // Runs on every path, including when Open or the file read throws.
                    _imgConnection.Close();
                }
            }
        }

        private void txtdinh_kem_file_Click(object sender, EventArgs e)
        {
            string tmp = Public.Get_String((voucherlib.voucherlib.frmVoucher as voucher).txtdinh_kem_file.Value);

            // An empty label means the record has no attachment, so nothing is queried or opened.
            if (tmp == "")
                return ; // ko co file dinh kem

            // lay du lieu tu csdl ra
            dbParam.table_name = "phdgnccfile";
            dbParam.key_column = "stt_rec";
            dbParam.pict_column = "filebin";
            dbParam.name_column = "filename";
            // A new connection replaces the field each time, so this handler never reuses the
            // upload handler's connection object.
            _imgConnection = new NpgsqlConnection(FA.Global.Public.ConnectionString);
            if (_imgConnection.State == ConnectionState.Closed)
            {
                _imgConnection.Open();
            }

            // path to save file
            string savePath = string.Empty;
            // Any failure, including a missing file or no program to open it, ends in one message
            // showing savePath. savePath may still be empty if the failure comes before it is set.
            try
            {
                // tạo ra đường dẫn file tạm
                savePath = Path.Combine(Path.GetTempPath(), Path.GetFileName(tmp));

                // lấy ảnh ra từ csdl và ghi ra đường dẫn file tạm
                NpgsqlCommand cmdSelect = new NpgsqlCommand("SELECT filebin FROM phdgnccfile WHERE stt_rec = @stt_rec", _imgConnection);
                // Uses the same voucher-id-plus-"1" key that the upload handler writes.
                cmdSelect.Parameters.Add(new NpgsqlParameter("@stt_rec", DbType.String)).Value = voucherlib.voucherlib.curVoucherID + "1";
                // The cast gives null both when no row matches and when filebin holds DBNull.
                byte[] imgData = cmdSelect.ExecuteScalar() as byte[];
                // With no stored bytes, it falls back to the path kept in dinh_kem_file, turning
                // forward slashes into backslashes, and opens that path directly.
                if (imgData == null)
                {
                    //Hien thi khi load form
                    savePath = Public.Get_String(voucherlib.voucherlib.drvPh["dinh_kem_file"]);
                    savePath = savePath.Replace('/', '\\');
                }
                else
                    File.WriteAllBytes(savePath, imgData);

                // mở nội dung ảnh bằng công cụ mặc định
                System.Diagnostics.Process.Start(savePath);
            }
            catch
            {
                //nếu ko tồn tại file trên ổ đĩa thì thông báo lỗi
                MessageBox.Show("Không thể mở được file : " + savePath + "\n" + "Can not open file : " + savePath, "Open failed", MessageBoxButtons.OK);
            }
            finally
            {
                _imgConnection.Close();
            }
        }

        /// <summary>
        /// Same changed-or-empty lookup rule as the employee box, but over dmkh rows filtered by
        /// cc_yn=1, writing to ma_kh and ten_kh.
        /// </summary>
        private void txtma_kh_Validated(object sender, EventArgs e)
        {
            if (!voucherlib.voucherlib.FinishedLoad)
                return;
            string tmp = Public.Get_String(txtma_kh.Value), tmp_old = Public.Get_String(txtma_kh.OldValue);

            if (string.Compare(tmp, tmp_old) != 0 || tmp == string.Empty)
            {
                LookUpLib look = new LookUpLib(tmp, false, true, "cc_yn=1", "dmkh");
                if (look.drvReturn != null)
                {
                    tmp = Public.Get_String(look.drvReturn["ma_kh"]);
                    string ten_kh = Public.Get_String(look.drvReturn["ten_kh"]);
                    voucherlib.voucherlib.drvPh["ma_kh"] = (voucherlib.voucherlib.frmVoucher as voucher).txtma_kh.Value = tmp;
                    voucherlib.voucherlib.drvPh["ten_kh"] = (voucherlib.voucherlib.frmVoucher as voucher).txtten_kh.Value = ten_kh;
                }
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Components are disposed only on an explicit Dispose call. Disposal from the
            // finalizer goes straight to the base class.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Windows Form Designer generated code

		/// <summary>
		/// The controls below are created and placed by InitializeComponent. vCaptionRefresh and
		/// the handlers toggle or fill them through frmVoucher.
		/// </summary>
		private FATabControl tabPh;
		private TabPage tabpagePh_page0;
		private FALabel faLabel9;
		private FATextBox txtDia_chi;
		private FATextBoxPadL txtSo_Ct;
		private FALabel faLabel1;
		private FALabel faLabel2;
		private FADateTime txtNgay_Lct;
		private FALabel faLabel3;
		private FADateTime txtNgay_Ct;
		private FALabel faLabel4;
		private FATextBox txtMa_Nt;
		private FANumericTyGia txtTy_Gia;
		private FALabel faLabel5;
		private FACombo txtStatus;
		private FALabel faLabel6;
		private FACombo cboAction;
		private FALabel lblDvcd;
		/// <summary>
		/// Public, unlike most controls here. The designer creates it disabled and read-only.
		/// </summary>
		public FATextBox txtMa_dvcs;
		private FALabel faLabel42;
		private FATextBox txtDien_giai;
        private FATextBox txtma_kh;
        private FALabel faLabel7;
        private FALabel faLabel10;
        private FATextBox txtong_ba;
        private FALabel faLabel8;
        private FATextBox txtdien_thoai;
        private FALabel faLabel11;
        private FATextBox txtma_nv;
        /// <summary>
        /// A label rather than an input. It only displays the name filled in by the txtma_nv
        /// lookup.
        /// </summary>
        private FALabel txtten_nv;
        private FALabel faLabel13;
        private FADateTime txtngay_danh_gia;
        private FALabel faLabel14;
        private FATextBox txtma_vt;
        private FALabel txtten_vt;
        private FALabel faLabel16;
        private FALabel faLabel15;
        private FACombo txtdiem;
        /// <summary>
        /// Clicking it runs the upload handler, which does nothing while M_MODE is 'U'.
        /// </summary>
        public Button txtdinh_kem;
        /// <summary>
        /// Shows the attached file's name. Clicking it opens the stored file through the viewer
        /// handler.
        /// </summary>
        private FALabel txtdinh_kem_file;
        private FALabel txtten_kh;
        

		/// <summary>
		/// Container checked by Dispose. It stays null unless the designer adds components to it.
		/// </summary>
		private System.ComponentModel.IContainer components = null; // Required designer variable.

		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            C1.Win.C1List.Style style1 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style2 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style3 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style4 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style5 = new C1.Win.C1List.Style();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(voucher));
            FA.Form.Control.FAList faList1 = new FA.Form.Control.FAList();
            C1.Win.C1List.Style style6 = new C1.Win.C1List.Style();
            FA.Form.Control.FAList faList2 = new FA.Form.Control.FAList();
            C1.Win.C1List.Style style7 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style8 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style9 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style10 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style11 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style12 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style13 = new C1.Win.C1List.Style();
            FA.Form.Control.FAList faList3 = new FA.Form.Control.FAList();
            C1.Win.C1List.Style style14 = new C1.Win.C1List.Style();
            FA.Form.Control.FAList faList4 = new FA.Form.Control.FAList();
            C1.Win.C1List.Style style15 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style16 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style17 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style18 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style19 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style20 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style21 = new C1.Win.C1List.Style();
            FA.Form.Control.FAList faList5 = new FA.Form.Control.FAList();
            C1.Win.C1List.Style style22 = new C1.Win.C1List.Style();
            FA.Form.Control.FAList faList6 = new FA.Form.Control.FAList();
            C1.Win.C1List.Style style23 = new C1.Win.C1List.Style();
            C1.Win.C1List.Style style24 = new C1.Win.C1List.Style();
            this.tabPh = new FA.Form.Control.FATabControl();
            this.tabpagePh_page0 = new System.Windows.Forms.TabPage();
            this.txtdinh_kem_file = new FA.Form.Control.FALabel();
            this.txtdinh_kem = new System.Windows.Forms.Button();
            this.faLabel42 = new FA.Form.Control.FALabel();
            this.txtDien_giai = new FA.Form.Control.FATextBox();
            this.lblDvcd = new FA.Form.Control.FALabel();
            this.txtMa_dvcs = new FA.Form.Control.FATextBox();
            this.faLabel7 = new FA.Form.Control.FALabel();
            this.txtten_vt = new FA.Form.Control.FALabel();
            this.txtten_kh = new FA.Form.Control.FALabel();
            this.txtten_nv = new FA.Form.Control.FALabel();
            this.faLabel14 = new FA.Form.Control.FALabel();
            this.faLabel11 = new FA.Form.Control.FALabel();
            this.faLabel10 = new FA.Form.Control.FALabel();
            this.faLabel8 = new FA.Form.Control.FALabel();
            this.faLabel9 = new FA.Form.Control.FALabel();
            this.txtma_vt = new FA.Form.Control.FATextBox();
            this.txtong_ba = new FA.Form.Control.FATextBox();
            this.txtma_nv = new FA.Form.Control.FATextBox();
            this.txtma_kh = new FA.Form.Control.FATextBox();
            this.txtdien_thoai = new FA.Form.Control.FATextBox();
            this.txtDia_chi = new FA.Form.Control.FATextBox();
            this.txtSo_Ct = new FA.Form.Control.FATextBoxPadL();
            this.faLabel1 = new FA.Form.Control.FALabel();
            this.faLabel13 = new FA.Form.Control.FALabel();
            this.faLabel2 = new FA.Form.Control.FALabel();
            this.txtngay_danh_gia = new FA.Form.Control.FADateTime();
            this.txtNgay_Lct = new FA.Form.Control.FADateTime();
            this.faLabel3 = new FA.Form.Control.FALabel();
            this.txtNgay_Ct = new FA.Form.Control.FADateTime();
            this.faLabel4 = new FA.Form.Control.FALabel();
            this.txtMa_Nt = new FA.Form.Control.FATextBox();
            this.txtTy_Gia = new FA.Form.Control.FANumericTyGia();
            this.faLabel16 = new FA.Form.Control.FALabel();
            this.faLabel15 = new FA.Form.Control.FALabel();
            this.faLabel5 = new FA.Form.Control.FALabel();
            this.txtdiem = new FA.Form.Control.FACombo();
            this.txtStatus = new FA.Form.Control.FACombo();
            this.faLabel6 = new FA.Form.Control.FALabel();
            this.cboAction = new FA.Form.Control.FACombo();
            this.tabPh.SuspendLayout();
            this.tabpagePh_page0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdinh_kem_file)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDien_giai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDvcd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_dvcs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtten_vt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtten_kh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtten_nv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtma_vt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtong_ba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtma_nv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtma_kh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdien_thoai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDia_chi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSo_Ct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtngay_danh_gia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_Lct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_Ct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_Nt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTy_Gia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdiem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAction)).BeginInit();
            this.SuspendLayout();
            // 
            // tabPh
            // 
            this.tabPh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabPh.Controls.Add(this.tabpagePh_page0);
            this.tabPh.Location = new System.Drawing.Point(0, 25);
            this.tabPh.Name = "tabPh";
            this.tabPh.SelectedIndex = 0;
            this.tabPh.Size = new System.Drawing.Size(1023, 441);
            this.tabPh.TabIndex = 0;
            // 
            // tabpagePh_page0
            // 
            this.tabpagePh_page0.Controls.Add(this.txtdinh_kem_file);
            this.tabpagePh_page0.Controls.Add(this.txtdinh_kem);
            this.tabpagePh_page0.Controls.Add(this.faLabel42);
            this.tabpagePh_page0.Controls.Add(this.txtDien_giai);
            this.tabpagePh_page0.Controls.Add(this.lblDvcd);
            this.tabpagePh_page0.Controls.Add(this.txtMa_dvcs);
            this.tabpagePh_page0.Controls.Add(this.faLabel7);
            this.tabpagePh_page0.Controls.Add(this.txtten_vt);
            this.tabpagePh_page0.Controls.Add(this.txtten_kh);
            this.tabpagePh_page0.Controls.Add(this.txtten_nv);
            this.tabpagePh_page0.Controls.Add(this.faLabel14);
            this.tabpagePh_page0.Controls.Add(this.faLabel11);
            this.tabpagePh_page0.Controls.Add(this.faLabel10);
            this.tabpagePh_page0.Controls.Add(this.faLabel8);
            this.tabpagePh_page0.Controls.Add(this.faLabel9);
            this.tabpagePh_page0.Controls.Add(this.txtma_vt);
            this.tabpagePh_page0.Controls.Add(this.txtong_ba);
            this.tabpagePh_page0.Controls.Add(this.txtma_nv);
            this.tabpagePh_page0.Controls.Add(this.txtma_kh);
            this.tabpagePh_page0.Controls.Add(this.txtdien_thoai);
            this.tabpagePh_page0.Controls.Add(this.txtDia_chi);
            this.tabpagePh_page0.Controls.Add(this.txtSo_Ct);
            this.tabpagePh_page0.Controls.Add(this.faLabel1);
            this.tabpagePh_page0.Controls.Add(this.faLabel13);
            this.tabpagePh_page0.Controls.Add(this.faLabel2);
            this.tabpagePh_page0.Controls.Add(this.txtngay_danh_gia);
            this.tabpagePh_page0.Controls.Add(this.txtNgay_Lct);
            this.tabpagePh_page0.Controls.Add(this.faLabel3);
            this.tabpagePh_page0.Controls.Add(this.txtNgay_Ct);
            this.tabpagePh_page0.Controls.Add(this.faLabel4);
            this.tabpagePh_page0.Controls.Add(this.txtMa_Nt);
            this.tabpagePh_page0.Controls.Add(this.txtTy_Gia);
            this.tabpagePh_page0.Controls.Add(this.faLabel16);
            this.tabpagePh_page0.Controls.Add(this.faLabel15);
            this.tabpagePh_page0.Controls.Add(this.faLabel5);
            this.tabpagePh_page0.Controls.Add(this.txtdiem);
            this.tabpagePh_page0.Controls.Add(this.txtStatus);
            this.tabpagePh_page0.Controls.Add(this.faLabel6);
            this.tabpagePh_page0.Controls.Add(this.cboAction);
            this.tabpagePh_page0.Location = new System.Drawing.Point(4, 22);
            this.tabpagePh_page0.Name = "tabpagePh_page0";
            this.tabpagePh_page0.Padding = new System.Windows.Forms.Padding(3);
            this.tabpagePh_page0.Size = new System.Drawing.Size(1015, 415);
            this.tabpagePh_page0.TabIndex = 0;
            this.tabpagePh_page0.Tag = "#L=001#";
            this.tabpagePh_page0.Text = "Chi tiet";
            this.tabpagePh_page0.UseVisualStyleBackColor = true;
            // 
            // txtdinh_kem_file
            // 
            this.txtdinh_kem_file.AutoSize = true;
            this.txtdinh_kem_file.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtdinh_kem_file.Location = new System.Drawing.Point(136, 249);
            this.txtdinh_kem_file.Name = "txtdinh_kem_file";
            this.txtdinh_kem_file.Size = new System.Drawing.Size(83, 13);
            this.txtdinh_kem_file.TabIndex = 10;
            this.txtdinh_kem_file.Tag = null;
            this.txtdinh_kem_file.Click += new System.EventHandler(this.txtdinh_kem_file_Click);
            // 
            // txtdinh_kem
            // 
            this.txtdinh_kem.Location = new System.Drawing.Point(136, 223);
            this.txtdinh_kem.Name = "txtdinh_kem";
            this.txtdinh_kem.Size = new System.Drawing.Size(124, 23);
            this.txtdinh_kem.TabIndex = 9;
            this.txtdinh_kem.Text = "Đính kèm file\r\n";
            this.txtdinh_kem.UseVisualStyleBackColor = true;
            this.txtdinh_kem.Click += new System.EventHandler(this.txtdinh_kem_Click);
            // 
            // faLabel42
            // 
            this.faLabel42.AutoSize = true;
            this.faLabel42.Location = new System.Drawing.Point(16, 105);
            this.faLabel42.Name = "faLabel42";
            this.faLabel42.Size = new System.Drawing.Size(54, 13);
            this.faLabel42.TabIndex = 241;
            this.faLabel42.Tag = "#L=006#";
            this.faLabel42.Value = "Diễn giải";
            // 
            // txtDien_giai
            // 
            this.txtDien_giai.AttachInGrid = false;
            this.txtDien_giai.BorderColor = System.Drawing.Color.Gray;
            this.txtDien_giai.Items = null;
            this.txtDien_giai.Location = new System.Drawing.Point(136, 101);
            this.txtDien_giai.MaxLength = 0;
            this.txtDien_giai.Name = "txtDien_giai";
            this.txtDien_giai.OldValue = null;
            this.txtDien_giai.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.None;
            this.txtDien_giai.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((((C1.Win.C1Input.PreValidationInheritFlags.AllowChar | C1.Win.C1Input.PreValidationInheritFlags.ForeColor) 
            | C1.Win.C1Input.PreValidationInheritFlags.Mask) 
            | C1.Win.C1Input.PreValidationInheritFlags.ValidRange) 
            | C1.Win.C1Input.PreValidationInheritFlags.RestrictKeys)));
            this.txtDien_giai.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.None;
            this.txtDien_giai.Size = new System.Drawing.Size(352, 20);
            this.txtDien_giai.TabIndex = 4;
            this.txtDien_giai.Tag = null;
            // 
            // lblDvcd
            // 
            this.lblDvcd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDvcd.AutoSize = true;
            this.lblDvcd.Location = new System.Drawing.Point(778, 9);
            this.lblDvcd.Name = "lblDvcd";
            this.lblDvcd.Size = new System.Drawing.Size(43, 13);
            this.lblDvcd.TabIndex = 235;
            this.lblDvcd.Tag = "#L=012#";
            this.lblDvcd.Value = "Đơn vị";
            // 
            // txtMa_dvcs
            // 
            this.txtMa_dvcs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_dvcs.AttachInGrid = false;
            this.txtMa_dvcs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtMa_dvcs.BorderColor = System.Drawing.Color.Gray;
            this.txtMa_dvcs.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_dvcs.Enabled = false;
            this.txtMa_dvcs.Items = null;
            this.txtMa_dvcs.Location = new System.Drawing.Point(921, 5);
            this.txtMa_dvcs.MaxLength = 0;
            this.txtMa_dvcs.Name = "txtMa_dvcs";
            this.txtMa_dvcs.OldValue = null;
            this.txtMa_dvcs.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.None;
            this.txtMa_dvcs.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((((C1.Win.C1Input.PreValidationInheritFlags.AllowChar | C1.Win.C1Input.PreValidationInheritFlags.ForeColor) 
            | C1.Win.C1Input.PreValidationInheritFlags.Mask) 
            | C1.Win.C1Input.PreValidationInheritFlags.ValidRange) 
            | C1.Win.C1Input.PreValidationInheritFlags.RestrictKeys)));
            this.txtMa_dvcs.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.None;
            this.txtMa_dvcs.ReadOnly = true;
            this.txtMa_dvcs.Size = new System.Drawing.Size(84, 20);
            this.txtMa_dvcs.TabIndex = 11;
            this.txtMa_dvcs.Tag = "#NB#";
            // 
            // faLabel7
            // 
            this.faLabel7.AutoSize = true;
            this.faLabel7.Location = new System.Drawing.Point(16, 33);
            this.faLabel7.Name = "faLabel7";
            this.faLabel7.Size = new System.Drawing.Size(48, 13);
            this.faLabel7.TabIndex = 79;
            this.faLabel7.Tag = "#L=003#";
            this.faLabel7.Value = "Ma Kh";
            // 
            // txtten_vt
            // 
            this.txtten_vt.AutoSize = true;
            this.txtten_vt.Location = new System.Drawing.Point(266, 179);
            this.txtten_vt.Name = "txtten_vt";
            this.txtten_vt.Size = new System.Drawing.Size(48, 13);
            this.txtten_vt.TabIndex = 79;
            this.txtten_vt.Tag = null;
            this.txtten_vt.Value = "";
            // 
            // txtten_kh
            // 
            this.txtten_kh.AutoSize = true;
            this.txtten_kh.Location = new System.Drawing.Point(266, 10);
            this.txtten_kh.Name = "txtten_kh";
            this.txtten_kh.Size = new System.Drawing.Size(51, 13);
            this.txtten_kh.TabIndex = 79;
            this.txtten_kh.Tag = null;
            this.txtten_kh.Value = "";
            // 
            // txtten_nv
            // 
            this.txtten_nv.AutoSize = true;
            this.txtten_nv.Location = new System.Drawing.Point(266, 130);
            this.txtten_nv.Name = "txtten_nv";
            this.txtten_nv.Size = new System.Drawing.Size(51, 13);
            this.txtten_nv.TabIndex = 79;
            this.txtten_nv.Tag = null;
            this.txtten_nv.Value = "";
            // 
            // faLabel14
            // 
            this.faLabel14.AutoSize = true;
            this.faLabel14.Location = new System.Drawing.Point(16, 177);
            this.faLabel14.Name = "faLabel14";
            this.faLabel14.Size = new System.Drawing.Size(54, 13);
            this.faLabel14.TabIndex = 79;
            this.faLabel14.Tag = "#L=009#";
            this.faLabel14.Value = "Ma Kh";
            // 
            // faLabel11
            // 
            this.faLabel11.AutoSize = true;
            this.faLabel11.Location = new System.Drawing.Point(16, 129);
            this.faLabel11.Name = "faLabel11";
            this.faLabel11.Size = new System.Drawing.Size(54, 13);
            this.faLabel11.TabIndex = 79;
            this.faLabel11.Tag = "#L=007#";
            this.faLabel11.Value = "Ma Kh";
            // 
            // faLabel10
            // 
            this.faLabel10.AutoSize = true;
            this.faLabel10.Location = new System.Drawing.Point(16, 10);
            this.faLabel10.Name = "faLabel10";
            this.faLabel10.Size = new System.Drawing.Size(54, 13);
            this.faLabel10.TabIndex = 79;
            this.faLabel10.Tag = "#L=020#";
            this.faLabel10.Value = "Ma Kh";
            // 
            // faLabel8
            // 
            this.faLabel8.AutoSize = true;
            this.faLabel8.Location = new System.Drawing.Point(16, 81);
            this.faLabel8.Name = "faLabel8";
            this.faLabel8.Size = new System.Drawing.Size(48, 13);
            this.faLabel8.TabIndex = 82;
            this.faLabel8.Tag = "#L=005#";
            this.faLabel8.Value = "Dien giai";
            // 
            // faLabel9
            // 
            this.faLabel9.AutoSize = true;
            this.faLabel9.Location = new System.Drawing.Point(16, 57);
            this.faLabel9.Name = "faLabel9";
            this.faLabel9.Size = new System.Drawing.Size(48, 13);
            this.faLabel9.TabIndex = 82;
            this.faLabel9.Tag = "#L=004#";
            this.faLabel9.Value = "Dien giai";
            // 
            // txtma_vt
            // 
            this.txtma_vt.AttachInGrid = false;
            this.txtma_vt.BorderColor = System.Drawing.Color.Gray;
            this.txtma_vt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtma_vt.Items = null;
            this.txtma_vt.Location = new System.Drawing.Point(136, 174);
            this.txtma_vt.MaxLength = 0;
            this.txtma_vt.Name = "txtma_vt";
            this.txtma_vt.OldValue = null;
            this.txtma_vt.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.None;
            this.txtma_vt.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((((C1.Win.C1Input.PreValidationInheritFlags.AllowChar | C1.Win.C1Input.PreValidationInheritFlags.ForeColor) 
            | C1.Win.C1Input.PreValidationInheritFlags.Mask) 
            | C1.Win.C1Input.PreValidationInheritFlags.ValidRange) 
            | C1.Win.C1Input.PreValidationInheritFlags.RestrictKeys)));
            this.txtma_vt.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.None;
            this.txtma_vt.Size = new System.Drawing.Size(124, 20);
            this.txtma_vt.TabIndex = 7;
            this.txtma_vt.Tag = "#NB#";
            this.txtma_vt.Value = "";
            this.txtma_vt.Validated += new System.EventHandler(this.txtma_vt_Validated);
            // 
            // txtong_ba
            // 
            this.txtong_ba.AttachInGrid = false;
            this.txtong_ba.BorderColor = System.Drawing.Color.Gray;
            this.txtong_ba.Items = null;
            this.txtong_ba.Location = new System.Drawing.Point(136, 30);
            this.txtong_ba.MaxLength = 0;
            this.txtong_ba.Name = "txtong_ba";
            this.txtong_ba.OldValue = null;
            this.txtong_ba.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.None;
            this.txtong_ba.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((((C1.Win.C1Input.PreValidationInheritFlags.AllowChar | C1.Win.C1Input.PreValidationInheritFlags.ForeColor) 
            | C1.Win.C1Input.PreValidationInheritFlags.Mask) 
            | C1.Win.C1Input.PreValidationInheritFlags.ValidRange) 
            | C1.Win.C1Input.PreValidationInheritFlags.RestrictKeys)));
            this.txtong_ba.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.None;
            this.txtong_ba.Size = new System.Drawing.Size(352, 20);
            this.txtong_ba.TabIndex = 1;
            this.txtong_ba.Tag = null;
            // 
            // txtma_nv
            // 
            this.txtma_nv.AttachInGrid = false;
            this.txtma_nv.BorderColor = System.Drawing.Color.Gray;
            this.txtma_nv.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtma_nv.Items = null;
            this.txtma_nv.Location = new System.Drawing.Point(136, 126);
            this.txtma_nv.MaxLength = 0;
            this.txtma_nv.Name = "txtma_nv";
            this.txtma_nv.OldValue = null;
            this.txtma_nv.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.None;
            this.txtma_nv.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((((C1.Win.C1Input.PreValidationInheritFlags.AllowChar | C1.Win.C1Input.PreValidationInheritFlags.ForeColor) 
            | C1.Win.C1Input.PreValidationInheritFlags.Mask) 
            | C1.Win.C1Input.PreValidationInheritFlags.ValidRange) 
            | C1.Win.C1Input.PreValidationInheritFlags.RestrictKeys)));
            this.txtma_nv.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.None;
            this.txtma_nv.Size = new System.Drawing.Size(124, 20);
            this.txtma_nv.TabIndex = 5;
            this.txtma_nv.Tag = "#NB#";
            this.txtma_nv.Validated += new System.EventHandler(this.txtma_nv_dg_Validated);
            // 
            // txtma_kh
            // 
            this.txtma_kh.AttachInGrid = false;
            this.txtma_kh.BorderColor = System.Drawing.Color.Gray;
            this.txtma_kh.Items = null;
            this.txtma_kh.Location = new System.Drawing.Point(136, 7);
            this.txtma_kh.MaxLength = 0;
            this.txtma_kh.Name = "txtma_kh";
            this.txtma_kh.OldValue = null;
            this.txtma_kh.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.None;
            this.txtma_kh.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((((C1.Win.C1Input.PreValidationInheritFlags.AllowChar | C1.Win.C1Input.PreValidationInheritFlags.ForeColor) 
            | C1.Win.C1Input.PreValidationInheritFlags.Mask) 
            | C1.Win.C1Input.PreValidationInheritFlags.ValidRange) 
            | C1.Win.C1Input.PreValidationInheritFlags.RestrictKeys)));
            this.txtma_kh.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.None;
            this.txtma_kh.Size = new System.Drawing.Size(124, 20);
            this.txtma_kh.TabIndex = 0;
            this.txtma_kh.Tag = "#NB#";
            this.txtma_kh.Validated += new System.EventHandler(this.txtma_kh_Validated);
            // 
            // txtdien_thoai
            // 
            this.txtdien_thoai.AttachInGrid = false;
            this.txtdien_thoai.BorderColor = System.Drawing.Color.Gray;
            this.txtdien_thoai.Items = null;
            this.txtdien_thoai.Location = new System.Drawing.Point(136, 77);
            this.txtdien_thoai.MaxLength = 0;
            this.txtdien_thoai.Name = "txtdien_thoai";
            this.txtdien_thoai.OldValue = null;
            this.txtdien_thoai.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.None;
            this.txtdien_thoai.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((((C1.Win.C1Input.PreValidationInheritFlags.AllowChar | C1.Win.C1Input.PreValidationInheritFlags.ForeColor) 
            | C1.Win.C1Input.PreValidationInheritFlags.Mask) 
            | C1.Win.C1Input.PreValidationInheritFlags.ValidRange) 
            | C1.Win.C1Input.PreValidationInheritFlags.RestrictKeys)));
            this.txtdien_thoai.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.None;
            this.txtdien_thoai.Size = new System.Drawing.Size(352, 20);
            this.txtdien_thoai.TabIndex = 3;
            this.txtdien_thoai.Tag = null;
            // 
            // txtDia_chi
            // 
            this.txtDia_chi.AttachInGrid = false;
            this.txtDia_chi.BorderColor = System.Drawing.Color.Gray;
            this.txtDia_chi.Items = null;
            this.txtDia_chi.Location = new System.Drawing.Point(136, 53);
            this.txtDia_chi.MaxLength = 0;
            this.txtDia_chi.Name = "txtDia_chi";
            this.txtDia_chi.OldValue = null;
            this.txtDia_chi.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.None;
            this.txtDia_chi.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((((C1.Win.C1Input.PreValidationInheritFlags.AllowChar | C1.Win.C1Input.PreValidationInheritFlags.ForeColor) 
            | C1.Win.C1Input.PreValidationInheritFlags.Mask) 
            | C1.Win.C1Input.PreValidationInheritFlags.ValidRange) 
            | C1.Win.C1Input.PreValidationInheritFlags.RestrictKeys)));
            this.txtDia_chi.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.None;
            this.txtDia_chi.Size = new System.Drawing.Size(352, 20);
            this.txtDia_chi.TabIndex = 2;
            this.txtDia_chi.Tag = "#NB#";
            // 
            // txtSo_Ct
            // 
            this.txtSo_Ct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSo_Ct.AttachInGrid = false;
            this.txtSo_Ct.BorderColor = System.Drawing.Color.Gray;
            this.txtSo_Ct.Items = null;
            this.txtSo_Ct.Location = new System.Drawing.Point(921, 29);
            this.txtSo_Ct.MaxLength = 0;
            this.txtSo_Ct.Name = "txtSo_Ct";
            this.txtSo_Ct.OldValue = null;
            this.txtSo_Ct.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.None;
            this.txtSo_Ct.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((((C1.Win.C1Input.PreValidationInheritFlags.AllowChar | C1.Win.C1Input.PreValidationInheritFlags.ForeColor) 
            | C1.Win.C1Input.PreValidationInheritFlags.Mask) 
            | C1.Win.C1Input.PreValidationInheritFlags.ValidRange) 
            | C1.Win.C1Input.PreValidationInheritFlags.RestrictKeys)));
            this.txtSo_Ct.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.None;
            this.txtSo_Ct.Size = new System.Drawing.Size(84, 20);
            this.txtSo_Ct.TabIndex = 12;
            this.txtSo_Ct.Tag = "#NB#";
            this.txtSo_Ct.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSo_Ct.TrimStart = true;
            // 
            // faLabel1
            // 
            this.faLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faLabel1.AutoSize = true;
            this.faLabel1.Location = new System.Drawing.Point(778, 33);
            this.faLabel1.Name = "faLabel1";
            this.faLabel1.Size = new System.Drawing.Size(48, 13);
            this.faLabel1.TabIndex = 63;
            this.faLabel1.Tag = "#L=013#";
            this.faLabel1.Value = "So chung tu";
            // 
            // faLabel13
            // 
            this.faLabel13.AutoSize = true;
            this.faLabel13.Location = new System.Drawing.Point(16, 154);
            this.faLabel13.Name = "faLabel13";
            this.faLabel13.Size = new System.Drawing.Size(54, 13);
            this.faLabel13.TabIndex = 67;
            this.faLabel13.Tag = "#L=008#";
            this.faLabel13.Value = "Ngay lap chung tu";
            // 
            // faLabel2
            // 
            this.faLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faLabel2.AutoSize = true;
            this.faLabel2.Location = new System.Drawing.Point(778, 57);
            this.faLabel2.Name = "faLabel2";
            this.faLabel2.Size = new System.Drawing.Size(48, 13);
            this.faLabel2.TabIndex = 67;
            this.faLabel2.Tag = "#L=014#";
            this.faLabel2.Value = "Ngay lap chung tu";
            // 
            // txtngay_danh_gia
            // 
            this.txtngay_danh_gia.AttachInGrid = false;
            this.txtngay_danh_gia.EmptyAsNull = true;
            this.txtngay_danh_gia.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txtngay_danh_gia.Location = new System.Drawing.Point(136, 150);
            this.txtngay_danh_gia.Name = "txtngay_danh_gia";
            this.txtngay_danh_gia.OldValue = null;
            this.txtngay_danh_gia.Size = new System.Drawing.Size(124, 20);
            this.txtngay_danh_gia.TabIndex = 6;
            this.txtngay_danh_gia.Tag = "#NB#";
            this.txtngay_danh_gia.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // txtNgay_Lct
            // 
            this.txtNgay_Lct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNgay_Lct.AttachInGrid = false;
            this.txtNgay_Lct.EmptyAsNull = true;
            this.txtNgay_Lct.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txtNgay_Lct.Location = new System.Drawing.Point(921, 53);
            this.txtNgay_Lct.Name = "txtNgay_Lct";
            this.txtNgay_Lct.OldValue = null;
            this.txtNgay_Lct.Size = new System.Drawing.Size(84, 20);
            this.txtNgay_Lct.TabIndex = 13;
            this.txtNgay_Lct.Tag = "#NB#";
            this.txtNgay_Lct.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // faLabel3
            // 
            this.faLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faLabel3.AutoSize = true;
            this.faLabel3.Location = new System.Drawing.Point(778, 81);
            this.faLabel3.Name = "faLabel3";
            this.faLabel3.Size = new System.Drawing.Size(48, 13);
            this.faLabel3.TabIndex = 69;
            this.faLabel3.Tag = "#L=015#";
            this.faLabel3.Value = "Ngay hach toan";
            // 
            // txtNgay_Ct
            // 
            this.txtNgay_Ct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNgay_Ct.AttachInGrid = false;
            this.txtNgay_Ct.EmptyAsNull = true;
            this.txtNgay_Ct.FormatType = C1.Win.C1Input.FormatTypeEnum.ShortDate;
            this.txtNgay_Ct.Location = new System.Drawing.Point(921, 77);
            this.txtNgay_Ct.Name = "txtNgay_Ct";
            this.txtNgay_Ct.OldValue = null;
            this.txtNgay_Ct.Size = new System.Drawing.Size(84, 20);
            this.txtNgay_Ct.TabIndex = 14;
            this.txtNgay_Ct.Tag = "#NB#";
            this.txtNgay_Ct.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // faLabel4
            // 
            this.faLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faLabel4.AutoSize = true;
            this.faLabel4.Location = new System.Drawing.Point(778, 105);
            this.faLabel4.Name = "faLabel4";
            this.faLabel4.Size = new System.Drawing.Size(48, 13);
            this.faLabel4.TabIndex = 71;
            this.faLabel4.Tag = "#L=016#";
            this.faLabel4.Value = "Ty gia";
            // 
            // txtMa_Nt
            // 
            this.txtMa_Nt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMa_Nt.AttachInGrid = false;
            this.txtMa_Nt.BorderColor = System.Drawing.Color.Gray;
            this.txtMa_Nt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMa_Nt.Items = null;
            this.txtMa_Nt.Location = new System.Drawing.Point(885, 101);
            this.txtMa_Nt.MaxLength = 0;
            this.txtMa_Nt.Name = "txtMa_Nt";
            this.txtMa_Nt.OldValue = null;
            this.txtMa_Nt.PostValidation.Validation = C1.Win.C1Input.PostValidationTypeEnum.None;
            this.txtMa_Nt.PreValidation.Inherit = ((C1.Win.C1Input.PreValidationInheritFlags)(((((C1.Win.C1Input.PreValidationInheritFlags.AllowChar | C1.Win.C1Input.PreValidationInheritFlags.ForeColor) 
            | C1.Win.C1Input.PreValidationInheritFlags.Mask) 
            | C1.Win.C1Input.PreValidationInheritFlags.ValidRange) 
            | C1.Win.C1Input.PreValidationInheritFlags.RestrictKeys)));
            this.txtMa_Nt.PreValidation.Validation = C1.Win.C1Input.PreValidationTypeEnum.None;
            this.txtMa_Nt.Size = new System.Drawing.Size(32, 20);
            this.txtMa_Nt.TabIndex = 18;
            this.txtMa_Nt.Tag = "#NB#";
            // 
            // txtTy_Gia
            // 
            this.txtTy_Gia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTy_Gia.FormatType = C1.Win.C1Input.FormatTypeEnum.Number;
            this.txtTy_Gia.Location = new System.Drawing.Point(921, 101);
            this.txtTy_Gia.Name = "txtTy_Gia";
            this.txtTy_Gia.OldValue = null;
            this.txtTy_Gia.Size = new System.Drawing.Size(84, 20);
            this.txtTy_Gia.TabIndex = 17;
            this.txtTy_Gia.Tag = "#NB#";
            this.txtTy_Gia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTy_Gia.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.None;
            // 
            // faLabel16
            // 
            this.faLabel16.AutoSize = true;
            this.faLabel16.Location = new System.Drawing.Point(16, 228);
            this.faLabel16.Name = "faLabel16";
            this.faLabel16.Size = new System.Drawing.Size(54, 13);
            this.faLabel16.TabIndex = 74;
            this.faLabel16.Tag = "#L=011#";
            this.faLabel16.Value = "Trang thai";
            // 
            // faLabel15
            // 
            this.faLabel15.AutoSize = true;
            this.faLabel15.Location = new System.Drawing.Point(16, 201);
            this.faLabel15.Name = "faLabel15";
            this.faLabel15.Size = new System.Drawing.Size(54, 13);
            this.faLabel15.TabIndex = 74;
            this.faLabel15.Tag = "#L=010#";
            this.faLabel15.Value = "Trang thai";
            // 
            // faLabel5
            // 
            this.faLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faLabel5.AutoSize = true;
            this.faLabel5.Location = new System.Drawing.Point(779, 129);
            this.faLabel5.Name = "faLabel5";
            this.faLabel5.Size = new System.Drawing.Size(48, 13);
            this.faLabel5.TabIndex = 74;
            this.faLabel5.Tag = "#L=017#";
            this.faLabel5.Value = "Trang thai";
            // 
            // txtdiem
            // 
            this.txtdiem.AddItemSeparator = ';';
            this.txtdiem.Caption = "";
            this.txtdiem.CaptionHeight = 17;
            this.txtdiem.CaptionStyle = style1;
            this.txtdiem.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtdiem.ColumnCaptionHeight = 17;
            this.txtdiem.ColumnFooterHeight = 17;
            this.txtdiem.ContentHeight = 15;
            this.txtdiem.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.txtdiem.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtdiem.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtdiem.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtdiem.EditorHeight = 15;
            this.txtdiem.Enabled = false;
            this.txtdiem.EvenRowStyle = style2;
            this.txtdiem.FooterStyle = style3;
            this.txtdiem.HeadingStyle = style4;
            this.txtdiem.HighLightRowStyle = style5;
            this.txtdiem.Images.Add(((System.Drawing.Image)(resources.GetObject("txtdiem.Images"))));
            this.txtdiem.ItemHeight = 15;
            this.txtdiem.ItemsString = null;
            faList1.Display = "Sử dụng";
            faList1.Value = "1";
            this.txtdiem.List = new FA.Form.Control.FAList[] {
        faList1};
            this.txtdiem.Location = new System.Drawing.Point(136, 198);
            this.txtdiem.MatchEntryTimeout = ((long)(2000));
            this.txtdiem.MaxDropDownItems = ((short)(5));
            this.txtdiem.MaxLength = 32767;
            this.txtdiem.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.txtdiem.Name = "txtdiem";
            this.txtdiem.OddRowStyle = style6;
            this.txtdiem.OldValue = null;
            this.txtdiem.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.txtdiem.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.txtdiem.RowSubDividerColor = System.Drawing.Color.DarkGray;
            faList2.Display = "Sử dụng";
            faList2.Value = "1";
            this.txtdiem.select = faList2;
            this.txtdiem.SelectedStyle = style7;
            this.txtdiem.Size = new System.Drawing.Size(124, 21);
            this.txtdiem.Style = style8;
            this.txtdiem.TabIndex = 8;
            this.txtdiem.Tag = "#L=M01#";
            this.txtdiem.Text = "txtdiem";
            this.txtdiem.PropBag = resources.GetString("txtdiem.PropBag");
            // 
            // txtStatus
            // 
            this.txtStatus.AddItemSeparator = ';';
            this.txtStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStatus.Caption = "";
            this.txtStatus.CaptionHeight = 17;
            this.txtStatus.CaptionStyle = style9;
            this.txtStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtStatus.ColumnCaptionHeight = 17;
            this.txtStatus.ColumnFooterHeight = 17;
            this.txtStatus.ContentHeight = 15;
            this.txtStatus.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.txtStatus.EditorBackColor = System.Drawing.SystemColors.Window;
            this.txtStatus.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtStatus.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.txtStatus.EditorHeight = 15;
            this.txtStatus.Enabled = false;
            this.txtStatus.EvenRowStyle = style10;
            this.txtStatus.FooterStyle = style11;
            this.txtStatus.HeadingStyle = style12;
            this.txtStatus.HighLightRowStyle = style13;
            this.txtStatus.Images.Add(((System.Drawing.Image)(resources.GetObject("txtStatus.Images"))));
            this.txtStatus.ItemHeight = 15;
            this.txtStatus.ItemsString = null;
            faList3.Display = "Sử dụng";
            faList3.Value = "1";
            this.txtStatus.List = new FA.Form.Control.FAList[] {
        faList3};
            this.txtStatus.Location = new System.Drawing.Point(868, 125);
            this.txtStatus.MatchEntryTimeout = ((long)(2000));
            this.txtStatus.MaxDropDownItems = ((short)(5));
            this.txtStatus.MaxLength = 32767;
            this.txtStatus.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.OddRowStyle = style14;
            this.txtStatus.OldValue = null;
            this.txtStatus.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.txtStatus.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.txtStatus.RowSubDividerColor = System.Drawing.Color.DarkGray;
            faList4.Display = "Sử dụng";
            faList4.Value = "1";
            this.txtStatus.select = faList4;
            this.txtStatus.SelectedStyle = style15;
            this.txtStatus.Size = new System.Drawing.Size(138, 21);
            this.txtStatus.Style = style16;
            this.txtStatus.TabIndex = 19;
            this.txtStatus.Text = "faCombo1";
            this.txtStatus.PropBag = resources.GetString("txtStatus.PropBag");
            // 
            // faLabel6
            // 
            this.faLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.faLabel6.AutoSize = true;
            this.faLabel6.Location = new System.Drawing.Point(779, 154);
            this.faLabel6.Name = "faLabel6";
            this.faLabel6.Size = new System.Drawing.Size(48, 13);
            this.faLabel6.TabIndex = 76;
            this.faLabel6.Tag = "#L=018#";
            this.faLabel6.Value = "Xu ly";
            // 
            // cboAction
            // 
            this.cboAction.AddItemSeparator = ';';
            this.cboAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAction.Caption = "";
            this.cboAction.CaptionHeight = 17;
            this.cboAction.CaptionStyle = style17;
            this.cboAction.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboAction.ColumnCaptionHeight = 17;
            this.cboAction.ColumnFooterHeight = 17;
            this.cboAction.ContentHeight = 15;
            this.cboAction.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboAction.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboAction.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAction.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboAction.EditorHeight = 15;
            this.cboAction.EvenRowStyle = style18;
            this.cboAction.FooterStyle = style19;
            this.cboAction.HeadingStyle = style20;
            this.cboAction.HighLightRowStyle = style21;
            this.cboAction.Images.Add(((System.Drawing.Image)(resources.GetObject("cboAction.Images"))));
            this.cboAction.ItemHeight = 15;
            this.cboAction.ItemsString = null;
            faList5.Display = "Sử dụng";
            faList5.Value = "1";
            this.cboAction.List = new FA.Form.Control.FAList[] {
        faList5};
            this.cboAction.Location = new System.Drawing.Point(868, 150);
            this.cboAction.MatchEntryTimeout = ((long)(2000));
            this.cboAction.MaxDropDownItems = ((short)(5));
            this.cboAction.MaxLength = 32767;
            this.cboAction.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboAction.Name = "cboAction";
            this.cboAction.OddRowStyle = style22;
            this.cboAction.OldValue = null;
            this.cboAction.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboAction.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboAction.RowSubDividerColor = System.Drawing.Color.DarkGray;
            faList6.Display = "Sử dụng";
            faList6.Value = "1";
            this.cboAction.select = faList6;
            this.cboAction.SelectedStyle = style23;
            this.cboAction.Size = new System.Drawing.Size(138, 21);
            this.cboAction.Style = style24;
            this.cboAction.TabIndex = 20;
            this.cboAction.TabStop = false;
            this.cboAction.Text = "faCombo2";
            this.cboAction.PropBag = resources.GetString("cboAction.PropBag");
            // 
            // voucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 527);
            this.Controls.Add(this.tabPh);
            this.Name = "voucher";
            this.Text = "voucher";
            this.Load += new System.EventHandler(this.voucher_Load);
            this.tabPh.ResumeLayout(false);
            this.tabpagePh_page0.ResumeLayout(false);
            this.tabpagePh_page0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdinh_kem_file)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDien_giai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDvcd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_dvcs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtten_vt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtten_kh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtten_nv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtma_vt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtong_ba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtma_nv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtma_kh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdien_thoai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDia_chi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSo_Ct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtngay_danh_gia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_Lct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNgay_Ct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMa_Nt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTy_Gia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtdiem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.faLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAction)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
        #endregion Windows Form Designer generated code

    }
}
