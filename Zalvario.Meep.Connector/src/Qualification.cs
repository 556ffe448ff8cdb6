/*
 * Collects company master records for a qualification and sends them as one CSV file through the
 * sending company's payment service connection. Initialize must run first: it loads the sender's
 * configuration, keeps the connection string and empties the list. AddCompany then appends one
 * company per call. Save writes every collected company, keeps a copy in the sender's
 * qualification folder and uploads it. Each method returns false with the exception message on
 * failure and sets message to empty on success.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Zalvario.Meep.Libraries.CsvFile;

namespace Zalvario.Meep.Connector
{
    /// <summary>
    /// The application that enrols companies with the payment service: the companies added from
    /// the company master are sent in one file through the company the qualification started in.
    /// </summary>
    public class Qualification
    {
        /// <summary>
        /// Kept by Initialize for the connections AddCompany opens.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// The company the qualification started in. Save writes to its folder and sends through
        /// it, so this stays null until an Initialize succeeds.
        /// </summary>
        private CompanyConfiguration sender;
        /// <summary>
        /// Holds companies in the order they were added, so a company added twice appears twice.
        /// Only Initialize clears it, which lets Save be repeated with the same list.
        /// </summary>
        private readonly List<QualificationCompany> companies = new List<QualificationCompany>();

        public bool Initialize(string connectionString, string dbName, out string message)
        {
            try
            {
                var company = new CompanyConfiguration { DatabaseName = dbName };
                company.GetCompanyDetails(connectionString, dbName);
                // These assignments run only after GetCompanyDetails has succeeded. A failed
                // Initialize therefore leaves the previous sender, connection string and list as
                // they were.
                this.connectionString = connectionString;
                sender = company;
                companies.Clear();
                message = "";
                return true;
            }
            catch (Exception exc)
            {
                message = exc.Message;
                return false;
            }
        }

        public bool AddCompany(string dbName, out string message)
        {
            // The connection is never switched to another database, so SY01500 is read from the
            // database that the connection string opens.
            var stm = @"select INTERID = rtrim(INTERID), CMPNYNAM = rtrim(CMPNYNAM), ADDRESS1 = rtrim(ADDRESS1), ADDRESS2 = rtrim(ADDRESS2)" + Environment.NewLine +
                      @"     , ADDRESS3 = rtrim(ADDRESS3), CITY = rtrim(CITY), [STATE] = rtrim([STATE]), ZIPCODE = rtrim(ZIPCODE)" + Environment.NewLine +
                      @"     , COUNTRY = rtrim(COUNTRY), PHONE1 = rtrim(PHONE1), TAXREGTN = rtrim(TAXREGTN)" + Environment.NewLine +
                      @"from dbo.SY01500" + Environment.NewLine +
                      @"where INTERID = @DbName" + Environment.NewLine;
            try
            {
                using (var sqlConx = ConnectionFactory.GetConnection(connectionString))
                {
                    sqlConx.Open();
                    using (var cmd = sqlConx.CreateCommand())
                    {
                        cmd.CommandText = stm;
                        cmd.Parameters.AddWithValue("@DbName", dbName);
                        using (var reader = cmd.ExecuteReader())
                        {
                            // An unknown database name throws, and the caller gets it back as the
                            // message. Only the first matching row is read.
                            if (!reader.Read())
                                throw new Exception(string.Format("Company {0} is not in the company master.", dbName));
                            companies.Add(new QualificationCompany
                            {
                                CompanyId = (string)reader["INTERID"],
                                Name = (string)reader["CMPNYNAM"],
                                Address1 = (string)reader["ADDRESS1"],
                                Address2 = (string)reader["ADDRESS2"],
                                Address3 = (string)reader["ADDRESS3"],
                                City = (string)reader["CITY"],
                                State = (string)reader["STATE"],
                                ZipCode = (string)reader["ZIPCODE"],
                                Country = (string)reader["COUNTRY"],
                                Phone = (string)reader["PHONE1"],
                                TaxRegistration = (string)reader["TAXREGTN"]
                            });
                        }
                    }
                }
                message = "";
                return true;
            }
            catch (Exception exc)
            {
                message = exc.Message;
                return false;
            }
        }

        public bool Save(out string message)
        {
            try
            {
                Directory.CreateDirectory(sender.OutPathQualification);
                // Names are unique only to the second. A second save within the same second
                // overwrites the local copy, because FileMode.Create truncates it.
                var fileName = string.Format("Qualification_{0:yyyyMMddHHmmss}.csv", DateTime.Now);
                using (var stream = new MemoryStream())
                using (var csv = new CsvFileWriter(stream))
                {
                    // Writes one header row, then one data row per company. With an empty list,
                    // only the header is written, and it is still sent.
                    csv.WriteHeaderRow(typeof(QualificationCompany), BindingFlags.Instance | BindingFlags.Public, null);
                    foreach (var company in companies)
                        csv.WriteDataRow(company, BindingFlags.Instance | BindingFlags.Public, null);
                    using (var file = new FileStream(Path.Combine(sender.OutPathQualification, fileName), FileMode.Create, FileAccess.Write))
                        stream.WriteTo(file);
                    // WriteTo has copied the whole buffer to disk; resetting the position hands
                    // the upload the stream from its start.
                    stream.Position = 0;
                    AcomConnector.SendQualification(sender, stream, fileName);
                }
                message = "";
                return true;
            }
            catch (Exception exc)
            {
                message = exc.Message;
                return false;
            }
        }

        private class QualificationCompany
        {
            public string CompanyId { get; set; }
            public string Name { get; set; }
            public string Address1 { get; set; }
            public string Address2 { get; set; }
            public string Address3 { get; set; }
            public string City { get; set; }
            public string State { get; set; }
            public string ZipCode { get; set; }
            public string Country { get; set; }
            public string Phone { get; set; }
            public string TaxRegistration { get; set; }
        }
    }
}
