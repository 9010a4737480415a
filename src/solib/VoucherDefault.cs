namespace solib
{
    /// <summary>The unit and voucher type a new voucher is made for.</summary>
    public class VoucherDefault
    {
        public string Ma_Dvcs;
        public string Ma_Ct;

        /// <summary>
        /// The constructor stores both arguments as given, nulls included, and checks nothing; the
        /// fields stay public and can be reassigned later.
        /// </summary>
        public VoucherDefault(string ma_dvcs, string ma_ct)
        {
            Ma_Dvcs = ma_dvcs;
            Ma_Ct = ma_ct;
        }
    }

    /// <summary>Where a stored file lives: table, key column and value, file and name columns.</summary>
    public class DbParameter
    {
        public string table_name;
        public string key_column;
        public string key_column_value;
        public string pict_column;
        public string name_column;
        public byte[] pict_value;
    }
}
