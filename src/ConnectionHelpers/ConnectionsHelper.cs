/*
 * Builds a SQL Server connection string from customer settings that are resolved once, when
 * GetConnectionInfo's static fields first initialize. A customer id is read from Cavoore.dll in
 * the app base directory. An OrbitWebCustomers built from that id then supplies the data source,
 * database, user name, password and API key. Each new DataLayer copies those values into its own
 * fields. BuildConnectionString turns them into a string only for ids starting with "3".
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.Data.SqlClient;

using OrbitWebClasses.OrbitWebAccess;

namespace Carpet_API.ConnectionHelpers
{
    public class DataLayer
    {
        OrbitWebCustomers cust = GetConnectionInfo.oOrbitWebCustomers;
        private string cCustid = GetConnectionInfo.Custid;

        /// <summary>
        /// Reading GetConnectionInfo here runs its static initialization first if it hasn't run
        /// yet, so every DataLayer sees the same customer settings.
        /// </summary>
        private string cDataSource = GetConnectionInfo.oOrbitWebCustomers.getcCustDataSource();
        private string cDatabase = GetConnectionInfo.oOrbitWebCustomers.getcCustDatabase();
        private string cUserName = GetConnectionInfo.oOrbitWebCustomers.getcCustUserName();
        private string cPassword = GetConnectionInfo.oOrbitWebCustomers.getcCustPassWord();
        private string cAPIKey = GetConnectionInfo.oOrbitWebCustomers.getcAPIKey();

        public DataLayer()
        {

        }


        public string BuildConnectionString()
        {
            // An id not starting with "3", or a missing customer object, only logs a line and
            // returns null, so callers must handle a null connection string; for example "305"
            // builds a string while "205" returns null.
            if (cCustid.StartsWith("3") && cust != null)
            {

                // With TrustServerCertificate false, the client validates the server's certificate
                // whenever the connection is encrypted.
                var conn = new SqlConnectionStringBuilder
                {
                    DataSource = cDataSource,
                    InitialCatalog = cDatabase,
                    UserID = cUserName,
                    Password = cPassword,
                    TrustServerCertificate = false
                };

                var x = conn.ToString();

                return x;
            }
            else
            {
                System.Console.WriteLine("Not Identified Client");
                return null;
            }
        }

    }


    public class GetConnectionInfo
    {
        private static IWebHostEnvironment _env;

        public GetConnectionInfo()
        {
        }

        public static OrbitCavoORE oOrbitCavoORE = new OrbitCavoORE();
        public static string cFileName = AppDomain.CurrentDomain.BaseDirectory + "Cavoore.dll";

        /// <summary>
        /// Static field initializers run in declaration order, so oOrbitCavoORE and cFileName are
        /// already set when this call runs; reordering these lines would pass it nulls.
        /// </summary>
        public static string Custid = oOrbitCavoORE.OrbitGetDllCustId(cFileName);
        public static OrbitWebCustomers oOrbitWebCustomers = new OrbitWebCustomers(Custid);

    }


}
