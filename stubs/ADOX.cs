// Stand-in for ADOX (Microsoft ADO Ext. for DDL and Security), a COM library that does not run
// here. Only what Program.CreateLinkedExternalTable calls: a catalog lists the tables stored in
// its database file, and appending a table whose "Jet OLEDB:Create Link" is true records the link
// (name and "Jet OLEDB:Link Datasource") in that file's MSysLinks table, which the OleDb stand-in
// reads when it opens the file.
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace ADOX
{
    public class Catalog
    {
        Tables tables;

        public object ActiveConnection { get; set; }

        public Tables Tables
        {
            get { return tables ?? (tables = new Tables(this)); }
        }

        internal OleDbConnection Open()
        {
            OleDbConnection connection = new OleDbConnection();
            // Only a connection string works here; ADOX also accepts an ADO Connection object.
            connection.ConnectionString = (string)ActiveConnection;
            connection.Open();
            return connection;
        }
    }

    public class Tables
    {
        readonly Catalog catalog;
        readonly List<Table> list = new List<Table>();

        internal Tables(Catalog catalog)
        {
            this.catalog = catalog;
            DataTable names = new DataTable();
            using (OleDbConnection connection = catalog.Open())
            {
                new OleDbDataAdapter("SELECT name FROM main.sqlite_master WHERE type='table' AND name NOT LIKE 'MSys%'", connection).Fill(names);
            }
            foreach (DataRow row in names.Rows)
                list.Add(new Table { Name = (string)row[0], ParentCatalog = catalog });
        }

        public int Count
        {
            get { return list.Count; }
        }

        public Table this[int index]
        {
            get { return list[index]; }
        }

        /// <summary>
        /// Only a link row in MSysLinks is removed, so a local table throws here, where ADOX would
        /// drop it.
        /// </summary>
        public void Delete(string name)
        {
            using (OleDbConnection connection = catalog.Open())
            {
                OleDbCommand command = new OleDbCommand("DELETE FROM main.MSysLinks WHERE Name=@Name", connection, null);
                command.Parameters.AddWithValue("@Name", name);
                if (command.ExecuteNonQuery() == 0)
                    throw new KeyNotFoundException("Item cannot be found in the collection: " + name);
            }
            list.RemoveAll(t => t.Name == name);
        }

        /// <summary>
        /// A table that is not a link only joins the list here, where ADOX would create it in the
        /// database.
        /// </summary>
        public void Append(Table table)
        {
            if (true.Equals(table.Properties["Jet OLEDB:Create Link"].Value))
            {
                using (OleDbConnection connection = catalog.Open())
                {
                    new OleDbCommand("CREATE TABLE IF NOT EXISTS main.MSysLinks(Name TEXT PRIMARY KEY, Datasource TEXT)", connection, null).ExecuteNonQuery();
                    OleDbCommand command = new OleDbCommand("INSERT INTO main.MSysLinks(Name, Datasource) VALUES (@Name, @Datasource)", connection, null);
                    command.Parameters.AddWithValue("@Name", table.Name);
                    command.Parameters.AddWithValue("@Datasource", table.Properties["Jet OLEDB:Link Datasource"].Value);
                    command.ExecuteNonQuery();
                }
            }
            list.Add(table);
        }
    }

    public class Table
    {
        public Table()
        {
            Properties = new Properties();
        }

        public string Name { get; set; }
        public Catalog ParentCatalog { get; set; }
        public Properties Properties { get; private set; }
    }

    public class Properties
    {
        readonly Dictionary<string, Property> properties = new Dictionary<string, Property>();

        /// <summary>
        /// Any name yields a property, empty on first use; ADOX throws for a name the provider does
        /// not define.
        /// </summary>
        public Property this[string name]
        {
            get
            {
                Property property;
                if (!properties.TryGetValue(name, out property))
                    properties[name] = property = new Property();
                return property;
            }
        }
    }

    public class Property
    {
        public object Value { get; set; }
    }
}
