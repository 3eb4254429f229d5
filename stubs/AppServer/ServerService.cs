// Stand-in for the application server, which is not part of this project: the operations of
// IServerService (Evtaren.G8FAS.Proxy.Server) that the program calls, with the contract's names and actions.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text.RegularExpressions;

namespace Stubs.AppServer
{
    [ServiceContract]
    public interface IServerService
    {
        [OperationContract(Action="http://tempuri.org/IServerService/ValidateLogin", ReplyAction="http://tempuri.org/IServerService/ValidateLoginResponse")]
        string ValidateLogin(out string stringStatus, out string[] stringOutputResult, string stringUser, string stringPassword, string[] stringInfo);
        [OperationContract(Action="http://tempuri.org/IServerService/ChangePassword", ReplyAction="http://tempuri.org/IServerService/ChangePasswordResponse")]
        string ChangePassword(out string stringStatus, out string[] stringOutputResult, string stringUser, string stringPassword, string[] stringInfo);
        [OperationContract(Action="http://tempuri.org/IServerService/VerifyConnection", ReplyAction="http://tempuri.org/IServerService/VerifyConnectionResponse")]
        bool VerifyConnection(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        [OperationContract(Action="http://tempuri.org/IServerService/CloseConnection", ReplyAction="http://tempuri.org/IServerService/CloseConnectionResponse")]
        bool CloseConnection(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        [OperationContract(Action="http://tempuri.org/IServerService/ApplicationSettings_804", ReplyAction="http://tempuri.org/IServerService/ApplicationSettings_804Response")]
        DataSet ApplicationSettings_804(out string stringStatus, out string[] stringOutputResult, string stringApplicationType, string[] stringComponents, string[] stringInfo);
        [OperationContract(Action="http://tempuri.org/IServerService/GetBusinessUnits", ReplyAction="http://tempuri.org/IServerService/GetBusinessUnitsResponse")]
        DataTable GetBusinessUnits(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        [OperationContract(Action="http://tempuri.org/IServerService/GetUIrelatedTablesR2V1", ReplyAction="http://tempuri.org/IServerService/GetUIrelatedTablesR2V1Response")]
        DataSet[] GetUIrelatedTablesR2V1(out string stringStatus, out string[] stringOutputResult, string stringModuleName, string stringComponentID, string[] stringInfo);
        [OperationContract(Action="http://tempuri.org/IServerService/GetSecuritySettings", ReplyAction="http://tempuri.org/IServerService/GetSecuritySettingsResponse")]
        DataTable GetSecuritySettings(out string stringStatus, out string[] stringOutputResult, string[] stringComponents, string[] stringInfo);
        [OperationContract(Action="http://tempuri.org/IServerService/GetErrorMessage", ReplyAction="http://tempuri.org/IServerService/GetErrorMessageResponse")]
        string[] GetErrorMessage(out string stringStatus, out string[] stringOutputResult, string stringLanguageID, string stringMessageID, string[] stringInfo);
        [OperationContract(Action="http://tempuri.org/IServerService/SetUserSettingR2V1", ReplyAction="http://tempuri.org/IServerService/SetUserSettingR2V1Response")]
        string SetUserSettingR2V1(out string stringStatus, out string[] stringOutputResult, string stringModuleName, DataSet objDataSet, string[] stringNodes, string[] stringInfo);
        [OperationContract(Action="http://tempuri.org/IServerService/SetUserSettingsR2V1", ReplyAction="http://tempuri.org/IServerService/SetUserSettingsR2V1Response")]
        string SetUserSettingsR2V1(out string stringStatus, out string[] stringOutputResult, string stringModuleName, DataSet objDataSet, string stringNode1, string stringNode2, string stringNode3, string stringNode4, string[] stringInfo);
        [OperationContract(Action="http://tempuri.org/IServerService/ListUserGroupsR1V1", ReplyAction="http://tempuri.org/IServerService/ListUserGroupsR1V1Response")]
        DataTable ListUserGroupsR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringUserId, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo);
        [OperationContract(Action="http://tempuri.org/IServerService/DocumentReportAccessPolicyR2V1", ReplyAction="http://tempuri.org/IServerService/DocumentReportAccessPolicyR2V1Response")]
        DataSet DocumentReportAccessPolicyR2V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo);
        [OperationContract(Action="http://tempuri.org/IServerService/ListReferenceSearch", ReplyAction="http://tempuri.org/IServerService/ListReferenceSearchResponse")]
        DataTable ListReferenceSearch(out string stringStatus, out string[] stringOutputResult, string stringGroupID, string[] stringInfo);
    }

