using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace Maticsoft.BLL
{
    /// <summary>
    /// Reads the staff list from SQL Server. The SQL handed to GetListByPage holds the {0}
    /// placeholder of sqlstring.txt where the search condition goes.
    /// </summary>
    public class Sqls
    {
        private static string connectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;

        public DataSet GetList(string sql)
        {
            return Query(sql);
        }

        /// <summary>
        /// How many rows the query gives with the condition.
        /// </summary>
        public int GetListByPage(string sql, string where)
        {
            return System.Convert.ToInt32(Query("select count(1) from (" + Where(sql, where) + ") T").Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// Rows startIndex to endIndex (from 1, both included) of the query with the condition,
        /// ordered by the column orderby, or in no set order when it is empty.
        /// </summary>
        public DataSet GetListByPage(string sql, string where, string orderby, int startIndex, int endIndex)
        {
            string order = orderby.Trim() == "" ? "(select 0)" : "[" + orderby.Replace("]", "]]") + "]";
            DataSet ds = Query("select * from (select ROW_NUMBER() OVER (order by " + order + ") as Row, T.* from (" + Where(sql, where) + ") T) TT where TT.Row between @startIndex and @endIndex",
                new SqlParameter("@startIndex", startIndex), new SqlParameter("@endIndex", endIndex));
            ds.Tables[0].Columns.Remove("Row");
            return ds;
        }

        private static string Where(string sql, string where)
        {
            return sql.Replace("{0}", where.Trim() == "" ? "" : " and " + where);
        }

        private static DataSet Query(string sql, params SqlParameter[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                command.Parameters.AddRange(parameters);
                DataSet ds = new DataSet();
                new SqlDataAdapter(command).Fill(ds);
                return ds;
            }
        }
    }
}
