using System;
using System.Data.SqlClient;

namespace Zalvario.Meep.Connector
{
    /// <summary>
    /// The virtual cards of a company's payments on the payment service.
    /// </summary>
    public static class Vcard
    {
        /// <summary>
        /// Cancels the card of a payment on the service. Returns the failure text, or "" when the
        /// card was cancelled.
        /// </summary>
        public static string CancelCard(string connectionString, string dbName, int paymentRecordId)
        {
            try
            {
                var cmpn = new CompanyConfiguration { DatabaseName = dbName };
                cmpn.GetCompanyDetails(connectionString, dbName);
                string transactionId;
                using (var sqlConx = ConnectionFactory.GetConnection(connectionString))
                {
                    sqlConx.Open();
                    sqlConx.ChangeDatabase(cmpn.DatabaseName);
                    transactionId = GetTransactionId(sqlConx, paymentRecordId);
                }
                if (string.IsNullOrWhiteSpace(transactionId))
                    return string.Format("Payment {0} has no virtual card.", paymentRecordId);
                AcomConnector.CancelVcard(cmpn, transactionId);
                return "";
            }
            catch (Exception exc)
            {
                return exc.Message;
            }
        }

        /// <summary>
        /// Saves the service's pending card status changes in the company's status folder and
        /// returns the saved file's path, or the reason it failed.
        /// </summary>
        public static bool ProcessPendingStatusChanges(string connectionString, string dbName, ref string statusFile)
        {
            try
            {
                var cmpn = new CompanyConfiguration { DatabaseName = dbName };
                cmpn.GetCompanyDetails(connectionString, dbName);
                using (var stream = AcomConnector.GetVcardStatusChanges(cmpn))
                    statusFile = InboundFile.Save(stream, cmpn.InPathVcardStatus, string.Format("VcardStatus_{0:yyyyMMddHHmmss}.txt", DateTime.Now));
                return true;
            }
            catch (Exception exc)
            {
                statusFile = exc.Message;
                return false;
            }
        }

        private static string GetTransactionId(SqlConnection conx, int paymentRecordId)
        {
            var stm = @"select rtrim(MEEP_TransactionId) from dbo.MEEP_Payment where MEEP_PmtRcdId = @PaymentRecordId" + Environment.NewLine;
            using (var cmd = conx.CreateCommand())
            {
                cmd.CommandText = stm;
                cmd.Parameters.AddWithValue("@PaymentRecordId", paymentRecordId);
                return cmd.ExecuteScalar() as string;
            }
        }
    }
}
