using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Zalvario.Meep.Connector
{
    /// <summary>
    /// Links the chequebooks of every configured company to the company's bank accounts on the
    /// payment service, matched by bank account number.
    /// </summary>
    public static class RemoteBankAccount
    {
        public static bool Refresh(string connectionString, ref string message)
        {
            try
            {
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
                            if (TryParseAccountLine(reader.ReadLine(), out bankAccountId, out accountNumber))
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
        /// One line of the service's account list: the account id and the bank account number,
        /// comma-separated.
        /// </summary>
        internal static bool TryParseAccountLine(string line, out int bankAccountId, out string accountNumber)
        {
            var fields = (line ?? "").Split(',');
            accountNumber = fields.Length == 2 ? fields[1].Trim() : "";
            return int.TryParse(fields[0].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out bankAccountId) && accountNumber != "";
        }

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
