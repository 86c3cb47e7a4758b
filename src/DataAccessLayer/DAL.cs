/*
 * Runs SQL text against OLE DB databases whose connection strings come from
 * Program.MainDatabaseConstr and Program.ControlDatabaseConstr. Queries on the transaction
 * database go through GetResultFromAnotherSqlQur, and ExecuteScalar and DoesTableExist build on
 * it. ExecuteNonQuery uses its own command path. Every call creates and disposes its own
 * connection, so nothing is shared between calls.
 */
using System;
using System.Data;
using System.Data.OleDb;
using VoMPR;

namespace DataAccessLayer
{
    class DAL
    {
        public string GetTransactionDatabaseConnectionString()
        {
            return Program.MainDatabaseConstr;
        }

        public string GetControlDatabaseConnectionString()
        {
            return Program.ControlDatabaseConstr;
        }

        public DataTable GetResultFromSqlQur(string sql)
        {
            return GetResultFromAnotherSqlQur(sql, GetTransactionDatabaseConnectionString());
        }

        public DataTable ExecuteDataTable(string sql)
        {
            return GetResultFromSqlQur(sql);
        }

        public DataTable GetResultFromAnotherSqlQur(string sql, string connectionString)
        {
            DataTable dt = new DataTable();
            using (OleDbConnection con = new OleDbConnection())
            {
                con.ConnectionString = connectionString;
                // Fill opens the still-closed connection itself and closes it again; the using
                // block then disposes it.
                new OleDbDataAdapter(sql, con).Fill(dt);
            }
            return dt;
        }

        public int ExecuteNonQuery(string sql)
        {
            using (OleDbConnection con = new OleDbConnection())
            {
                con.ConnectionString = GetTransactionDatabaseConnectionString();
                // A command needs an explicitly opened connection, unlike the adapter path above.
                con.Open();
                return new OleDbCommand(sql, con, null).ExecuteNonQuery();
            }
        }

        public int ExecuteScalar(string sql)
        {
            DataTable dt = GetResultFromSqlQur(sql);
            // Gives 0 for no rows or a null first cell; otherwise the first cell is converted, and
            // non-numeric text throws.
            return dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value ? 0 : Convert.ToInt32(dt.Rows[0][0]);
        }

        /// <summary>
        /// "" means the transaction database.
        /// </summary>
        public bool DoesTableExist(string tableName, string connectionString)
        {
            try
            {
                // WHERE 1=0 returns no rows, so only the table's existence is tested; any failure,
                // including a null connectionString, gives false.
                GetResultFromAnotherSqlQur("SELECT * FROM [" + tableName + "] WHERE 1=0", connectionString.Length == 0 ? GetTransactionDatabaseConnectionString() : connectionString);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
