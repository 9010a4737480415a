/*
 * Starts the voucher window: it opens the shared connection, checks the login, builds a business
 * object whose header filter comes from the command-line arguments and the user's rights, and
 * reads its data. The business object, catalog object, data and form are stored in static fields
 * of voucherlib before VoucherInit and frmVoucher_Init run, so those assignments must come first.
 * The form then runs until closed, after which the connection is closed.
 */
using System;
using System.Windows.Forms;
using FA.Global;
using voucherlib;

namespace voucher
{
    /// <summary>
    /// MainClass
    /// </summary>
    public class MainApp
    {
        // biến có dùng InitializeComponent hay không
        public static bool IsInitComponent = false;

        /// <summary>
        /// MainClass
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            Public.CreateConnetion();
            Public.CreatePublic();
            voucherlib.voucherlib vlib = new voucherlib.voucherlib();
            string Ma_Ct = "";
            string _id0 = "";
            // The first argument is Ma_Ct and the optional second is a record key; for example
            // args ["A", "15"] give Ma_Ct "A" and _id0 "15", while no arguments leave both empty.
            if (args.Length == 2) { _id0 = args[1]; Ma_Ct = args[0]; }
            else if (args.Length == 1) { _id0 = ""; Ma_Ct = args[0]; }

            System.Windows.Forms.Application.CurrentCulture = Public.ci;
            try
            {
                if (Security.isLogin())
                {
                    // Cập nhật SysID mặc định cho từng phần mềm
                    // Update SysID cho Message
                    Public.SysID = "QC4Tran";
                    FA.Global.Message.InitMessage(Public.SysID);
                   
                    // Lấy Table
                    PELDERIX.Business.BusinessTier boVoucher = new PELDERIX.Business.Poctdgnccdk();
                    boVoucher.PhOrder = voucherlib.voucherlib.PhOrderDefault;
                    boVoucher.CtOrder = voucherlib.voucherlib.CtOrderDefault;

                    string vcwhere = ""; // Dk select table;
                    // Doubling single quotes keeps the key inside the SQL literal; for example a'b
                    // becomes a''b.
                    if (_id0 != string.Empty) vcwhere = string.Format("status <> '*' AND stt_rec = '{0}'", _id0.Replace("'", "''"));
                    else
                    {
                        vcwhere = string.Format("status <> '*'");
                        vcwhere += string.Format(" AND ma_dvcs = '{0}'", Session.DfUnit);
                        #region Phân quyền chứng từ không đc sửa thì chỉ đc xem những chứng từ mà mình thêm vào
                        // Users without the "read" right only see rows whose user_id0 equals their
                        // own user id.
                        if (!Security.CheckRights("read"))
                        {
                            vcwhere += string.Format(" AND user_id0 = {0}", Session.CurrUserId);
                        }
                        #endregion
                    }

                    voucher frmVoucher = new voucher();
                    PELDERIX.Business.DmCt boDmct = new PELDERIX.Business.DmCt(Ma_Ct);
                    voucherlib.voucherlib.Ma_Ct = Ma_Ct;
                    voucherlib.voucherlib.boDmct = boDmct;
                    voucherlib.voucherlib.boVoucher = boVoucher;
                    // PhWhere and First must be set before ReadData, since the read uses them.
                    boVoucher.PhWhere = voucherlib.voucherlib.GetPhWhere(vcwhere);
                    voucherlib.voucherlib.boVoucher.First = boDmct.M_Sl_Ct0;
                    voucherlib.voucherlib.dsVoucher = boVoucher.ReadData();
                    voucherlib.voucherlib.ListTableNames = new string[] { "phqc4" };
                    voucherlib.voucherlib.frmVoucher = frmVoucher;
                    voucherlib.voucherlib.vlib = vlib;

                    voucherlib.voucherlib.VoucherInit(true);
                    vlib.frmVoucher_Init(frmVoucher);

                    frmVoucher.Text = FA.Global.Message.Str("000");
                    // ListDataViews is filled by the init calls above, so this only works after
                    // them.
                    voucherlib.voucherlib.ListDataViews[0].RowFilter = "status <> '*'";
                    IsInitComponent = true;
                    // Run blocks until the form closes, so the connection is closed only
                    // afterwards.
                    System.Windows.Forms.Application.Run(frmVoucher);
                    Public.CloseConnection();
                }
            }
            catch (System.Exception ex)
            {
                // Any exception in the setup or the form loop is printed, and the connection is
                // still closed.
                Public.PrintError(ex);
                Public.CloseConnection();
            }
        }
    }
}
