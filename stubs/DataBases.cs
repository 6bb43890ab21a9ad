// Stands in for the COM component on this machine (no COM here): the connection's list of open
// databases and each database in it. Not part of the library; see README.md.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace garviVel.Stubs
{
    public class DataBases : cDataBases
    {
        private readonly Connection connection;
        private readonly List<cDataBase> databases;

        internal DataBases(Connection connection, IEnumerable<string> names)
        {
            this.connection = connection;
            databases = names.Select(name => (cDataBase)new DataBase(connection, name)).ToList();
        }

        public void AttachDataBase(ref string FileName, ref string DataBaseName, ref string EncrKey) =>
            connection.AttachDataBase(ref FileName, ref DataBaseName, ref EncrKey);

        public void DetachDataBase(ref string DataBaseName) => connection.DetachDataBase(ref DataBaseName);

        public IEnumerator GetEnumerator() => databases.GetEnumerator();
    }

    public class DataBase : cDataBase
    {
        private readonly Connection connection;
        private readonly string name;

        internal DataBase(Connection connection, string name)
        {
            this.connection = connection;
            this.name = name;
        }

        /// <summary>Reads this database's schema afresh from its sqlite_master.</summary>
        public void ReScanSchemaInfo()
        {
            using var cmd = connection.Command("SELECT count(*) FROM " + Connection.Quote(name) + ".sqlite_master");
            cmd.ExecuteScalar();
        }
    }
}
