// Stand-in: part of a small working replacement for the support-ticket (GCSS) service proxy,
// which is outside code that can't be had. It keeps the service's data in a folder beside the
// program (GCSSStore), so requests, sequences and attached files persist between runs.
using System;
using System.Data;
using System.IO;

namespace Evtaren.GSGCSSInterface.Proxy
{
    internal static class GCSSStore
    {
        internal static readonly object objLock = new object();

        internal static string StorePath
        {
            get
            {
                string stringPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GCSSStore");
                Directory.CreateDirectory(stringPath);
                return stringPath;
            }
        }

        /// <summary>
        /// Next number of the named sequence, kept in the file sequence-&lt;name&gt;.txt.
        /// </summary>
        internal static int NextSequence(string stringName)
        {
            lock (objLock)
            {
                string stringFile = Path.Combine(StorePath, "sequence-" + stringName + ".txt");
                int intValue = File.Exists(stringFile) ? Convert.ToInt32(File.ReadAllText(stringFile).Trim()) : 0;
                intValue++;
                File.WriteAllText(stringFile, intValue.ToString());
                return intValue;
            }
        }

        /// <summary>
        /// The stored request rows (table t1 of requests.xml); an empty set before the first request.
        /// </summary>
        internal static DataSet LoadRequests()
        {
            DataSet objDataSet = new DataSet("GCSSRequests");
            string stringFile = Path.Combine(StorePath, "requests.xml");
            if (File.Exists(stringFile))
            {
                objDataSet.ReadXml(stringFile, XmlReadMode.ReadSchema);
            }
            return objDataSet;
        }

        internal static void SaveRequests(DataSet objDataSet)
        {
            objDataSet.WriteXml(Path.Combine(StorePath, "requests.xml"), XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// Folder of one conversation's (or record's) files.
        /// </summary>
        internal static string FilesPath(string stringDirectory)
        {
            return Path.Combine(StorePath, "Files", stringDirectory ?? "");
        }

        internal static string[] Failed(Exception objException)
        {
            return new string[] { objException.GetType().FullName, objException.Message, objException.ToString() };
        }
    }
}
