/*
 * For every configured company, reads the bank account list from the payment service and stores
 * each account's service id on the chequebooks whose bank account number matches. Each company
 * gets its own connection, switched to its database, and lines that do not parse are skipped. An
 * exception for any company stops the loop and returns false with its message. The updates already
 * made for earlier companies stay in place.
 */
using System;
using System.IO;
using System.Linq;

namespace Zalvario.Meep.Connector
{
    /// <summary>
    /// Links the chequebooks of every configured company to the company's bank accounts on the
    /// payment service, matched by bank account number. The service lists one account a line: its
    /// id and its bank account number.
    /// </summary>
    public static class RemoteBankAccount
    {
        public static bool Refresh(string connectionString, ref string message)
        {
            try
            {
                // ToList reads the whole company list before any service call or update starts.
                foreach (var cmpn in CompanyConfiguration.GetCompanies(connectionString).ToList())
                {
                    using (var reader = new StreamReader(AcomConnector.GetBankAccounts(cmpn)))
                    using (var sqlConx = ConnectionFactory.GetConnection(connectionString))
                    {
                        sqlConx.Open();
                        sqlConx.ChangeDatabase(cmpn.DatabaseName);
                        while (!reader.EndOfStream)
                        {
                            int bankAccountId;
                            string accountNumber;
                            if (InboundFile.TryParseLine(reader.ReadLine(), out bankAccountId, out accountNumber))
                                SetBankAccountId(sqlConx, bankAccountId, accountNumber);
                        }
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
        /// Updates every chequebook setup row whose CM00100 account number, with trailing spaces
        /// removed, equals the given number. Several chequebooks on one account all get the id, and
        /// an unknown number updates nothing.
        /// </summary>
        private static void SetBankAccountId(System.Data.SqlClient.SqlConnection conx, int bankAccountId, string accountNumber)
        {
            var stm = @"update ckb" + Environment.NewLine +
                      @"   set MEEP_Bank_Account_Id = @BankAccountId" + Environment.NewLine +
                      @"from dbo.MEEP_ConfigCheckbook_SETP ckb" + Environment.NewLine +
                      @"join dbo.CM00100 cm on cm.CHEKBKID = ckb.CHEKBKID" + Environment.NewLine +
                      @"where rtrim(cm.BNKACTNM) = @AccountNumber" + Environment.NewLine;
            using (var cmd = conx.CreateCommand())
            {
                cmd.CommandText = stm;
                cmd.Parameters.AddWithValue("@BankAccountId", bankAccountId);
                cmd.Parameters.AddWithValue("@AccountNumber", accountNumber);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
