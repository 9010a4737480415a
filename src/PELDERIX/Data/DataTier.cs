/*
 * Base class for reading one table with name columns of list tables joined in, and for saving its
 * changes through a command builder. SetDataRelation registers LEFT JOINs that add ten_ columns.
 * ReadData wraps the joined select so that Where, Group and Order can name both the table's own
 * and the joined fields. With First set, it keeps only the last rows in Order. SaveData has the
 * subclass build the adapter and then writes the changed rows, keeping the count or the exception
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FA.Global;
using Npgsql;

namespace PELDERIX.Data
{
    /// <summary>Reads and saves one table through the connection Public.cn.</summary>
    public abstract class DataTier
    {
        protected readonly string tableName;
        protected NpgsqlDataAdapter adapter;
        /// <summary>
        /// joins and joinedFields grow together; a join's index gives its alias, r0, r1 and so on.
        /// </summary>
        private readonly List<string> joins = new List<string>();
        private readonly List<string> joinedFields = new List<string>();

        public string Group = "";
        public string Order = "";
        public string Where = "";
        /// <summary>How many rows to read: the last that many in Order, or all when 0 or less.</summary>
        public int First;
        public int AffectedRecords;
        public Exception Exception;

        protected DataTier(string tablename)
        {
            tableName = tablename;
        }

        protected abstract void ConstructDataAdapter();

        /// <summary>Adds field1 = ten_ of table1 where its ma_ column is mainTable.key1, and field2 likewise from table2 on key2.</summary>
        public void SetDataRelation(string field1, string field2, string table1, string key1, string table2, string key2,
            string mainTable, string extraFields, string extraWhere, bool innerJoin)
        {
            AddRelation(field1, table1, key1);
            AddRelation(field2, table2, key2);
        }

        private void AddRelation(string field, string table, string key)
        {
            // A field name already joined is skipped, so repeated calls add no second join.
            // Example: field "ten_kh", table "dmkh", key "ma_kh" gives alias r0, " LEFT JOIN dmkh
            // r0 ON r0.ma_kh = m.ma_kh" and "r0.ten_kh AS ten_kh".
            if (joinedFields.Exists(joined => joined.EndsWith(" AS " + field))) return;
            string alias = "r" + joins.Count;
            joins.Add(string.Format(" LEFT JOIN {0} {1} ON {1}.ma_{2} = m.{3}", table, alias, table.Substring(2), key));
            joinedFields.Add(string.Format("{0}.ten_{1} AS {2}", alias, table.Substring(2), field));
        }

        public DataTable ReadData()
        {
            // The inner select is aliased with the table name, so the outer clauses use plain
            // column names. Example for "ph": SELECT * FROM (SELECT m.*, r0.ten_kh AS ten_kh FROM
            // ph m LEFT JOIN ...) ph.
            string sql = string.Format("SELECT * FROM (SELECT m.*{0} FROM {1} m{2}) {1}", joinedFields.Count > 0 ? ", " + string.Join(", ", joinedFields) : "", tableName, string.Concat(joins));
            if (Where != "") sql += " WHERE " + Where;
            if (Group != "") sql += " GROUP BY " + Group;
            // First needs a non-empty Order. Each order field is reversed with DESC and the first
            // First rows are kept; the outer ORDER BY then restores the order. Example: Order
            // "ngay_ct, stt_rec" and First 10 give the 10 latest rows, shown oldest first.
            if (First > 0)
                sql = string.Format("SELECT * FROM ({0} ORDER BY {1} LIMIT {2}) {3}", sql, string.Join(", ", Array.ConvertAll(Order.Split(','), field => field + " DESC")), First, tableName);
            if (Order != "") sql += " ORDER BY " + Order;
            DataTable table = new DataTable(tableName);
            using (NpgsqlDataAdapter reader = new NpgsqlDataAdapter(sql, Public.cn))
                AffectedRecords = reader.Fill(table);
            return table;
        }

        /// <summary>Inserts, updates and deletes the changed rows in the table's own columns.</summary>
        public void SaveData(DataTable changes)
        {
            try
            {
                Exception = null;
                // The adapter is rebuilt on every save.
                ConstructDataAdapter();
                // Update inserts, updates or deletes each row by its RowState. On failure, callers
                // learn of it only through Exception and an AffectedRecords of 0.
                AffectedRecords = adapter.Update(changes);
            }
            catch (Exception ex)
            {
                AffectedRecords = 0;
                Exception = ex;
            }
        }
    }

    /// <summary>A plain table.</summary>
    public class Table : DataTier
    {
        public Table(string tablename) : base(tablename) { }

        protected override void ConstructDataAdapter()
        {
            // The commands come from SELECT * of the table alone, so joined ten_ columns take no
            // part in a save.
            adapter = new NpgsqlDataAdapter(string.Format("SELECT * FROM {0}", tableName), Public.cn);
            NpgsqlCommandBuilder builder = new NpgsqlCommandBuilder(adapter);
            // OverwriteChanges matches updated and deleted rows on the primary key only, so the
            // table needs one.
            builder.ConflictOption = ConflictOption.OverwriteChanges;
            adapter.InsertCommand = builder.GetInsertCommand(true);
            adapter.UpdateCommand = builder.GetUpdateCommand(true);
            adapter.DeleteCommand = builder.GetDeleteCommand(true);
        }
    }
}
