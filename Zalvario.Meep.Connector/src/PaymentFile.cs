/*
 * Builds a CSV payment file from a company's MEEP_Payment and MEEP_PaymentDetail rows, keeps a
 * copy and hands it to AcomConnector, and later reads the service's reply to record transaction
 * ids. Send loads the company configuration and reads payments and their details through
 * GetPayments in one batch. It writes them into a MemoryStream that feeds both the local copy and
 * the upload. ProcessResponse fetches and saves the reply for the same file id, stamps each
 * payment through SetTransactionId, and only then runs the stored procedure behind
 * CreateVcardsPayment. Both public methods turn any exception into false, with its message in the
 * ref argument.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using Zalvario.Meep.Libraries.CsvFile;

namespace Zalvario.Meep.Connector
{
    /// <summary>
    /// Sends a payment file to the payment service and applies the service's reply to it.
    /// </summary>
    public static class PaymentFile
    {
        /// <summary>
        /// Writes the file's payments, each followed by its detail rows, keeps a copy in the
        /// company's payment file folder and sends it.
        /// </summary>
        public static bool Send(string connectionString, string dbName, int paymentFileId, ref string message)
        {
            // Every failure, from loading the configuration to the upload, lands in the catch.
            // message is written only on failure, so on success it keeps whatever the caller
            // passed in.
            try
            {
                var cmpn = new CompanyConfiguration { DatabaseName = dbName };
                // The configuration is filled from the database before anything else; its
                // OutPathPaymentFile and DatabaseName drive the rest of the method.
                cmpn.GetCompanyDetails(connectionString, dbName);
                // CreateDirectory does nothing when the folder already exists, so only the first
                // run for a company creates it.
                Directory.CreateDirectory(cmpn.OutPathPaymentFile);
                // The name carries the file id and the local time to the second: file 42 gives
                // PaymentFile42_ followed by fourteen digits. Two sends of the same file in the
                // same second write to one path, and FileMode.Create overwrites the earlier copy.
                var fileName = string.Format("PaymentFile{0}_{1:yyyyMMddHHmmss}.csv", paymentFileId, DateTime.Now);
                using (var sqlConx = ConnectionFactory.GetConnection(connectionString))
                {
                    sqlConx.Open();
                    // Switching to the company database makes the unqualified dbo tables in
                    // GetPayments resolve to this company, whatever database the connection string
                    // opens.
                    sqlConx.ChangeDatabase(cmpn.DatabaseName);
                    var payments = GetPayments(sqlConx, paymentFileId);
                    using (var stream = new MemoryStream())
                    using (var csv = new CsvFileWriter(stream))
                    {
                        // Two header rows lead the file, one per row shape: the Payment columns
                        // first, then the PaymentDetail columns. The data rows below them mix both
                        // shapes.
                        csv.WriteHeaderRow(typeof(Payment), BindingFlags.Instance | BindingFlags.Public, null);
                        csv.WriteHeaderRow(typeof(PaymentDetail), BindingFlags.Instance | BindingFlags.Public, null);
                        foreach (var pmt in payments)
                        {
                            // Each payment row is followed directly by its own detail rows, which
                            // GetPayments has already ordered by voucher number.
                            csv.WriteDataRow(pmt, BindingFlags.Instance | BindingFlags.Public, null);
                            foreach (var dtl in pmt.Details)
                                csv.WriteDataRow(dtl, BindingFlags.Instance | BindingFlags.Public, null);
                        }
                        // MemoryStream.WriteTo copies the whole buffer whatever the current
                        // position, so the file on disk holds everything written to the stream.
                        using (var file = new FileStream(Path.Combine(cmpn.OutPathPaymentFile, fileName), FileMode.Create, FileAccess.Write))
                            stream.WriteTo(file);
                        // Writing left the position at the end. Rewinding hands the upload the
                        // stream from its first byte.
                        stream.Position = 0;
                        AcomConnector.SendPaymentFile(cmpn, stream, fileName);
                    }
                }
                return true;
            }
            catch (Exception exc)
            {
                message = exc.Message;
                return false;
            }
        }

        /// <summary>
        /// Keeps the service's reply for the file, stores each payment's transaction id and then
        /// creates the file's virtual card invoice. A reply line holds the payment's record id and
        /// its transaction id; lines that do not parse are skipped.
        /// </summary>
        public static bool ProcessResponse(string connectionString, string dbName, int paymentFileId, ref string message)
        {
            try
            {
                var cmpn = new CompanyConfiguration { DatabaseName = dbName };
                cmpn.GetCompanyDetails(connectionString, dbName);
                // The reply stream is first saved to the company's response folder and then read
                // line by line. It stays open until the loop and the stored procedure have
                // finished.
                using (var stream = AcomConnector.GetPaymentFileResponse(cmpn, paymentFileId))
                {
                    InboundFile.Save(stream, cmpn.InPathPaymentResponse,
                        string.Format("PaymentResponse{0}_{1:yyyyMMddHHmmss}.txt", paymentFileId, DateTime.Now));
                    using (var sqlConx = ConnectionFactory.GetConnection(connectionString))
                    using (var reader = new StreamReader(stream))
                    {
                        sqlConx.Open();
                        sqlConx.ChangeDatabase(cmpn.DatabaseName);
                        // Each line is tried on its own. A line that does not parse updates
                        // nothing. A record id that has no row in this file updates zero rows and
                        // raises no error.
                        while (!reader.EndOfStream)
                        {
                            int paymentRecordId;
                            string transactionId;
                            if (InboundFile.TryParseLine(reader.ReadLine(), out paymentRecordId, out transactionId))
                                SetTransactionId(sqlConx, paymentFileId, paymentRecordId, transactionId);
                        }
                        // The stored procedure runs only after all transaction ids are stored. A
                        // non-empty @errorMessage is thrown so it reaches the caller through the
                        // catch. The ids already written stay written, because no transaction
                        // wraps them.
                        var errorMessage = CreateVcardsPayment(sqlConx, paymentFileId);
                        if (!string.IsNullOrEmpty(errorMessage))
                            throw new Exception(errorMessage);
                    }
                }
                return true;
            }
            catch (Exception exc)
            {
                message = exc.Message;
                return false;
            }
        }

        /// <summary>
        /// Sets the service transaction id on one payment. The filter uses both the record id and
        /// the file id, so a reply id that belongs to another file changes nothing.
        /// </summary>
        private static void SetTransactionId(SqlConnection conx, int paymentFileId, int paymentRecordId, string transactionId)
        {
            var stm = @"update dbo.MEEP_Payment" + Environment.NewLine +
                      @"   set MEEP_TransactionId = @TransactionId" + Environment.NewLine +
                      @"where MEEP_PmtRcdId = @PaymentRecordId and MEEP_PmtFileRcdId = @FileId" + Environment.NewLine;
            using (var cmd = conx.CreateCommand())
            {
                cmd.CommandText = stm;
                cmd.Parameters.AddWithValue("@TransactionId", transactionId);
                cmd.Parameters.AddWithValue("@PaymentRecordId", paymentRecordId);
                cmd.Parameters.AddWithValue("@FileId", paymentFileId);
                cmd.ExecuteNonQuery();
            }
        }

        private static string CreateVcardsPayment(SqlConnection conx, int paymentFileId)
        {
            using (var cmd = conx.CreateCommand())
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "dbo." + Deployment.CreateVcardsPayment;
                cmd.Parameters.AddWithValue("@fileId", paymentFileId);
                var errorMessage = cmd.Parameters.Add("@errorMessage", SqlDbType.VarChar, 255);
                errorMessage.Direction = ParameterDirection.Output;
                cmd.ExecuteNonQuery();
                return errorMessage.Value as string;
            }
        }

        /// <summary>
        /// Reads a file's payments and details in one round trip, as two result sets of one batch.
        /// Each detail is attached to the payment with the same record id. The join on MEEP_Payment
        /// limits the details to payments of this file.
        /// </summary>
        private static List<Payment> GetPayments(SqlConnection conx, int paymentFileId)
        {
            // rtrim strips trailing spaces, so the CSV values carry no padding.
            var stm = @"select pmt.MEEP_PmtRcdId, VENDORID = rtrim(pmt.VENDORID), ADRSCODE = rtrim(pmt.ADRSCODE), pmt.MEEP_PaymentMethod" + Environment.NewLine +
                      @"     , pmt.DOCTYPE, VCHRNMBR = rtrim(pmt.VCHRNMBR), DOCNUMBR = rtrim(pmt.DOCNUMBR), pmt.MEEP_PaymentDate, pmt.MEEP_PaymentAmount" + Environment.NewLine +
                      @"from dbo.MEEP_Payment pmt" + Environment.NewLine +
                      @"where pmt.MEEP_PmtFileRcdId = @FileId" + Environment.NewLine +
                      @"order by pmt.MEEP_PmtRcdId" + Environment.NewLine +
                      @"select dtl.MEEP_PmtRcdId, VCHRNMBR = rtrim(dtl.VCHRNMBR), DOCNUMBR = rtrim(dtl.DOCNUMBR), TRXDSCRN = rtrim(dtl.TRXDSCRN)" + Environment.NewLine +
                      @"     , dtl.APTODCTY, dtl.DOCDATE, dtl.DOCAMNT, dtl.DiscTknTot, dtl.MEEP_FunctionalAmount" + Environment.NewLine +
                      @"from dbo.MEEP_PaymentDetail dtl" + Environment.NewLine +
                      @"join dbo.MEEP_Payment pmt on pmt.MEEP_PmtRcdId = dtl.MEEP_PmtRcdId" + Environment.NewLine +
                      @"where pmt.MEEP_PmtFileRcdId = @FileId" + Environment.NewLine +
                      @"order by dtl.MEEP_PmtRcdId, dtl.VCHRNMBR" + Environment.NewLine;
            var payments = new List<Payment>();
            using (var cmd = conx.CreateCommand())
            {
                cmd.CommandText = stm;
                cmd.Parameters.AddWithValue("@FileId", paymentFileId);
                using (var reader = cmd.ExecuteReader())
                {
                    // The casts expect non-null columns. A NULL fails its cast, which aborts the
                    // send through Send's catch.
                    while (reader.Read())
                        payments.Add(new Payment
                        {
                            PaymentRecordId = Convert.ToInt32(reader["MEEP_PmtRcdId"]),
                            VendorId = (string)reader["VENDORID"],
                            AddressCode = (string)reader["ADRSCODE"],
                            PaymentMethod = Convert.ToInt32(reader["MEEP_PaymentMethod"]),
                            DocumentType = Convert.ToInt32(reader["DOCTYPE"]),
                            VoucherNumber = (string)reader["VCHRNMBR"],
                            DocumentNumber = (string)reader["DOCNUMBR"],
                            PaymentDate = (DateTime)reader["MEEP_PaymentDate"],
                            PaymentAmount = (decimal)reader["MEEP_PaymentAmount"]
                        });
                    // Moves the same reader from the payment result set to the detail result set.
                    reader.NextResult();
                    while (reader.Read())
                    {
                        var detail = new PaymentDetail
                        {
                            PaymentRecordId = Convert.ToInt32(reader["MEEP_PmtRcdId"]),
                            VoucherNumber = (string)reader["VCHRNMBR"],
                            DocumentNumber = (string)reader["DOCNUMBR"],
                            Description = (string)reader["TRXDSCRN"],
                            DocumentType = Convert.ToInt32(reader["APTODCTY"]),
                            DocumentDate = (DateTime)reader["DOCDATE"],
                            DocumentAmount = (decimal)reader["DOCAMNT"],
                            DiscountTaken = (decimal)reader["DiscTknTot"],
                            AmountPaid = (decimal)reader["MEEP_FunctionalAmount"]
                        };
                        payments.FirstOrDefault(p => p.PaymentRecordId == detail.PaymentRecordId)?.Details.Add(detail);
                    }
                }
            }
            return payments;
        }

        /// <summary>
        /// The shape of a payment row; WriteHeaderRow and WriteDataRow are given its public
        /// instance properties.
        /// </summary>
        private class Payment
        {
            public int PaymentRecordId { get; set; }
            public string VendorId { get; set; }
            public string AddressCode { get; set; }
            public int PaymentMethod { get; set; }
            public int DocumentType { get; set; }
            public string VoucherNumber { get; set; }
            public string DocumentNumber { get; set; }
            public DateTime PaymentDate { get; set; }
            public decimal PaymentAmount { get; set; }
            /// <summary>
            /// Starts empty and is filled only by GetPayments. It has no setter, so the list itself
            /// is never replaced.
            /// </summary>
            public List<PaymentDetail> Details { get; } = new List<PaymentDetail>();
        }

        /// <summary>
        /// A detail row, linked to its payment by PaymentRecordId.
        /// </summary>
        private class PaymentDetail
        {
            public int PaymentRecordId { get; set; }
            public string VoucherNumber { get; set; }
            public string DocumentNumber { get; set; }
            public string Description { get; set; }
            public int DocumentType { get; set; }
            public DateTime DocumentDate { get; set; }
            public decimal DocumentAmount { get; set; }
            public decimal DiscountTaken { get; set; }
            public decimal AmountPaid { get; set; }
        }
    }
}