    public class ServerService : IServerService
    {
        // SUCCESS gives the user id, password and business-unit selection flag in result[0..2];
        // FAILED gives the message in result[1]. The program reads the status from the return value.
        public string ValidateLogin(out string stringStatus, out string[] stringOutputResult, string stringUser, string stringPassword, string[] stringInfo)
        {
            DataRow user = Data.Find("Users", "USER_ID", stringUser);
            if (user == null || user["PASSWORD"].ToString() != stringPassword)
            {
                return Data.Fail(user == null ? "SYS_ERR_LOGIN_USER" : "SYS_ERR_LOGIN_PASSWORD", stringInfo, out stringStatus, out stringOutputResult);
            }
            Data.Sessions.Add(user["USER_ID"].ToString());
            Data.Ok(out stringStatus, out stringOutputResult);
            stringOutputResult = new[] { user["USER_ID"].ToString(), user["PASSWORD"].ToString(), user["BU_SELECTION"].ToString() };
            return stringStatus;
        }

        // Only the signed-in user changes their own password.
        public string ChangePassword(out string stringStatus, out string[] stringOutputResult, string stringUser, string stringPassword, string[] stringInfo)
        {
            DataRow user = Data.Find("Users", "USER_ID", stringUser);
            if (user == null || !Data.Sessions.Contains(stringUser) || !string.Equals(stringUser, Data.Slot(stringInfo, 2), StringComparison.OrdinalIgnoreCase))
            {
                return Data.Fail("SYS_ERR_NOT_SIGNED_IN", stringInfo, out stringStatus, out stringOutputResult);
            }
            if (string.IsNullOrEmpty(stringPassword))
            {
                return Data.Fail("SYS_ERR_LOGIN_PASSWORD", stringInfo, out stringStatus, out stringOutputResult);
            }
            user["PASSWORD"] = stringPassword;
            Data.Store.AcceptChanges();
            return Data.Ok(out stringStatus, out stringOutputResult);
        }

        // A user who has not signed in, or has signed out, gets false with SUCCESS and the reason in result[1].
        public bool VerifyConnection(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            Data.Ok(out stringStatus, out stringOutputResult);
            if (!Data.Sessions.Contains(Data.Slot(stringInfo, 2) ?? ""))
            {
                stringOutputResult[1] = Data.Msg("SYS_ERR_NOT_SIGNED_IN", stringInfo);
                return false;
            }
            return true;
        }

        public bool CloseConnection(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            Data.Sessions.Remove(Data.Slot(stringInfo, 2) ?? "");
            Data.Ok(out stringStatus, out stringOutputResult);
            return true;
        }

