/*
 * Runs the database function postqc4 for the current voucher id. If the call fails, it asks the
 * user whether to treat the failure as an error.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Windows.Forms;
using FA.Global;

namespace PELDERIX.Data
{
    public class PostQC : DataTier
    {

        public PostQC(string tablename)
            : base(tablename) { }



        protected override void ConstructDataAdapter() 
        {
            
        }


        public static bool Post()
        {

            bool blSQLExecuted;
         
            // Single quotes are doubled so the id stays a valid SQL string literal.
            blSQLExecuted = Sql.SQLExecute(Public.cn, string.Format("SELECT postqc4('{0}')", Convert.ToString(voucherlib.voucherlib.curVoucherID).Replace("'", "''")));

            if (!blSQLExecuted)
            {
                // Choosing OK makes Post return false. Choosing Cancel, like a successful call,
                // returns true.
                DialogResult result = MessageBox.Show(Options.Str("M_SURE_POST"), "Save Error", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.OK) return false;
            }

            return true;
        }

        public static List<string> _Arrstt_rec_vc = new List<string>();

    }
}
