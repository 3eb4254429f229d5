// Stand-in for the application server, which is not part of this project: the data every
// operation answers from, and the steps the operations share (search, save, files).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Stubs.AppServer
{
    public static class Data
    {
        public static readonly object Sync = new object();
        public static DataSet Store;
        public static string FilesFolder;
        // users signed in and not yet signed out
        public static readonly HashSet<string> Sessions = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        // the folder of FilesFolder that reports and exports are written to
        public const string ReportFolder = "Reports";
        // the columns the screens keep on every row they edit
        static readonly string[] UiColumns = { "DML_INDICATOR", "ROWID", "FIND_FLAG" };

        public static void Load(string dataFile, string filesFolder)
        {
            Store = new DataSet("AppServer");
            Store.ReadXml(dataFile);
            if (!Store.Tables.Contains("UserSettings"))
            {
                Store.Tables.Add("UserSettings").Columns.AddRange(new[] { new DataColumn("USER_ID"), new DataColumn("TABLE_NAME"), new DataColumn("XML") });
            }
            // the rows of a report's column settings (their order, visibility and sort sequence)
            if (!Store.Tables.Contains("ReportColumns"))
            {
                DataTable columns = Store.Tables.Add("ReportColumns");
                columns.Columns.AddRange(new[] { "COLUMNNAME", "DISPLAYNAME", "VISIBILITY", "TAG1" }.Select(c => new DataColumn(c)).ToArray());
                columns.Columns.Add("LISTVIEWPOSITION", typeof(int));
            }
            // the columns of a support request, the form (FCL1301R1V1) of the error window's Auto
            // Report; the requests themselves are kept by the support-ticket service
            if (!Store.Tables.Contains("SupportRequests"))
            {
                Store.Tables.Add("SupportRequests").Columns.AddRange(new[] { "REQ_ID", "REQCONV_ID", "TRANS_DATE", "REQ_BE_ID", "CUS_ID", "PDT_ID", "ISSUE_FROM", "REQDT_TYPE", "RAISED_BY",
                    "USER_EMAIL", "CC_MAIL_ADDR", "TO_MAIL_ADDR", "TITLE", "REQDT_DESCRIPTION", "ATTACHMENT" }.Select(c => new DataColumn(c)).ToArray());
            }
            Store.AcceptChanges();
            FilesFolder = filesFolder;
            Sessions.Clear();
            Directory.CreateDirectory(Path.Combine(filesFolder, ReportFolder));
        }

        public static DataTable Table(string name) { return Store.Tables[name]; }

        public static string Slot(string[] info, int index) { return info != null && info.Length > index ? info[index] : null; }

        public static string EscapeQuotes(string value) { return (value ?? "").Replace("'", "''"); }

        public static DataRow Find(string table, string column, string value)
        {
            return Table(table).Select(column + " = '" + EscapeQuotes(value) + "'").FirstOrDefault();
        }

        public static DataRow User(string[] info) { return Find("Users", "USER_ID", Slot(info, 2)); }

        public static string[] Groups(string[] info)
        {
            return Table("UserGroups").Select("USER_ID = '" + EscapeQuotes(Slot(info, 2)) + "' AND access = 'Enabled'").Select(r => r["groupId"].ToString()).ToArray();
        }

        public static string InList(string column, IEnumerable<string> values)
        {
            return column + " IN ('" + string.Join("','", values.Select(EscapeQuotes).DefaultIfEmpty("")) + "')";
        }

        // The text of a message of ErrorMessages in the user's language.
        public static string Msg(string id, string[] info)
        {
            DataRow user = User(info);
            DataRow row = Table("ErrorMessages").Select("MESSAGE_ID = '" + EscapeQuotes(id) + "' AND LANGUAGE_ID = '" + EscapeQuotes(user == null ? "EN" : user["Language_ID"].ToString()) + "'").FirstOrDefault();
            return row == null ? id : row["TEXT"].ToString();
        }

        public static string Ok(out string status, out string[] result)
        {
            status = "SUCCESS";
            result = new string[3];
            return status;
        }

        public static string Fail(string messageId, string[] info, out string status, out string[] result)
        {
            status = "FAILED";
            result = new string[] { messageId, Msg(messageId, info), null };
            return status;
        }

        // A condition as the screens send it (" AND (Upper(ID) Like Upper('G%'))---NAME ASC")
        // applied with DataTable.Select; DataTable comparisons ignore case, so Upper() is dropped.
        public static DataRow[] Rows(DataTable table, string expression)
        {
            string filter = expression ?? "", sort = "";
            int order = filter.IndexOf("---", StringComparison.Ordinal);
            if (order >= 0)
            {
                sort = filter.Substring(order + 3);
                filter = filter.Substring(0, order);
            }
            filter = Regex.Replace(filter, @"\bUpper\s*\(([^()]*)\)", "$1", RegexOptions.IgnoreCase);
            filter = Regex.Replace(filter, @"^\s*and(?=\W)", "", RegexOptions.IgnoreCase).Trim();
            return table.Select(filter, sort);
        }

        // The rows from..to (counted from 1) of those the condition selects, and their total.
        public static DataTable Page(DataTable table, string expression, int from, int to, out int total, string name)
        {
            DataRow[] rows = Rows(table, expression);
            total = rows.Length;
            DataTable page = Shape(table, name);
            foreach (DataRow row in rows.Skip(Math.Max(from, 1) - 1).Take(Math.Max(to - Math.Max(from, 1) + 1, 0)))
            {
                page.ImportRow(row);
                page.Rows[page.Rows.Count - 1]["ROWID"] = row[0];
            }
            page.AcceptChanges();
            return page;
        }

        public static DataSet List(string table, string expression, int from, int to, out int total, out string status, out string[] result)
        {
            DataSet page = new DataSet();
            page.Tables.Add(Page(Table(table), expression, from, to, out total, "t1"));
            Ok(out status, out result);
            return page;
        }

        // An empty copy of a stored table with the columns the screens add to every row.
        public static DataTable Shape(DataTable table, string name)
        {
            DataTable shape = table.Clone();
            shape.TableName = name;
            foreach (string column in UiColumns.Where(c => !shape.Columns.Contains(c)))
            {
                shape.Columns.Add(column).DefaultValue = "";
            }
            return shape;
        }

        // The stored tables of a form by level ("1".."4" or "Search").
        public static Dictionary<string, DataTable> FormTables(string form)
        {
            return Table("Forms").Select("FORM_ID = '" + EscapeQuotes(form) + "'").ToDictionary(r => r["LEVEL"].ToString(), r => Table(r["TABLE_NAME"].ToString()));
        }

        // The empty tables t1..tn of a form, with the values (ColumnDefaults) a new row of each
        // starts with; a search form has its searched table as t1.
        public static DataSet Structure(string form, string[] info, out string status, out string[] result)
        {
            Dictionary<string, DataTable> tables = FormTables(form);
            if (tables.Count == 0)
            {
                Fail("SYS_ERR_NOT_FOUND", info, out status, out result);
                return null;
            }
            DataSet structure = new DataSet();
            foreach (var level in tables.Where(t => t.Key != "Search").DefaultIfEmpty(new KeyValuePair<string, DataTable>("1", tables.Values.First())).OrderBy(t => t.Key))
            {
                DataTable shape = Shape(level.Value, "t" + level.Key);
                structure.Tables.Add(shape);
                foreach (DataRow value in Table("ColumnDefaults").Select("FORM_ID = '" + EscapeQuotes(form) + "' AND LEVEL = '" + EscapeQuotes(level.Key) + "'"))
                {
                    shape.Columns[value["COLUMN_NAME"].ToString()].DefaultValue = value["VALUE"];
                }
            }
            Relate(structure);
            Ok(out status, out result);
            return structure;
        }

        // A record of a form: its level-1 row (the last one when no id is given) as t1 and the
        // rows of the other levels that carry its id as t2..tn.
        public static DataSet Record(string form, string id, string[] info, out string status, out string[] result)
        {
            Dictionary<string, DataTable> tables = FormTables(form);
            DataTable header = tables["1"];
            DataRow row = string.IsNullOrEmpty(id) ? header.Rows.Cast<DataRow>().LastOrDefault() : Find(header.TableName, header.Columns[0].ColumnName, id);
            if (row == null)
            {
                Fail("SYS_ERR_NOT_FOUND", info, out status, out result);
                return null;
            }
            string key = header.Columns[0].ColumnName;
            DataSet record = new DataSet();
            foreach (var level in tables.Where(t => t.Key != "Search").OrderBy(t => t.Key))
            {
                int total;
                record.Tables.Add(Page(level.Value, key + " = '" + EscapeQuotes(row[key].ToString()) + "'", 1, int.MaxValue, out total, "t" + level.Key));
            }
            Relate(record);
            Ok(out status, out result);
            return record;
        }

        // The relations the screens follow from a record to its lines, on the parent's key where
        // the child table carries it: t2 is Child0 and t4 Child1 of t1, t3 GrandChild of t2.
        static readonly string[][] Relations = { new[] { "Child0", "t1", "t2" }, new[] { "GrandChild", "t2", "t3" }, new[] { "Child1", "t1", "t4" } };

        static void Relate(DataSet record)
        {
            foreach (string[] relation in Relations.Where(r => record.Tables.Contains(r[1]) && record.Tables.Contains(r[2])))
            {
                DataColumn key = record.Tables[relation[1]].Columns[0];
                if (record.Tables[relation[2]].Columns.Contains(key.ColumnName))
                {
                    record.Relations.Add(relation[0], key, record.Tables[relation[2]].Columns[key.ColumnName], false);
                }
            }
        }

        // Applies the rows the screen marked I(nsert), U(pdate) or D(elete) in t1..tn to the
        // form's tables, all or nothing; result[0] is the id of the record inserted at level 1
        // when the save inserts one, and empty when it inserts several (each keeps its own id).
        public static string Save(string form, DataSet changes, string[] info, out string status, out string[] result)
        {
            Dictionary<string, DataTable> tables = FormTables(form);
            string newId = null;
            int inserts = 0;
            try
            {
                foreach (DataTable changed in (changes == null ? Enumerable.Empty<DataTable>() : changes.Tables.Cast<DataTable>()).OrderBy(t => t.TableName))
                {
                    DataTable stored = tables[changed.TableName.Substring(1)];
                    string key = stored.Columns[0].ColumnName;
                    foreach (DataRow row in changed.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted))
                    {
                        string action = row["DML_INDICATOR"].ToString();
                        DataRow current = Find(stored.TableName, key, row[key].ToString());
                        if (action == "I" && row[key].ToString().Trim().Length == 0)
                        {
                            throw new InvalidOperationException("SYS_ERR_INVALID_ID");
                        }
                        if (action == "I" && current != null)
                        {
                            throw new InvalidOperationException("SYS_ERR_DUPLICATE");
                        }
                        if ((action == "U" || action == "D") && current == null)
                        {
                            throw new InvalidOperationException("SYS_ERR_NOT_FOUND");
                        }
                        if (action == "I")
                        {
                            current = stored.Rows.Add();
                            if (changed.TableName == "t1")
                            {
                                newId = row[key].ToString();
                                inserts++;
                            }
                        }
                        if (action == "I" || action == "U")
                        {
                            foreach (DataColumn column in stored.Columns.Cast<DataColumn>().Where(c => changed.Columns.Contains(c.ColumnName)))
                            {
                                current[column] = row[column.ColumnName].ToString();
                            }
                        }
                        else if (action == "D")
                        {
                            current.Delete();
                        }
                        if (changed.TableName == "t1" && action.Length == 1)
                        {
                            Table("AuditTrail").Rows.Add(row[key].ToString(), stored.TableName, action, Slot(info, 2), DateTime.Now.ToString("yyyy-MM-dd"));
                        }
                    }
                }
                Store.AcceptChanges();
            }
            catch (InvalidOperationException failure)
            {
                Store.RejectChanges();
                return Fail(failure.Message, info, out status, out result);
            }
            Ok(out status, out result);
            result[0] = inserts == 1 ? newId : null;
            return status;
        }

        // The next value of a sequence of Sequences, e.g. "GR3".
        public static string Next(string name)
        {
            DataRow sequence = Find("Sequences", "NAME", name);
            int next = int.Parse(sequence["NEXT"].ToString());
            sequence["NEXT"] = (next + 1).ToString();
            Store.AcceptChanges();
            return sequence["PREFIX"] + next.ToString();
        }

        public static string FilePath(string name)
        {
            return Path.Combine(FilesFolder, name.Replace('\\', Path.DirectorySeparatorChar));
        }

        // Writes lines and a table as a report file in the format the screen asked for
        // (PORTALBLEDOCFORMAT pdf, RICHTEXT rtf, WORDFORWINDOW doc, anything else a tab-separated
        // sheet) and gives the file's name on the server in result[0] and its name in result[1].
        public static string WriteReport(string name, string format, IEnumerable<string> lines, DataTable table, out string status, out string[] result)
        {
            List<string> text = lines.Where(l => l != null).ToList();
            if (table != null)
            {
                text.Add("");
                text.Add(string.Join("\t", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                text.AddRange(table.Rows.Cast<DataRow>().Select(r => string.Join("\t", r.ItemArray)));
            }
            string extension = format == "PORTALBLEDOCFORMAT" ? ".pdf" : format == "RICHTEXT" ? ".rtf" : format == "WORDFORWINDOW" ? ".doc" : ".xls";
            string file = Regex.Replace(name, @"[^A-Za-z0-9_]", "") + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + extension;
            byte[] content;
            if (extension == ".pdf")
            {
                content = Pdf(text);
            }
            else if (extension == ".xls")
            {
                content = Encoding.UTF8.GetBytes(string.Join("\r\n", text) + "\r\n");
            }
            else
            {
                content = Encoding.ASCII.GetBytes(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Courier New;}}\f0\fs20 " + string.Join(@"\par ", text.Select(l => l.Replace(@"\", @"\\").Replace("{", @"\{").Replace("}", @"\}").Replace("\t", @"\tab "))) + @"\par}");
            }
            File.WriteAllBytes(Path.Combine(FilesFolder, ReportFolder, file), content);
            Ok(out status, out result);
            result[0] = ReportFolder + "\\" + file;
            result[1] = file;
            return status;
        }

        // One page of text lines as a PDF file.
        static byte[] Pdf(List<string> lines)
        {
            string page = "BT /F1 9 Tf 40 800 Td 11 TL " + string.Concat(lines.Select(l => "(" + l.Replace(@"\", @"\\").Replace("(", @"\(").Replace(")", @"\)").Replace("\t", "    ") + ") Tj T* ")) + "ET";
            string[] objects = {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Courier >>",
                "<< /Length " + Encoding.ASCII.GetByteCount(page) + " >>\nstream\n" + page + "\nendstream" };
            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            offsets.ForEach(o => pdf.Append(o.ToString("D10")).Append(" 00000 n \n"));
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(pdf.ToString());
        }

        // An export: the rows that a list operation of the service answers for the condition,
        // written as a sheet.
        public static string Export(object service, string operation, string expression, string orderBy, string exportName, string[] info, out string status, out string[] result)
        {
            var method = service.GetType().GetMethod(operation ?? "");
            if (method == null || method.GetParameters().Length != 7)
            {
                Fail("SYS_ERR_NOT_FOUND", info, out status, out result);
                return null;
            }
            object[] arguments = { null, null, null, (expression ?? " ") + (string.IsNullOrEmpty(orderBy) ? "" : "---" + orderBy), 1, int.MaxValue, info };
            DataSet rows = (DataSet)method.Invoke(service, arguments);
            WriteReport(exportName ?? operation, null, new[] { exportName }, rows.Tables[0], out status, out result);
            return result[0];
        }
    }
}
