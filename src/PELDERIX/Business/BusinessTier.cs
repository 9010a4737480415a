using System;
using System.Data;
using FA.Global;

namespace PELDERIX.Business
{
    /// <summary>Reads and saves the data set of one voucher type.</summary>
    public abstract class BusinessTier
    {
        public string PhWhere = "";
        public string PhOrder = "";
        public string PhGroup = "";
        public string CtWhere = "";
        public string CtOrder = "";
        public int First;
        public int AffectedRecords;
        /// <summary>
        /// Failures are stored here instead of thrown; callers must check it after ReadData and
        /// SaveData.
        /// </summary>
        public Exception Exception;

        public virtual DataSet ReadData()
        {
            // The base class reads nothing.
            return new DataSet();
        }

        public virtual void SaveData(DataSet dsDataSet) { }
    }

    /// <summary>The settings of a voucher type (table dmct).</summary>
    public class DmCt
    {
        private readonly string ma_ct;

        public DmCt(string ma_ct)
        {
            this.ma_ct = ma_ct;
        }

        private object Get(string field)
        {
            return Sql.GetValue(Public.cn, "dmct", field, string.Format("ma_ct = '{0}'", ma_ct.Replace("'", "''")));
        }

        /// <summary>How many vouchers to load.</summary>
        public int M_Sl_Ct0 { get { return Public.Get_Int(Get("m_sl_ct0")); } }

        /// <summary>1: ngay_ct is entered apart from ngay_lct.</summary>
        public int M_Ngay_Ct { get { return Public.Get_Int(Get("m_ngay_ct")); } }

        /// <summary>The last number used.</summary>
        public string So_Ct
        {
            get { return Public.Get_String(Get("so_ct")); }
            set
            {
                // A failed update is only logged, and the value is not changed.
                Sql.SQLExecute(Public.cn, string.Format("UPDATE dmct SET so_ct = '{0}' WHERE ma_ct = '{1}'", value.Replace("'", "''"), ma_ct.Replace("'", "''")));
            }
        }
    }
}
