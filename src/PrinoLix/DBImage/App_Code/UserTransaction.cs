/*
 * Reads UserTransaction rows from a SQLite file into a DataSet.
 */
using System.Data;
using Mono.Data.Sqlite;

namespace QuasaLia.WADAL.Users
{
    public class UserTransaction
    {
        public DataSet GetList(string strWhere)
        {
            DataSet ds = new DataSet();
            // strWhere is appended verbatim after "where", so it must not be empty.
            new SqliteDataAdapter("select * from UserTransaction where " + strWhere, "Data Source=|DataDirectory|WADB.sqlite").Fill(ds);
            return ds;
        }
    }
}
