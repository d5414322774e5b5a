// Stand-in for the maker's OrbitWebClasses library, which can't be had here. The real library
// identifies the installation's licensed customer from Cavoore.dll and hands back that customer's
// database and API key, so it is a licence check: this stand-in always refuses. It identifies no
// customer (an empty id) and hands back empty credentials and an empty API key.
namespace OrbitWebClasses.OrbitWebAccess
{
    public class OrbitCavoORE
    {
        public string OrbitGetDllCustId(string fileName) => string.Empty;
    }

    public class OrbitWebCustomers
    {
        public OrbitWebCustomers(string custId)
        {
        }

        public string getcCustDataSource() => string.Empty;

        public string getcCustDatabase() => string.Empty;

        public string getcCustUserName() => string.Empty;

        public string getcCustPassWord() => string.Empty;

        public string getcAPIKey() => string.Empty;
    }
}