        // "Default Settings" (the user with the business unit chosen in stringInfo[1], or the
        // user's own, and the application's window title), the date formats, the gateway's
        // button-to-form table "version", the "WMS Settings", the files a record may have attached
        // ("DocumentAttachments") and the user's "SystemAccess".
        public DataSet ApplicationSettings_804(out string stringStatus, out string[] stringOutputResult, string stringApplicationType, string[] stringComponents, string[] stringInfo)
        {
            DataRow user = Data.User(stringInfo);
            if (user == null || !Data.Sessions.Contains(user["USER_ID"].ToString()))
            {
                Data.Fail("SYS_ERR_NOT_SIGNED_IN", stringInfo, out stringStatus, out stringOutputResult);
                return null;
            }
            DataRow unit = Data.Table("UserBusinessUnits").Select("USER_ID = '" + Data.EscapeQuotes(user["USER_ID"].ToString()) + "' AND bu_id = '" + Data.EscapeQuotes(Data.Slot(stringInfo, 1)) + "'").Length > 0
                ? Data.Find("BusinessUnits", "bu_id", Data.Slot(stringInfo, 1)) : Data.Find("BusinessUnits", "bu_id", user["User_Business"].ToString());
            DataSet settings = new DataSet();
            DataTable defaults = settings.Tables.Add("Default Settings");
            foreach (DataColumn column in user.Table.Columns.Cast<DataColumn>().Concat(unit.Table.Columns.Cast<DataColumn>()).Where(c => c.ColumnName != "PASSWORD"))
            {
                defaults.Columns.Add(column.ColumnName);
            }
            defaults.Columns.Add("BO_Name");
            defaults.Columns.Add("AppWindowTitle");
            DataRow row = defaults.Rows.Add();
            foreach (DataRow source in new[] { user, unit })
            {
                foreach (DataColumn column in source.Table.Columns.Cast<DataColumn>().Where(c => defaults.Columns.Contains(c.ColumnName)))
                {
                    row[column.ColumnName] = source[column];
                }
            }
            row["User_Business"] = unit["bu_id"];
            row["BO_Name"] = unit["bu_name"];
            row["AppWindowTitle"] = Data.Table("Settings").Rows[0]["APP_NAME"];
            settings.Tables.Add(Data.Table("DateTimeFormatSettings").Copy());
            settings.Tables.Add(Data.Table("version").Copy());
            DataTable wms = Data.Table("WMSSettings").Copy();
            wms.TableName = "WMS Settings";
            settings.Tables.Add(wms);
            settings.Tables.Add(Data.Table("DocumentAttachments").Copy());
            settings.Tables.Add(GetSecuritySettings(out stringStatus, out stringOutputResult, stringComponents, stringInfo));
            return settings;
        }

        public DataTable GetBusinessUnits(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            DataRow user = Data.User(stringInfo);
            if (user == null)
            {
                Data.Fail("SYS_ERR_LOGIN_USER", stringInfo, out stringStatus, out stringOutputResult);
                return null;
            }
            DataTable units = new DataTable("BusinessUnits");
            units.Columns.AddRange(new[] { new DataColumn("bu_id"), new DataColumn("bu_name"), new DataColumn("default") });
            foreach (DataRow access in Data.Table("UserBusinessUnits").Select("USER_ID = '" + Data.EscapeQuotes(Data.Slot(stringInfo, 2)) + "'"))
            {
                units.Rows.Add(access["bu_id"], Data.Find("BusinessUnits", "bu_id", access["bu_id"].ToString())["bu_name"], user["User_Business"]);
            }
            Data.Ok(out stringStatus, out stringOutputResult);
            return units;
        }

