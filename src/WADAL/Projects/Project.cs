/*
 * Counts rows in the Project table of WA.db, optionally filtered by a where clause.
 */
using Mono.Data.Sqlite;

namespace QuasaLia.WADAL.Projects
{
    /// <summary>
    /// 项目数据访问
    /// </summary>
    public class Project
    {
        public int GetCount(string strWhere)
        {
            using (SqliteConnection conn = new SqliteConnection("Data Source=|DataDirectory|WA.db"))
            {
                conn.Open();
                // COUNT(*) comes back boxed as a 64-bit long, so it is unboxed as long before
                // narrowing to int.
                return (int)(long)new SqliteCommand("select count(*) from Project" + (strWhere == "" ? "" : " where " + strWhere), conn).ExecuteScalar();
            }
        }
    }
}
