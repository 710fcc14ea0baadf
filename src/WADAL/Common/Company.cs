/*
 * Reads company names from the SQLite file WA.db. Each call opens its own connection and returns
 * model objects that carry only the name.
 */
using System.Collections.Generic;
using Mono.Data.Sqlite;
using Model = QuasaLia.WAModel.Common;

namespace QuasaLia.WADAL.Common
{
    /// <summary>
    /// 企业数据访问
    /// </summary>
    public class Company
    {
        public List<Model.Company> GetModelList(int Top, string strWhere, string fieldOrder)
        {
            List<Model.Company> list = new List<Model.Company>();
            using (SqliteConnection conn = new SqliteConnection("Data Source=|DataDirectory|WA.db"))
            {
                conn.Open();
                // An empty strWhere drops the where clause. fieldOrder is inserted verbatim after
                // order by, so it must be non-empty.
                SqliteCommand cmd = new SqliteCommand("select CompanyName from Company" + (strWhere == "" ? "" : " where " + strWhere) + " order by " + fieldOrder + " limit @Top", conn);
                // Only the row limit is passed as a bound parameter.
                cmd.Parameters.AddWithValue("@Top", Top);
                SqliteDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                    list.Add(new Model.Company { CompanyName = dr.GetString(0) });
            }
            return list;
        }
    }
}
