using System;
using System.Data.SqlClient;
using Microsoft.Dexterity;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Zalvario.Meep.Connector
{
    public static class ConnectionFactory
    {
        static GPConnection _gpConnObj;

        static void Initialize()
        {
            GPConnection.Startup();
            _gpConnObj = new GPConnection();
            _gpConnObj.Init("Zalvario", "YOUR_GP_CONNECTION_KEY");
            _gpConnObj.LoginCompatibilityMode = false;
        }

        //The connectionString is used to determine if the user wants to use Integrated Security
        // Synchronized: the setup and the shared GPConnection's Connect and ReturnCode are used by
        // one caller at a time.
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static SqlConnection GetConnection(string connectionString)
        {
            //Make sure we've initialized the class.
            if (_gpConnObj == null)
            {
                // Runs only on the first call; the GPConnection object is then shared by all later
                // calls.
                Initialize();
            }
            Debug.Assert(_gpConnObj != null, "_gpConnObj should not be null");

            SqlConnection conn = new SqlConnection();

            // Parsed only to read the login mode and credentials; a malformed string throws here
            // before any connection is attempted.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionString);

            if (builder.IntegratedSecurity)
            {
                // We're using Integrated Security, so return the normal connection object
                conn.ConnectionString = connectionString;
            }
            else
            {
                // If we made it here, then we're using SQL username/password for authentication.  Use this connection to connect via the Dynamics GP Connection object.
                conn.ConnectionString = connectionString;

                _gpConnObj.LoginCompatibilityMode = true;  //Added because we're using a non-admin connection string.

                _gpConnObj.Connect(conn, builder.DataSource, builder.UserID, builder.Password);

                // Only the lowest bit of ReturnCode is tested; when it is clear, the login is
                // treated as refused.
                if ((_gpConnObj.ReturnCode & 0x001) != 1)
                {
                    throw new Exception("Connection to Dynamics GP failed");
                }

                // Close the connection since it was only used to verify the user's credentials.
                conn.Close();
            }

            // Returned closed in both branches, so the caller must open it.
            return conn;
        }
    }
}
