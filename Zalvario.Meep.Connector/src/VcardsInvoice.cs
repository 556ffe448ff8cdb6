using System;
using System.Collections.Generic;
using System.IO;

namespace Zalvario.Meep.Connector
{
    /// <summary>
    /// The virtual card invoice files that the payment service has pending for a company.
    /// </summary>
    public static class VcardsInvoice
    {
        public static bool ProcessPendingFiles(string connectionString, string dbName, ref string pendingFiles)
        {
            return ProcessPendingFiles(connectionString, dbName, "vcardinvoices", cmpn => cmpn.InPathVcardInvoice, ref pendingFiles);
        }

        /// <summary>
        /// Saves each pending file of one kind in its folder and returns their paths, one per line,
        /// or the reason it failed.
        /// </summary>
        internal static bool ProcessPendingFiles(string connectionString, string dbName, string fileKind,
            Func<CompanyConfiguration, string> folder, ref string pendingFiles)
        {
            try
            {
                var cmpn = new CompanyConfiguration { DatabaseName = dbName };
                cmpn.GetCompanyDetails(connectionString, dbName);
                var fileNames = new List<string>();
                using (var reader = new StreamReader(AcomConnector.GetPendingFileNames(cmpn, fileKind)))
                    while (!reader.EndOfStream)
                    {
                        var fileName = reader.ReadLine().Trim();
                        if (fileName != "")
                            fileNames.Add(fileName);
                    }
                var savedFiles = new List<string>();
                foreach (var fileName in fileNames)
                    using (var stream = AcomConnector.GetPendingFile(cmpn, fileKind, fileName))
                        savedFiles.Add(InboundFile.Save(stream, folder(cmpn), Path.GetFileName(fileName)));
                pendingFiles = string.Join(Environment.NewLine, savedFiles);
                return true;
            }
            catch (Exception exc)
            {
                pendingFiles = exc.Message;
                return false;
            }
        }
    }
}
