/*
 * Reads and writes the phqc4 table through the data tier. ReadData fetches rows using the
 * inherited Ph group, order and where settings, pulls in ten_kh and ten_vt through relations to
 * dmkh and dmvt, and returns them keyed by Stt_Rec in a DataSet. SaveData writes only the changed
 * rows, then runs PostQC.Post, and accepts the changes only if both steps succeed. Failures are
 * not thrown to callers; they are kept in Exception, with AffectedRecords set to 0.
 */
using System;
using System.Data;
using System.Data.Common;
using FA.Global;

namespace PELDERIX.Business
{
    public class Poctdgnccdk : BusinessTier
	{
        public Poctdgnccdk()
        {
        }

        /// <summary>
        /// Load data to DataSet
        /// </summary>
        public override DataSet ReadData()
        {

            DataSet dsDataSet = new DataSet("poctdgnccdk");

            DataTable dtMainTable;
            Data.DataTier dtData = null;

            try
            {
                // Cleared first so that Exception afterwards reflects only this call.
                Exception = null;

                dtData = new Data.Table("phqc4");
                dtData.Group = PhGroup;
                dtData.Order = PhOrder;
                dtData.Where = PhWhere;
                dtData.First = First;
                
                dtData.SetDataRelation("ten_kh", "ten_nv", "dmkh", "ma_kh", "dmkh", "ma_nv", "phqc4", null, null, false);
                dtData.SetDataRelation("ten_vt", "ten_vt", "dmvt", "ma_vt", "dmvt", "ma_vt", "phqc4", null, null, false);

                dtMainTable = dtData.ReadData();
                
                // Keying on Stt_Rec lets callers locate rows with Rows.Find.
                dtMainTable.PrimaryKey = new DataColumn[] { dtMainTable.Columns["Stt_Rec"] };
                dsDataSet.Tables.Add(dtMainTable);

                AffectedRecords = dtData.AffectedRecords;
                // Marks the loaded rows as unchanged, so HasChanges in SaveData reports only later
                // edits.
                dsDataSet.AcceptChanges();
                return dsDataSet;
            }
            catch (Exception ex)
            {
                // The DataSet is still returned on failure, empty or partly filled, so callers
                // must check Exception.
                Exception = ex;

                AffectedRecords = 0;
                return dsDataSet;
            }
            finally
            {
                dtData = null;
            }

        }

        public override void SaveData(DataSet dsDataSet)
		{
			DataTable dtMainTable;
			PELDERIX.Data.DataTier dtData=null;

			try
			{
				Exception = null;
				
				if (dsDataSet!=null && dsDataSet.HasChanges())
				{
                    // GetChanges returns null when phqc4 has no added, edited or deleted rows, and
                    // then nothing is saved or posted.
                    dtMainTable = dsDataSet.Tables["phqc4"].GetChanges();

                    if (dtMainTable != null)
                    {
                        dtData = new PELDERIX.Data.Table("phqc4");
					
                        if (dtMainTable != null) dtData.SaveData(dtMainTable);

                        if (dtData.Exception != null)
                        {
                            AffectedRecords = 0;
                            // Rethrown so the catch below records it, and nothing is posted or
                            // accepted.
                            throw dtData.Exception;
                        }
							

                        // Posting runs only after the rows are written. If Post returns false, the
                        // dataset keeps its pending changes.
                        if (!PELDERIX.Data.PostQC.Post())
                        {
                            AffectedRecords = 0;
                            return;
                        }


                        AffectedRecords = dtData.AffectedRecords;
                        // Accepting only after a successful post keeps the edits pending whenever
                        // posting is refused.
                        dsDataSet.Tables["phqc4"].AcceptChanges();

                    }


				}


			}
			catch(Exception ex)
			{
				Exception = ex;
			}
			finally
			{
				dtMainTable = null;

				dtData = null;
				
			}


		}



        /// <summary>
        /// Returns true when the table named by _lulist has a row with status '1' that also meets
        /// the condition text in _lukey. That text is placed into the query exactly as given.
        /// </summary>
        public static bool TrySearch(string _lulist, string _lukey)
        {
            DataSet dsData = new DataSet();
            string strSql
                = string.Format(
                    " SELECT  1 FROM {0} WHERE status = '1' and {1} LIMIT 1 ",
                    _lulist,
                    _lukey);
            Sql.SQLRetrieve(Public.cn, strSql, "check", ref dsData);
            DataView dv = new DataView(dsData.Tables["check"]);
            if (dv.Count > 0) return true;
            return false;
        }
		
		
	}
}
