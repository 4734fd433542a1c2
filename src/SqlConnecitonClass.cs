/*
 * Shares one SQL Server connection among all instances and opens it on demand. Runs parameterized
 * queries that return either a single value or a filled DataTable.
 */
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace MIRITRO
{
    public class SqlConnecitonClass
    {
        /// <summary>
        /// Static, so every form's instance uses this one connection. The string comes from the
        /// "MIRITRO" config entry when the class is first used.
        /// </summary>
        static SqlConnection baglanti = new SqlConnection(ConfigurationManager.ConnectionStrings["MIRITRO"].ConnectionString);

        public static void Baglan()
        {
            // Opens only from Closed, so repeated calls while already open do nothing.
            if (baglanti.State == ConnectionState.Closed)
                baglanti.Open();
        }

        public object CommScalar(string sorgu, params SqlParameter[] parametreler)
        {
            Baglan();
            using (SqlCommand komut = new SqlCommand(sorgu, baglanti))
            {
                komut.Parameters.AddRange(parametreler);
                // Returns the first column of the first row, or null when there are no rows.
                return komut.ExecuteScalar();
            }
        }

        public DataTable ShowTable(string sorgu, params SqlParameter[] parametreler)
        {
            Baglan();
            DataTable tablo = new DataTable();
            using (SqlCommand komut = new SqlCommand(sorgu, baglanti))
            {
                komut.Parameters.AddRange(parametreler);
                new SqlDataAdapter(komut).Fill(tablo);
            }
            return tablo;
        }
    }
}
