// Stand-in: part of a small working replacement for the support-ticket (GCSS) service proxy,
// which is outside code that can't be had. Only the members the client library calls.
using System;
using System.Data;

namespace Evtaren.GSGCSSInterface.Proxy
{
    public class GSGCSSInterfaceDataModification
    {
        public GSGCSSInterfaceDataModification(string[] stringServiceInfo)
        {
        }

        /// <summary>
        /// Stores the request rows of table t1: "I" rows are added, "U" rows replace the row of
        /// the same REQ_ID, "D" rows remove it. stringOutputResult[0] is the REQ_ID of the first row.
        /// </summary>
        public string DataManipulate(DataSet objDataSet, out string stringStatus, out string[] stringOutputResult)
        {
            stringOutputResult = new string[3];
            try
            {
                lock (GCSSStore.objLock)
                {
                    DataSet objDataSetStore = GCSSStore.LoadRequests();
                    DataTable objDataTable = objDataSet.Tables["t1"];
                    if (!objDataSetStore.Tables.Contains("t1"))
                    {
                        objDataSetStore.Tables.Add(objDataTable.Clone());
                    }
                    DataTable objDataTableStore = objDataSetStore.Tables["t1"];
                    foreach (DataRow objDataRow in objDataTable.Rows)
                    {
                        string stringIndicator = objDataRow["DML_INDICATOR"].ToString();
                        foreach (DataRow objDataRowOld in objDataTableStore.Select("REQ_ID = '" + objDataRow["REQ_ID"].ToString().Replace("'", "''") + "'"))
                        {
                            if (stringIndicator == "U" || stringIndicator == "D")
                            {
                                objDataTableStore.Rows.Remove(objDataRowOld);
                            }
                        }
                        if (stringIndicator == "I" || stringIndicator == "U")
                        {
                            DataRow objDataRowNew = objDataTableStore.NewRow();
                            foreach (DataColumn objDataColumn in objDataTable.Columns)
                            {
                                if (!objDataTableStore.Columns.Contains(objDataColumn.ColumnName))
                                {
                                    objDataTableStore.Columns.Add(objDataColumn.ColumnName, objDataColumn.DataType);
                                }
                                objDataRowNew[objDataColumn.ColumnName] = objDataRow[objDataColumn];
                            }
                            objDataRowNew["DML_INDICATOR"] = "";
                            objDataTableStore.Rows.Add(objDataRowNew);
                        }
                        if (stringOutputResult[0] == null)
                        {
                            stringOutputResult[0] = objDataRow["REQ_ID"].ToString();
                        }
                    }
                    objDataSetStore.AcceptChanges();
                    GCSSStore.SaveRequests(objDataSetStore);
                }
                stringStatus = "SUCCESS";
                return stringStatus;
            }
            catch (Exception ex)
            {
                stringStatus = "FAILED ";
                stringOutputResult = GCSSStore.Failed(ex);
                return null;
            }
        }
    }
}