        // [0] the captions of the form (and of the toolbar and help window), one table a form;
        // [1] the user's column settings of the form's grids: those the user (else
        // "DefaultSettings") saved, else those UIColumns keeps for the grid, else one row a
        // column of the form's tables (placed C001, C002, ... as the screens number them).
        public DataSet[] GetUIrelatedTablesR2V1(out string stringStatus, out string[] stringOutputResult, string stringModuleName, string stringComponentID, string[] stringInfo)
        {
            DataSet captions = new DataSet();
            foreach (string form in new[] { stringComponentID, "TOOLBAR", "HELPWINDOW" })
            {
                DataRow[] rows = Data.Table("Localization").Select("FORM_ID = '" + Data.EscapeQuotes(form) + "'");
                if (rows.Length > 0)
                {
                    DataTable table = captions.Tables.Add(form);
                    DataRow caption = table.NewRow();
                    foreach (DataRow row in rows)
                    {
                        table.Columns.Add(row["KEY"].ToString());
                        caption[row["KEY"].ToString()] = row["TEXT"];
                    }
                    table.Rows.Add(caption);
                }
            }
            DataSet columns = new DataSet();
            Dictionary<string, DataTable> grids = Data.FormTables(stringComponentID).ToDictionary(l => stringComponentID + (l.Key == "Search" ? "Search" : "Level" + l.Key), l => l.Value);
            foreach (DataRow kept in Data.Table("UIColumns").Select("TABLE_NAME LIKE '" + Data.EscapeQuotes(stringComponentID) + "Level*'"))
            {
                grids[kept["TABLE_NAME"].ToString()] = null;
            }
            foreach (var level in grids)
            {
                string name = level.Key;
                DataRow saved = new[] { Data.Slot(stringInfo, 2), "DefaultSettings" }.Select(user => Data.Table("UserSettings").Select("TABLE_NAME = '" + Data.EscapeQuotes(name) + "' AND USER_ID = '" + Data.EscapeQuotes(user) + "'").FirstOrDefault()).FirstOrDefault(r => r != null);
                DataTable table = new DataTable(name);
                if (saved != null)
                {
                    table.ReadXml(new StringReader(saved["XML"].ToString()));
                }
                else if (level.Value == null)
                {
                    table = Data.Table("UIColumns").Clone();
                    table.TableName = name;
                    foreach (DataRow kept in Data.Table("UIColumns").Select("TABLE_NAME = '" + Data.EscapeQuotes(name) + "'"))
                    {
                        table.ImportRow(kept);
                    }
                }
                else
                {
                    table.Columns.AddRange(new[] { "ColumnName", "DisplayName", "DataType", "FieldType", "FieldSource", "tag1", "tag2", "tag3", "tag4", "Visibility", "DynamicSearchPosition" }.Select(c => new DataColumn(c)).ToArray());
                    table.Columns.Add("ColumnWidth", typeof(int));
                    table.Columns.Add("ListViewPosition");
                    foreach (DataColumn column in level.Value.Columns)
                    {
                        // a column looks up the list FieldSources names for it, else its list
                        // references; the description goes to its <name>_NAME column (tag2; a
                        // search grid's tag2 is its filter condition)
                        DataRow source = Data.Find("FieldSources", "COLUMN_NAME", column.ColumnName);
                        string lookup = source != null ? source["FIELD_SOURCE"].ToString() : Data.Table("ListReferences").Select("GROUP_ID = '" + Data.EscapeQuotes(stringComponentID + "." + column.ColumnName) + "'").Length > 0 ? "LISTREFERENCE" : "";
                        string description = Regex.Replace(column.ColumnName, "_ID$", "") + "_NAME";
                        table.Rows.Add(column.ColumnName, column.ColumnName.Replace('_', ' '), "STRING", column.Ordinal == 0 ? "MANDATORY" : "OPTIONAL", lookup, "", lookup.Length > 0 && !name.EndsWith("Search") && level.Value.Columns.Contains(description) ? description : "", "", "", "Y", "", 100, "C" + (column.Ordinal + 1).ToString("000"));
                    }
                }
                columns.Tables.Add(table);
            }
            Data.Ok(out stringStatus, out stringOutputResult);
            return new[] { captions, columns };
        }

        // The access rows of the user's groups for the components asked for (all when none are named).
        public DataTable GetSecuritySettings(out string stringStatus, out string[] stringOutputResult, string[] stringComponents, string[] stringInfo)
        {
            string filter = Data.InList("groupId", Data.Groups(stringInfo));
            if (stringComponents != null && stringComponents.Length > 0)
            {
                filter += " AND " + Data.InList("componentId", stringComponents);
            }
            DataTable access = Data.Table("SystemAccess").Clone();
            foreach (DataRow row in Data.Table("SystemAccess").Select(filter))
            {
                access.ImportRow(row);
            }
            Data.Ok(out stringStatus, out stringOutputResult);
            return access;
        }

        // The message's language, id, title, type, module and text, in that order ([3] type, [5] text).
        public string[] GetErrorMessage(out string stringStatus, out string[] stringOutputResult, string stringLanguageID, string stringMessageID, string[] stringInfo)
        {
            DataRow message = Data.Table("ErrorMessages").Select("LANGUAGE_ID = '" + Data.EscapeQuotes(stringLanguageID) + "' AND MESSAGE_ID = '" + Data.EscapeQuotes(stringMessageID) + "'").FirstOrDefault();
            if (message == null)
            {
                Data.Fail("SYS_ERR_NOT_FOUND", stringInfo, out stringStatus, out stringOutputResult);
                return null;
            }
            Data.Ok(out stringStatus, out stringOutputResult);
            return message.ItemArray.Select(v => v.ToString()).ToArray();
        }

