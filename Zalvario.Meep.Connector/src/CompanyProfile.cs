using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Zalvario.Meep.Connector;

namespace Zalvario.Meep.Libraries
{
    /// <summary>
    /// The payment service's registration of one company, asked by its company id (the INTERID that
    /// the qualification file sent) through the first configured company, since a newly qualified
    /// company has no subdomain or access key of its own yet. The service answers with one line,
    /// comma-separated: Subdomain, AccessKey, GpCheckbookId, BankAccountId, IsDeclined (true/false).
    /// </summary>
    public class CompanyProfile
    {
        public string Subdomain { get; private set; }
        public string AccessKey { get; private set; }
        public string GpCheckbookId { get; private set; }
        public int BankAccountId { get; private set; }
        public bool IsDeclined { get; private set; }

        public bool Get(string connectionString, string dbName, ref string message)
        {
            try
            {
                var company = CompanyConfiguration.GetCompanies(connectionString).First();
                string line;
                using (var reader = new StreamReader(AcomConnector.GetCompanyProfile(company, dbName)))
                    line = reader.ReadLine();
                if (!Parse(line))
                    throw new Exception(string.Format("The payment service sent an unreadable profile for company {0}: {1}", dbName, line));
                return true;
            }
            catch (Exception exc)
            {
                message = exc.Message;
                return false;
            }
        }

        internal bool Parse(string line)
        {
            var fields = (line ?? "").Split(',');
            int bankAccountId;
            bool isDeclined;
            if (fields.Length != 5 || !int.TryParse(fields[3].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out bankAccountId)
                || !bool.TryParse(fields[4].Trim(), out isDeclined))
                return false;
            Subdomain = fields[0].Trim();
            AccessKey = fields[1].Trim();
            GpCheckbookId = fields[2].Trim();
            BankAccountId = bankAccountId;
            IsDeclined = isDeclined;
            return true;
        }
    }
}
