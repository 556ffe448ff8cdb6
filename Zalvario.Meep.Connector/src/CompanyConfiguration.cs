/*
 * Loads a company's MEEP_Configuration_SETP row into a CompanyConfiguration, either for one
 * company through GetCompanyDetails or for every company in the system database through
 * GetCompanies. Both open a connection from ConnectionFactory, point it at the company database
 * and call Read. Read runs SelectConfiguration and copies the first row into the properties.
 * GetCompanyDetails requires a row and throws without one. GetCompanies skips companies that lack
 * the table, the row or a subdomain.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Zalvario.Meep.Connector
{
    /// <summary>
    /// A company's payment service setup: its MEEP_Configuration_SETP row, which names it on the
    /// service, and the folders and chequebooks that the connector uses for it.
    /// </summary>
    public class CompanyConfiguration
    {
        /// <summary>
        /// Every text column is trimmed on the server, so the properties hold no trailing blanks.
        /// The text ends with a newline so Read can append a where clause on its own line.
        /// </summary>
        private static readonly string SelectConfiguration =
            @"select MEEP_ConfigurationId, MEEP_SubdomainName = rtrim(MEEP_SubdomainName), MEEP_AccessKey = rtrim(MEEP_AccessKey)" + Environment.NewLine +
            @"     , MEEP_OutPathVendorMaster = rtrim(MEEP_OutPathVendorMaster), MEEP_InPathVendorEnrollm = rtrim(MEEP_InPathVendorEnrollm)" + Environment.NewLine +
            @"     , MEEP_OutPathQualification = rtrim(MEEP_OutPathQualification), MEEP_OutPathPaymentFile = rtrim(MEEP_OutPathPaymentFile)" + Environment.NewLine +
            @"     , MEEP_InPathPaymentResponse = rtrim(MEEP_InPathPaymentResponse), MEEP_InPathVcardStatus = rtrim(MEEP_InPathVcardStatus)" + Environment.NewLine +
            @"     , MEEP_InPathVcardInvoice = rtrim(MEEP_InPathVcardInvoice), MEEP_InPathVcardOperation = rtrim(MEEP_InPathVcardOperation)" + Environment.NewLine +
            @"     , MEEP_CheckbookForVcard = rtrim(MEEP_CheckbookForVcard), MEEP_CheckbookForEft = rtrim(MEEP_CheckbookForEft)" + Environment.NewLine +
            @"     , MEEP_CheckbookForCheck = rtrim(MEEP_CheckbookForCheck)" + Environment.NewLine +
            @"from dbo.MEEP_Configuration_SETP" + Environment.NewLine;

        public string DatabaseName { get; set; }
        public int ConfigId { get; private set; }
        public string SubdomainName { get; private set; }
        public string AccessKey { get; private set; }
        public string OutPathVendorMaster { get; private set; }
        public string InPathVendorEnrollm { get; private set; }
        public string OutPathQualification { get; private set; }
        public string OutPathPaymentFile { get; private set; }
        public string InPathPaymentResponse { get; private set; }
        public string InPathVcardStatus { get; private set; }
        public string InPathVcardInvoice { get; private set; }
        public string InPathVcardOperation { get; private set; }
        public string CheckbookForVcard { get; private set; }
        public string CheckbookForEft { get; private set; }
        public string CheckbookForCheck { get; private set; }

        /// <summary>
        /// Reads the company's configuration row; a company without one is an error. When no
        /// company is named, the company is the database that the connection string names.
        /// </summary>
        public void GetCompanyDetails(string connectionString, string dbName)
        {
            using (var sqlConx = ConnectionFactory.GetConnection(connectionString))
            {
                sqlConx.Open();
                // When dbName is empty, the connection string's own database is used and recorded
                // in DatabaseName. Otherwise the connection is switched to dbName before the row
                // is read.
                if (string.IsNullOrEmpty(dbName))
                    DatabaseName = sqlConx.Database;
                else
                    sqlConx.ChangeDatabase(dbName);
                // Read is asked for any row, not only one with a subdomain, so a row with a blank
                // subdomain still loads here.
                if (!Read(sqlConx, false))
                    throw new Exception(string.Format("Company {0} has no payment service configuration.", DatabaseName));
            }
        }

        /// <summary>
        /// The companies of the company master (SY01500 in the system database that the connection
        /// string names) whose configuration row has a subdomain, the test the change triggers use.
        /// </summary>
        public static IEnumerable<CompanyConfiguration> GetCompanies(string connectionString)
        {
            var companies = new List<CompanyConfiguration>();
            using (var sqlConx = ConnectionFactory.GetConnection(connectionString))
            {
                sqlConx.Open();
                // All company names are collected and the reader closed before any database
                // switch, because by default a connection allows only one open reader at a time.
                var dbNames = new List<string>();
                using (var cmd = sqlConx.CreateCommand())
                {
                    cmd.CommandText = @"select INTERID = rtrim(INTERID) from dbo.SY01500 order by INTERID";
                    using (var reader = cmd.ExecuteReader())
                        while (reader.Read())
                            dbNames.Add(reader.GetString(0));
                }
                foreach (var dbName in dbNames)
                {
                    // One connection visits each company database in turn. A new object per
                    // company keeps their settings apart, and only companies where Read finds a
                    // qualifying row are returned.
                    sqlConx.ChangeDatabase(dbName);
                    var company = new CompanyConfiguration { DatabaseName = dbName };
                    if (company.Read(sqlConx, true))
                        companies.Add(company);
                }
            }
            return companies;
        }

        private bool Read(SqlConnection sqlConx, bool configuredOnly)
        {
            using (var cmd = sqlConx.CreateCommand())
            {
                // In the configured-only form, the if guard runs the select only when the table
                // exists. A company without the table returns no result set, so reader.Read() is
                // false and the company is skipped. The where clause drops rows with a blank
                // subdomain.
                cmd.CommandText = configuredOnly
                    ? @"if object_id('dbo.MEEP_Configuration_SETP') is not null" + Environment.NewLine + SelectConfiguration + @"where MEEP_SubdomainName <> ''"
                    : SelectConfiguration;
                using (var reader = cmd.ExecuteReader())
                {
                    // Only the first row is used; false tells the caller that no row qualified.
                    if (!reader.Read())
                        return false;
                    ConfigId = Convert.ToInt32(reader["MEEP_ConfigurationId"]);
                    // The direct string casts expect non-null columns; a NULL in any of them
                    // raises InvalidCastException.
                    SubdomainName = (string)reader["MEEP_SubdomainName"];
                    AccessKey = (string)reader["MEEP_AccessKey"];
                    OutPathVendorMaster = (string)reader["MEEP_OutPathVendorMaster"];
                    InPathVendorEnrollm = (string)reader["MEEP_InPathVendorEnrollm"];
                    OutPathQualification = (string)reader["MEEP_OutPathQualification"];
                    OutPathPaymentFile = (string)reader["MEEP_OutPathPaymentFile"];
                    InPathPaymentResponse = (string)reader["MEEP_InPathPaymentResponse"];
                    InPathVcardStatus = (string)reader["MEEP_InPathVcardStatus"];
                    InPathVcardInvoice = (string)reader["MEEP_InPathVcardInvoice"];
                    InPathVcardOperation = (string)reader["MEEP_InPathVcardOperation"];
                    CheckbookForVcard = (string)reader["MEEP_CheckbookForVcard"];
                    CheckbookForEft = (string)reader["MEEP_CheckbookForEft"];
                    CheckbookForCheck = (string)reader["MEEP_CheckbookForCheck"];
                    return true;
                }
            }
        }
    }
}
