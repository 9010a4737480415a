using System.Collections.Generic;
using System.Data;
using FA.Form.Control;
using FA.Global;
using Npgsql;

namespace SmRightsLib
{
    public static class VoucherRights
    {
        /// <summary>The units the user may see, "A,B"; an admin sees every unit.</summary>
        public static string GetBranchRights()
        {
            // A non-admin gets the stored list exactly as it is.
            if (!Session.Is_Admin) return Session.Units;
            DataSet ds = new DataSet();
            Sql.SQLRetrieve(Public.syscn, "SELECT ma_dvcs FROM dmdvcs ORDER BY ma_dvcs", "dmdvcs", ref ds);
            List<string> units = new List<string>();
            foreach (DataRow row in ds.Tables["dmdvcs"].Rows) units.Add(Public.Get_String(row[0]));
            // The list has no quotes or spaces, for example "A,B"; it is "" when there are no
            // units.
            return string.Join(",", units);
        }
    }
}

namespace SoreportLib
{
    public static class Control
    {
        /// <summary>Fills the combo from the id / name columns of the query; a non-empty extra comes first and is selected.</summary>
        public static void Init_Combobox(FACombo combo, NpgsqlConnection cn, string tableName, string sql, string extra)
        {
            DataSet ds = new DataSet();
            Sql.SQLRetrieve(cn, sql, tableName, ref ds);
            List<FAList> items = new List<FAList>();
            if (extra != "") items.Add(new FAList { Value = extra, Display = extra });
            foreach (DataRow row in ds.Tables[tableName].Rows)
                items.Add(new FAList { Value = Public.Get_String(row["id"]), Display = Public.Get_String(row["name"]) });
            combo.List = items.ToArray();
            // The first item is selected; with no rows and no extra the combo is left empty.
            if (items.Count > 0) combo.SelectedValue = items[0].Value;
        }
    }
}