        public string SetUserSettingR2V1(out string stringStatus, out string[] stringOutputResult, string stringModuleName, DataSet objDataSet, string[] stringNodes, string[] stringInfo)
        {
            return SaveSettings(objDataSet, stringNodes, stringInfo, out stringStatus, out stringOutputResult);
        }

        public string SetUserSettingsR2V1(out string stringStatus, out string[] stringOutputResult, string stringModuleName, DataSet objDataSet, string stringNode1, string stringNode2, string stringNode3, string stringNode4, string[] stringInfo)
        {
            return SaveSettings(objDataSet, new[] { stringNode1, stringNode2, stringNode3, stringNode4 }, stringInfo, out stringStatus, out stringOutputResult);
        }

        // Keeps each named table of the data set as the user's settings (stringInfo[2], which
        // the program sets to "DefaultSettings" to save everyone's).
        static string SaveSettings(DataSet settings, string[] nodes, string[] stringInfo, out string stringStatus, out string[] stringOutputResult)
        {
            string[] names = (nodes ?? new string[0]).Where(n => n != null && settings != null && settings.Tables.Contains(n)).ToArray();
            if (names.Length == 0)
            {
                return Data.Fail("SYS_ERR_NOT_FOUND", stringInfo, out stringStatus, out stringOutputResult);
            }
            foreach (string name in names)
            {
                foreach (DataRow old in Data.Table("UserSettings").Select("USER_ID = '" + Data.EscapeQuotes(Data.Slot(stringInfo, 2)) + "' AND TABLE_NAME = '" + Data.EscapeQuotes(name) + "'"))
                {
                    old.Delete();
                }
                StringWriter xml = new StringWriter();
                settings.Tables[name].WriteXml(xml, XmlWriteMode.WriteSchema);
                Data.Table("UserSettings").Rows.Add(Data.Slot(stringInfo, 2), name, xml.ToString());
            }
            Data.Store.AcceptChanges();
            return Data.Ok(out stringStatus, out stringOutputResult);
        }

        public DataTable ListUserGroupsR1V1(out int intTotal, out string stringStatus, out string[] stringOutputResult, string stringUserId, string stringExpression, string stringShort, int intFrom, int intTo, string[] stringInfo)
        {
            string filter = "USER_ID = '" + Data.EscapeQuotes(stringUserId) + "'" + (string.IsNullOrWhiteSpace(stringExpression) ? "" : " AND (" + stringExpression + ")");
            DataTable page = Data.Page(Data.Table("UserGroups"), filter + (string.IsNullOrWhiteSpace(stringShort) ? "" : "---" + stringShort), intFrom, intTo, out intTotal, "UserGroups");
            Data.Ok(out stringStatus, out stringOutputResult);
            return page;
        }

        // The document reports of the form (stringInfo[8]) that the user's groups may print.
        public DataSet DocumentReportAccessPolicyR2V1(out string stringStatus, out string[] stringOutputResult, string[] stringInfo)
        {
            DataSet reports = new DataSet();
            DataTable table = reports.Tables.Add("DocumentReports");
            foreach (string column in new[] { "componentId", "title", "argument1", "argument4" })
            {
                table.Columns.Add(column);
            }
            foreach (DataRow row in Data.Table("DocumentReports").Select("FORM_ID = '" + Data.EscapeQuotes(Data.Slot(stringInfo, 8)) + "' AND " + Data.InList("groupId", Data.Groups(stringInfo)), "argument4 ASC"))
            {
                table.Rows.Add(row["componentId"], row["title"], row["argument1"], row["argument4"]);
            }
            Data.Ok(out stringStatus, out stringOutputResult);
            return reports;
        }

        // The values a field may take, for the group "<form>.<field>".
        public DataTable ListReferenceSearch(out string stringStatus, out string[] stringOutputResult, string stringGroupID, string[] stringInfo)
        {
            DataTable values = new DataTable("ListReference");
            values.Columns.Add("ID");
            values.Columns.Add("DESCRIPTION");
            foreach (DataRow row in Data.Table("ListReferences").Select("GROUP_ID = '" + Data.EscapeQuotes(stringGroupID) + "'"))
            {
                values.Rows.Add(row["ID"], row["NAME"]);
            }
            Data.Ok(out stringStatus, out stringOutputResult);
            return values;
        }
    }
}
