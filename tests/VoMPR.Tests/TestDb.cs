/*
 * Sets up disposable database folders for the tests and points the program's static connection
 * strings at them. Because that state and Folder are shared statics, the assembly attribute turns
 * off parallel test runs. Create copies STR.mdb and Ctrl.mdb, links every Ctrl.mdb table into the
 * main file and can seed both. Seed is one SQL script that callers cut at the text of a statement.
 */
using System;
using System.Data;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VoMPR.Tests
{
    /// <summary>
    /// Fresh databases in a folder of their own, made from the built STR.mdb and Ctrl.mdb, with the
    /// program pointed at them.
    /// </summary>
    static class TestDb
    {
        /// <summary>
        /// One statement per line, in insert order. Create sends everything before the first
        /// tblVOmember insert to Ctrl.mdb and the rest to the main database. StartTests stops at
        /// the first tblMstGroup insert.
        /// </summary>
        public const string Seed = @"
INSERT INTO tblMstDistrict VALUES('1','D01','Ranchi');
INSERT INTO tblMstBlock VALUES('1','D01','B01','Kanke');
INSERT INTO tblMstCluster VALUES('1','D01','B01','C01','Pithoria');
INSERT INTO tblMstVillage VALUES('1','D01','B01','C01','V01','Hesal');
INSERT INTO tblmstVO(VOCode,statecode,Districtcode,Blockcode,Clustercode,Villagecode,VOName,VOFormationdate,CompSaving) VALUES(101,'1','D01','B01','C01','V01','Jagriti VO','2019-04-01',10);
INSERT INTO tblMstGroup VALUES(201,'1','D01','B01','C01','V01','Asha SHG','2018-01-10','1');
INSERT INTO tblMstGroup VALUES(202,'1','D01','B01','C01','V01','Kiran SHG','2018-02-12','1');
INSERT INTO tblMstGroupMembers VALUES('1','D01','B01','C01','V01',201,1,'Sita Devi','Ram Mahto');
INSERT INTO tblMstGroupMembers VALUES('1','D01','B01','C01','V01',202,2,'Gita Devi','Shyam Oraon');
INSERT INTO tblMtgHeader VALUES(1,'SHG Loan');
INSERT INTO tblMtgHeader VALUES(2,'Livelihood Loan');
INSERT INTO dtRF_CIF VALUES(201,15000,'2019-05-01',50000,'2019-06-01','mis','2019-06-01','0',1,1);
INSERT INTO tblVOmember(VOMemerID,VOCode,GroupCode,memberID,Group_Name,GropMemberName,DateofJoin) VALUES(1,101,201,1,'Asha SHG','Sita Devi','2019-04-01');
INSERT INTO tblVOmember(VOMemerID,VOCode,GroupCode,memberID,Group_Name,GropMemberName,DateofJoin) VALUES(2,101,202,2,'Kiran SHG','Gita Devi','2019-04-01');
";

        /// <summary>
        /// Holds the folder from the latest Create call and is replaced by each call.
        /// </summary>
        public static string Folder;

        public static string Create(bool seeded)
        {
            Folder = NewFolder();
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            File.Copy(Path.Combine(bin, "STR.mdb"), Path.Combine(Folder, "VoMPR.mdb"));
            File.Copy(Path.Combine(bin, "Ctrl.mdb"), Path.Combine(Folder, "Ctrl.mdb"));
            Program.MainDatabaseConstr = ConnectionString(Path.Combine(Folder, "VoMPR.mdb"));
            Program.ControlDatabaseConstr = ConnectionString(Path.Combine(Folder, "Ctrl.mdb"));
            ADOX.Catalog catalog = new ADOX.Catalog();
            catalog.ActiveConnection = Program.MainDatabaseConstr;
            ADOX.Catalog control = new ADOX.Catalog();
            control.ActiveConnection = Program.ControlDatabaseConstr;
            // For each table in Ctrl.mdb, appends a same-named Jet linked table to the main
            // database that points at the copied Ctrl.mdb, so the main connection can read the
            // master tables.
            for (int i = 0; i < control.Tables.Count; i++)
            {
                ADOX.Table link = new ADOX.Table();
                link.Name = control.Tables[i].Name;
                link.Properties["Jet OLEDB:Link Datasource"].Value = Path.Combine(Folder, "Ctrl.mdb");
                link.Properties["Jet OLEDB:Create Link"].Value = true;
                catalog.Tables.Append(link);
            }
            if (seeded)
            {
                Execute(Program.ControlDatabaseConstr, Seed.Substring(0, Seed.IndexOf("INSERT INTO tblVOmember")));
                Execute(Program.MainDatabaseConstr, Seed.Substring(Seed.IndexOf("INSERT INTO tblVOmember")));
            }
            return Folder;
        }

        /// <summary>A file to import: the 25 tables of the schema text, with the seed's rows.</summary>
        public static string ImportFile()
        {
            string file = Path.Combine(NewFolder(), "mis.mdb");
            File.WriteAllBytes(file, new byte[0]);
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            // The schema scripts come before Seed in one batch, so every table exists before its
            // inserts run.
            Execute(ConnectionString(file), File.ReadAllText(Path.Combine(bin, "Ctrl.sql")) + File.ReadAllText(Path.Combine(bin, "STR.sql")) + Seed);
            return file;
        }

        public static string NewFolder()
        {
            // The "N" format gives 32 hex digits without hyphens, so each call creates a separate
            // folder under the temp path.
            string folder = Path.Combine(Path.GetTempPath(), "vompr-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static string ConnectionString(string file)
        {
            return "Provider=Microsoft.JET.OLEDB.4.0;Data Source=" + file;
        }

        public static void Execute(string connectionString, string sql)
        {
            // The 12 skipped characters are "Data Source=" itself, so "Provider=...;Data
            // Source=x.mdb" yields "x.mdb". Everything after it is taken, which only works when
            // the data source comes last, as ConnectionString builds it.
            string file = connectionString.Substring(connectionString.IndexOf("Data Source=") + 12);
            using (Mono.Data.Sqlite.SqliteConnection con = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + file))
            {
                con.Open();
                // The whole script is sent as a single command text with many statements.
                new Mono.Data.Sqlite.SqliteCommand(sql, con).ExecuteNonQuery();
            }
        }

        public static DataTable Query(string sql)
        {
            // Reads go through the program's own data layer rather than the Sqlite connection
            // Execute uses.
            return new DataAccessLayer.DAL().GetResultFromSqlQur(sql);
        }

        public static object Scalar(string sql)
        {
            // Returns the first column of the first row and throws on an empty result.
            return Query(sql).Rows[0][0];
        }
    }
}
