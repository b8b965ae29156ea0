/*
 * Runs parameterized ODBC queries into DataTables over a connection string taken from two app
 * settings.
 */
using System.Configuration;
using System.Data;
using System.Data.Odbc;
namespace DhwaniMVP.DAO
{
    public class DataAccess
    {
        private string ConnectionString;
        public DataAccess(string ServerKey, string CredentialKey)
        {
            // The settings are joined with nothing between them, so any separator must be in the
            // values.
            ConnectionString = ConfigurationManager.AppSettings[ServerKey] + ConfigurationManager.AppSettings[CredentialKey];
        }
        public DataTable GetDataTable(string Query, params object[] Values)
        {
            DataTable dt = new DataTable();
            OdbcDataAdapter da = new OdbcDataAdapter(Query, ConnectionString);
            foreach (object Value in Values)
            {
                // ODBC binds by position, so values must follow the ? order.
                da.SelectCommand.Parameters.AddWithValue("?", Value);
            }
            // Fill opens and closes the connection.
            da.Fill(dt);
            return dt;
        }
    }
}
