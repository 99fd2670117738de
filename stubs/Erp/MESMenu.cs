// Replacement for the ERP server's MES menu business object and its client adapter (Erp.BO,
// Erp.Adapters, Erp.License): a small working server on one XML data file, named by the session,
// that holds the company, the users, the base MES menu and the company's MES menu security rows.
// Each call reads the file anew; calls that change it write it back.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Ice.Common;
using Ice.Core;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.License
{
    public static class ErpLicensableModules
    {
        public static readonly Guid AdvancedMaterialManagement = new Guid("a2b032ad-8986-4713-9ff3-3cf1d88cbe4c");
        public static readonly Guid AdvancedPackageControl = new Guid("4b612b29-385f-445d-8ba0-43fef4a6e48c");
    }
}

namespace Erp.BO
{
    public class MESMenuDataSet : DataSet
    {
        internal static readonly string[] RoleFlags = { "MESMaterialHandler", "MESSupervisor", "MESShipping", "MESProduction", "MESService" };
        internal static readonly string[] StoredFlags = RoleFlags.Concat(new[] { "Hidden", "PCIDInbound", "PCIDOutbound", "PCIDInventory", "PCIDManufacturing", "PCIDQuality", "DisableRow" }).ToArray();

        public MESMenuDataSet()
        {
            DataSetName = "MESMenuDataSet";
            DataTable table = Tables.Add("MESMenu");
            foreach (string column in "Company MESMenuID:i ParentMESMenuID:i MenuType Seq:i MenuID MenuDesc Hidden:b SystemFlag:b SysRevID:l SysRowID:g MESMaterialHandler:b MESSupervisor:b MESShipping:b MESProduction:b MESService:b PCIDInbound:b PCIDOutbound:b PCIDInventory:b PCIDManufacturing:b PCIDQuality:b CurrentEmpAllowed:b TranslateMenuDesc DisableRow:b EnablePackageControl:b BitFlag:i RowMod".Split(' '))
                AddColumn(table, column);
            // Only the stored flags can be changed; the server keeps no other column.
            foreach (DataColumn column in table.Columns)
                column.ReadOnly = !StoredFlags.Contains(column.ColumnName);
        }

        public DataTable MESMenu
        {
            get { return Tables["MESMenu"]; }
        }

        /// <summary>Adds "Name" (a string) or "Name:t", t being i int, l long, b bool (false when
        /// absent) or g Guid.</summary>
        internal static void AddColumn(DataTable table, string spec)
        {
            string[] parts = spec.Split(':');
            string type = parts.Length > 1 ? parts[1] : "s";
            DataColumn column = table.Columns.Add(parts[0], type == "i" ? typeof(int) : type == "l" ? typeof(long) : type == "b" ? typeof(bool) : type == "g" ? typeof(Guid) : typeof(string));
            if (type == "b")
                column.DefaultValue = false;
        }
    }
}

namespace Erp.Adapters
{
    using Erp.BO;

    public class MESMenuAdapter
    {
        private readonly Session session;
        private DataSet list;

        public MESMenuAdapter(EpiTransaction transaction)
        {
            session = transaction.Session;
        }

        public MESMenuDataSet MESMenuData { get; private set; }

        /// <summary>Connects to the data file that the session names.</summary>
        public bool BOConnect()
        {
            Load();
            MESMenuData = new MESMenuDataSet();
            return true;
        }

        public bool CheckCurrentUserSecurityMgr()
        {
            return Load().Tables["User"].Rows.Cast<DataRow>().Any(u => (string)u["UserID"] == session.UserID && (bool)u["SecurityMgr"]);
        }

        public bool CheckMESMenuInitializedStatus()
        {
            return CompanyRows(Load()).Any();
        }

        /// <summary>Rebuilds the company's rows from the base menu: every role sees every entry, none is
        /// hidden, no package-control area is set.</summary>
        public void InitializeMESMenu(bool resetSecurity)
        {
            DataSet data = Load();
            foreach (DataRow row in CompanyRows(data))
                row.Delete();
            DataTable menu = data.Tables["MESMenu"];
            foreach (DataRow entry in data.Tables["BaseMESMenu"].Rows)
            {
                DataRow row = menu.NewRow();
                row["Company"] = Company(data);
                row["MESMenuID"] = entry["MESMenuID"];
                foreach (string flag in MESMenuDataSet.RoleFlags)
                    row[flag] = true;
                row["SysRowID"] = Guid.NewGuid();
                menu.Rows.Add(row);
            }
            data.WriteXml(session.DataFile);
        }

