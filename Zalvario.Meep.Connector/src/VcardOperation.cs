namespace Zalvario.Meep.Connector
{
    /// <summary>
    /// The virtual card operation files that the payment service has pending for a company.
    /// </summary>
    public static class VcardOperation
    {
        public static bool ProcessPendingFiles(string connectionString, string dbName, ref string pendingFiles)
        {
            return VcardsInvoice.ProcessPendingFiles(connectionString, dbName, "vcardoperations", cmpn => cmpn.InPathVcardOperation, ref pendingFiles);
        }
    }
}
