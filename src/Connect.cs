/*
 * Reads the DPS_ZadostOPrijeti connection string from the application configuration and returns a
 * new SqlConnection; if opening fails with SqlException it shows the error and returns the
 * connection unopened.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PseudonymizaceDat
{
    class Connect
    {
        public SqlConnection Connection()
        {
            string stringconnection = System.Configuration.ConfigurationManager.ConnectionStrings["DPS_ZadostOPrijeti"].ConnectionString;
            SqlConnection connection = new SqlConnection(stringconnection);
        try
            { connection.Open(); }
        catch (SqlException ex)
            { MessageBox.Show("Neúspěšné připojení k databázi." + ex); }
        return connection;
        }
    }
}