        /// <summary>
        /// Both arguments are ignored in this stub: every row of the session's company is loaded,
        /// whereas the real adapter's where clause and page size limit which rows come back.
        /// </summary>
        public void GetMenuData(string whereClause, string pageSize)
        {
            Fill(MESMenuData);
        }

        /// <summary>Writes the flags of the changed rows to the file.</summary>
        public void UpdateMenuData()
        {
            try
            {
                DataSet data = Load();
                List<DataRow> stored = CompanyRows(data);
                foreach (DataRow row in MESMenuData.MESMenu.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Modified))
                {
                    DataRow target = stored.FirstOrDefault(s => s["MESMenuID"].Equals(row["MESMenuID"]));
                    if (target == null)
                        throw new BusinessObjectException("MES menu " + row["MenuID"] + " no longer exists.");
                    foreach (string flag in MESMenuDataSet.StoredFlags)
                        target[flag] = row[flag];
                }
                data.WriteXml(session.DataFile);
            }
            catch (Exception ex)
            {
                if (ex is BusinessObjectException)
                    throw;
                throw new BusinessObjectException(ex.Message);
            }
        }

        /// <summary>
        /// The options are ignored in this stub: the result always holds every row of the company,
        /// not only the rows a search would match.
        /// </summary>
        public DataSet InvokeSearch(SearchOptions options)
        {
            MESMenuDataSet result = new MESMenuDataSet();
            Fill(result);
            list = result;
            return result;
        }

        public void ClearData()
        {
            MESMenuData.MESMenu.Clear();
        }

        public void ClearList()
        {
            list = null;
        }

        /// <summary>The company's rows, each with its base entry, the translated description and the
        /// company's package-control setting.</summary>
        private void Fill(MESMenuDataSet target)
        {
            DataSet data = Load();
            bool packageControl = (bool)data.Tables["Company"].Rows[0]["EnablePackageControl"];
            DataTable table = target.MESMenu;
            table.Clear();
            foreach (DataRow stored in CompanyRows(data))
            {
                DataRow entry = data.Tables["BaseMESMenu"].Rows.Cast<DataRow>().First(b => b["MESMenuID"].Equals(stored["MESMenuID"]));
                DataRow row = table.NewRow();
                foreach (DataColumn column in entry.Table.Columns)
                    row[column.ColumnName] = entry[column];
                foreach (string column in MESMenuDataSet.StoredFlags.Concat(new[] { "Company", "SysRowID" }))
                    row[column] = stored[column];
                row["TranslateMenuDesc"] = entry["MenuDesc"];
                row["EnablePackageControl"] = packageControl;
                table.Rows.Add(row);
            }
            table.AcceptChanges();
        }

        private static string Company(DataSet data)
        {
            return (string)data.Tables["Company"].Rows[0]["Company"];
        }

        private static List<DataRow> CompanyRows(DataSet data)
        {
            string company = Company(data);
            return data.Tables["MESMenu"].Rows.Cast<DataRow>().Where(r => (string)r["Company"] == company).ToList();
        }

        private DataSet Load()
        {
            DataSet data = new DataSet("MESMenuData");
            AddTable(data, "Company", "Company EnablePackageControl:b");
            AddTable(data, "User", "UserID SecurityMgr:b");
            AddTable(data, "BaseMESMenu", "MESMenuID:i ParentMESMenuID:i MenuType Seq:i MenuID MenuDesc");
            AddTable(data, "MESMenu", "Company MESMenuID:i " + string.Join(":b ", MESMenuDataSet.StoredFlags) + ":b SysRowID:g");
            data.ReadXml(session.DataFile, XmlReadMode.IgnoreSchema);
            return data;
        }

        private static void AddTable(DataSet data, string name, string columns)
        {
            DataTable table = data.Tables.Add(name);
            foreach (string column in columns.Split(' '))
                MESMenuDataSet.AddColumn(table, column);
        }
    }
}
