/*
 * Starts the application as a single instance, makes sure the main Access database file exists by
 * copying the structure database when it is absent, then links a fixed set of control database
 * tables into the main database before showing the login form. The three connection strings share
 * one password field and the startup folder. The linking step works through two ADOX catalogs, one
 * over the main database and one over the control database.
 */
using BusinessLogicLayer;
using VoMPR.Master;
using System;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace VoMPR
{
    static class Program
    {
        public static string DbNm = "VoMPR.mdb";
        static bool accessfile;
        /// <summary>
        /// Static initializers run in textual order, so appath and _Password must stay declared
        /// above the connection strings that concatenate them; declared below, they would still be
        /// null there and add empty text to the path and password.
        /// </summary>
        static string appath = Application.StartupPath;
        static BLL ObjBll = new BLL();
        static DataAccessLayer.DAL objdll = new DataAccessLayer.DAL();
        public static VoMPR.frmProgressBar frmNew;
        static string _Password = "<database-password>";

        /// <summary>
        /// All three strings use the Jet 4.0 OLE DB provider with the same database password and
        /// differ only in the file name under the startup folder.
        /// </summary>
        public static string MainDatabaseConstr = "Provider=Microsoft.JET.OLEDB.4.0;Jet OLEDB:Database Password=" + _Password + ";Data Source=" + appath + "\\VoMPR.mdb";

        public static string ControlDatabaseConstr = "Provider=Microsoft.JET.OLEDB.4.0;Jet OLEDB:Database Password=" + _Password + "; Data Source=" + appath + "\\Ctrl.mdb";
        public static string StructureDatabaseConstr = "Provider=Microsoft.JET.OLEDB.4.0;Jet OLEDB:Database Password=" + _Password + ";Data Source=" + appath + "\\STR.mdb";

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Counts running processes with this executable's name, the current one included, so
            // any count above one means another copy is running and this one exits before touching
            // any database.
            if (System.Diagnostics.Process.GetProcessesByName(System.Diagnostics.Process.GetCurrentProcess().ProcessName).Length > 1)
            {
                System.Windows.Forms.MessageBox.Show("cant run second instance");
                System.Environment.Exit(0);
            }
            try
            {
                // When the main database file is missing, a fresh one is made by copying STR.mdb;
                // if STR.mdb is missing too, File.Copy throws into the catch below and the login
                // form never opens.
                accessfile = System.IO.File.Exists(appath + "\\" + "VoMPR.mdb");
                if (accessfile == false)
                {
                    string strDestDb, strSrcDb;
                    strSrcDb = appath + "\\" + "STR.mdb";
                    strDestDb = appath + "\\" + "VoMPR.mdb";
                    System.IO.File.Copy(strSrcDb, strDestDb);
                }

                // Links are rebuilt on every start, before the login form opens.
                CreateLinkedExternalTable();
                Application.Run(new frmLogin());
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Message: " + ex.Message + "\nStackTrace: " + ex.StackTrace + "\nInner Exception: " + ex.InnerException);
            }
        }

        /// <summary>
        /// Recreates, inside the main database, links to a fixed list of control database tables,
        /// each under its own name and pointing at Ctrl.mdb. Errors on a single table are swallowed
        /// so the rest still get linked, and an error opening either database ends the method
        /// quietly after both connections are disposed.
        /// </summary>
        static void CreateLinkedExternalTable()
        {
            ADOX.Catalog catalog = new ADOX.Catalog();
            ADOX.Catalog catalog_ = new ADOX.Catalog();

            OleDbConnection objConn = new OleDbConnection();
            OleDbConnection objConn_ = new OleDbConnection();

            try
            {
                objConn.ConnectionString = Program.MainDatabaseConstr;
                objConn_.ConnectionString =Program.ControlDatabaseConstr;

                 objConn.Open();
                objConn_.Open();

                // The catalogs receive the connection strings rather than the opened connections,
                // so ADOX opens its own; the Open calls above throw into the outer catch when a
                // file or the password is wrong.
                catalog.ActiveConnection = objConn.ConnectionString;
                catalog_.ActiveConnection = objConn_.ConnectionString;

                for (int i = 0; i < catalog_.Tables.Count; i++)  //cdbTablecollection holds list of Table available in CONTROL Database
                {
                    // Names are compared with ==, so case must match exactly; 17 names are
                    // accepted, and a listed name absent from Ctrl.mdb is simply never linked.
                    if ((catalog_.Tables[i].Name == "tblMstBlock" ||
                        catalog_.Tables[i].Name == "tblMstCluster" ||
                        catalog_.Tables[i].Name == "tblMstDistrict" ||
                        catalog_.Tables[i].Name == "tblMstVillage" ||
                        catalog_.Tables[i].Name == "tblmstVO" ||
                        catalog_.Tables[i].Name == "tblVoBank" ||
                        catalog_.Tables[i].Name == "tblluPromotedBy" ||
                         catalog_.Tables[i].Name == "tblMstBank_Branch" ||
                        catalog_.Tables[i].Name == "tblMstBank" ||
                        catalog_.Tables[i].Name == "tblMstGroup" ||
                        catalog_.Tables[i].Name == "tblMstGroupMembers" ||
                        catalog_.Tables[i].Name == "tblVOProcurementHeader" ||
                        catalog_.Tables[i].Name == "tblMtgHeader" ||
                        catalog_.Tables[i].Name == "tblMasterAllDistrict" ||
                          catalog_.Tables[i].Name == "tblMasterAllBlock" ||
                        catalog_.Tables[i].Name == "dtRF_CIF" ||
                        catalog_.Tables[i].Name == "tblMasterAllCluster"))     // compare with name of tables present in CONTROL Database
                    {
                        try
                        {
                            ADOX.Table t = new ADOX.Table();   //instantiate new table object
                            t.Name = catalog_.Tables[i].Name;
                            t.ParentCatalog = catalog;

                            t.Properties["Jet OLEDB:Remote Table Name"].Value = catalog_.Tables[i].Name;     //Name 
                            t.Properties["Jet OLEDB:Link Datasource"].Value = System.Windows.Forms.Application.StartupPath + "\\Ctrl.mdb";
                            // The link carries the control database password so Jet can open the
                            // remote table.
                            t.Properties["Jet OLEDB:Link Provider String"].Value = "MS Access;PWD=" + _Password + ";";
                            t.Properties["Jet OLEDB:Create Link"].Value = true;   //used to create ling of table from source teble(ctrl db) to destination table(main db)
                            try
                            {
                                // Delete throws when the main database has no table of that name;
                                // the empty catch lets Append go ahead in that case.
                                catalog.Tables.Delete(catalog_.Tables[i].Name);  //used to delete is any old table in destination db
                            }
                            catch (System.Exception)
                            {
                            }
                            // Append creates the link; if it throws, the per-table catch skips
                            // this table, and since any old table was already deleted, that name
                            // is then absent from the main database.
                            catalog.Tables.Append(t);
                        }
                        catch (System.Exception)
                        {
                        }
                    }
                }
                objConn.Dispose();
                objConn_.Dispose();
            }
            catch (System.Exception)
            {
                // The error path disposes both connections just as the normal path does.
                objConn.Dispose();
                objConn_.Dispose();
            }
           
        }
    }
}
