/*
 * Builds the vendor file sent for a company. It queues vendor changes, lists the vendors, and
 * writes them as CSV with each vendor row followed by its address rows. It keeps a timestamped
 * copy in the outbound folder and sends the same bytes through AcomConnector. The
 * VendorMasterTracker calls run in a fixed order: CollectChanges fills the queue before listing,
 * SetVendorsStatus runs only after a successful send, and ClearChanges empties the queue at the
 * end. Failures return false with a message.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using Zalvario.Meep.Libraries.CsvFile;

namespace Zalvario.Meep.Connector
{
    public class VendorMasterFile
    {
        public bool Generate(string connectionString, string dbName, bool changesOnly, out string errorMessage)
        {
            var cmpn = new CompanyConfiguration { DatabaseName = dbName };
            cmpn.GetCompanyDetails(connectionString, dbName);
            return Generate(connectionString, cmpn, changesOnly, out errorMessage);
        }

        internal bool Generate(string connectionString, CompanyConfiguration company, bool changesOnly, out string errorMessage)
        {
            try
            {
                Directory.CreateDirectory(company.OutPathVendorMaster);
                // changesOnly decides both what CollectChanges queues and the file title, Updates
                // or Master.
                var title = changesOnly ? "Updates" : "Master";
                var fileName = string.Format("Vendor{0}_{1:yyyyMMddHHmmss}.csv", title, DateTime.Now);  
                using (var sqlConx = ConnectionFactory.GetConnection(connectionString))
                {
                    sqlConx.Open();
                    sqlConx.ChangeDatabase(company.DatabaseName);
                    VendorMasterTracker.CollectChanges(sqlConx, changesOnly);
                    IEnumerable<VendorMaster> vendors;
                    // When no vendors are listed, nothing is written or sent, but the queue is
                    // still cleared below.
                    if (ListChanges(sqlConx, out vendors) > 0)
                    {
                        using (var stream = new MemoryStream())
                        {
                            using (var csv = new CsvFileWriter(stream))
                            {
                                // Two header rows, vendor columns and then address columns, come
                                // before the mixed vendor and address data rows.
                                csv.WriteHeaderRow(typeof(VendorMaster), BindingFlags.Instance | BindingFlags.Public, null);
                                csv.WriteHeaderRow(typeof(VendorAddress), BindingFlags.Instance | BindingFlags.Public, null);
                                foreach (var ven in vendors)
                                {
                                    csv.WriteDataRow(ven, BindingFlags.Instance | BindingFlags.Public, null);
                                    foreach (var adr in ven.VendorAddresses)
                                        csv.WriteDataRow(adr, BindingFlags.Instance | BindingFlags.Public, null);
                                }

                                var outputFile = Path.Combine(company.OutPathVendorMaster, fileName);
                                using (var file = new FileStream(outputFile, FileMode.Create, FileAccess.Write))
                                    stream.WriteTo(file);
                                // WriteTo copies the whole buffer and ignores the position, which
                                // the CSV writes left at the end. The position is reset to 0
                                // before the stream is handed to the send.
                                stream.Position = 0;
                                AcomConnector.SendVendorFile(company, stream, fileName, out errorMessage);
                                // A refused send keeps the queue, whether it throws or reports its
                                // message, and the next collect step skips pairs already queued.
                                if (!string.IsNullOrEmpty(errorMessage))
                                    return false;
                                // Vendors without an enrollment row get one only after the file
                                // has been sent.
                                VendorMasterTracker.SetVendorsStatus(sqlConx, company.ConfigId);
                            }
                        }
                    }

                    // Reached on every successful path, including when the list is empty.
                    VendorMasterTracker.ClearChanges(sqlConx);
                    errorMessage = "";
                    return true;
                }
            }
            catch (Exception exc)
            {
                errorMessage = exc.Message;
                return false;
            }
        }

        /// <summary>
        /// Count() enumerates the vendors to get the total, and the same sequence is enumerated
        /// again when the rows are written.
        /// </summary>
        private int ListChanges(SqlConnection sqlConx, out IEnumerable<VendorMaster> vendors)
        {
            vendors = VendorMaster.GetVendors(sqlConx);
            return vendors.Count();
        }
    }
}
