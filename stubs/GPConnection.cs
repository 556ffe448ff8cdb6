// Stand-in for the host's connection library (Microsoft.Dexterity.GPConnection), which checks a
// registration key before it verifies a SQL login. Its key check stays in force: this stand-in
// holds no valid key and refuses every one, so Connect never sets the success bit of ReturnCode.
using System.Data.SqlClient;

namespace Microsoft.Dexterity
{
    public class GPConnection
    {
        public static int Startup()
        {
            return 0;
        }

        public bool LoginCompatibilityMode { get; set; }
        public int ReturnCode { get; private set; }

        public void Init(string companyName, string registrationKey)
        {
            ReturnCode = 0;
        }

        public void Connect(SqlConnection connection, string dataSource, string userId, string password)
        {
            ReturnCode = 0;
        }
    }
}
