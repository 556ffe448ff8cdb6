/*
 * Pulls a company's vendor enrollment file through AcomConnector, saves a timestamped copy of it
 * in the company's inbound folder, then reads it line by line into the company database.
 * ImportPendingEnrollments does the work. GetAllUpdates runs it for every company, and the public
 * overload first loads a company's details by database name. Each parsed record sets the vendor's
 * row in MEEP_VendorEnrollment and its PM00200 checkbook through FlagEnrolled. EFT addresses also
 * have their bank details upserted into SY06000 through RecordEftInfo. Failures come back as a
 * message rather than an exception, except in GetAllUpdates, which rethrows.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

namespace Zalvario.Meep.Connector
{
    public class VendorEnrollment
    {
        /// <summary>
        /// Companies are handled one after another. The first company that returns a message
        /// throws, so companies after it are not imported in that run.
        /// </summary>
        public static void GetAllUpdates(string connectionString, bool changesOnly)
        {
            foreach (var cmp in CompanyConfiguration.GetCompanies(connectionString).ToList())
            {
                string message;
                ImportPendingEnrollments(connectionString, cmp, changesOnly, out message);
                if (!string.IsNullOrEmpty(message))
                    throw new Exception(message);
            }
        }

        public static bool ImportPendingEnrollments(string connectionString, string dbName, bool changesOnly, out string message)
        {
            // DatabaseName is set on the new configuration directly. The worker later switches the
            // connection to company.DatabaseName.
            var cmpn = new CompanyConfiguration { DatabaseName = dbName };
            cmpn.GetCompanyDetails(connectionString, dbName);
            return ImportPendingEnrollments(connectionString, cmpn, changesOnly, out message);
        }

        /// <summary>
        /// Returns true with an empty message once the whole file has been read, and false with the
        /// exception's message otherwise. No transaction is opened here, so enrollment and EFT rows
        /// written before a failure stay in place.
        /// </summary>
        internal static bool ImportPendingEnrollments(string connectionString, CompanyConfiguration company, bool changesOnly, out string message)
        {
            // The saved copy is named by local time to the second. FileMode.Create below replaces
            // any existing file with the same name.
            var fileName = string.Format("VendorEnrollment_{0:yyyyMMddHHmmss}.txt", DateTime.Now);  
            try
            {
                // The returned stream has to be seekable, because it is first copied to disk in
                // full and then rewound so it can be parsed.
                using var stream = AcomConnector.GetVendorsEnrollment(company, changesOnly);
                // CreateDirectory does nothing if the folder already exists.
                Directory.CreateDirectory(company.InPathVendorEnrollm);
                var outputFile = Path.Combine(company.InPathVendorEnrollm, fileName);  
                using (var file = new FileStream(outputFile, FileMode.Create, FileAccess.Write))
                    stream.CopyTo(file);
                // CopyTo leaves the position at the end, so without this rewind the reader would
                // see no lines at all.
                stream.Position = 0;
                using (var sqlConx = ConnectionFactory.GetConnection(connectionString))
                using (var reader = new StreamReader(stream))
                {
                    sqlConx.Open();
                    // The enrollment and EFT tables live in each company's database, so the
                    // connection is switched before any statement runs.
                    sqlConx.ChangeDatabase(company.DatabaseName);
                    while (!reader.EndOfStream)
                    {
                        var line = reader.ReadLine();
                        AcomVendorEnrollmentData vndr;
                        // Lines that fail to parse are skipped without any message.
                        if (AcomVendorEnrollmentData.TryParse(line, out vndr))
                        {
                            // A vendor that accepts virtual cards is flagged VCard with its card
                            // limit and the VCard checkbook. Its address payment data is not
                            // looked at.
                            if (vndr.AcceptVcards)
                                FlagEnrolled(sqlConx, vndr.VendorId, company.ConfigId, 
                                    VendorStatus.VCard, company.CheckbookForVcard, vndr.MaxVcardAmount);
                            else
                            {
                                // Only a record whose AddressId equals RemitToAddressId, ignoring
                                // case under the current culture, sets the status. For example,
                                // such a record with method Eft flags Eft with CheckbookForEft,
                                // and any other method flags Check with CheckbookForCheck.
                                if (vndr.AddressId.Equals(vndr.RemitToAddressId, StringComparison.CurrentCultureIgnoreCase))
                                    FlagEnrolled(sqlConx, vndr.VendorId, company.ConfigId, 
                                        (vndr.AddressPaymentMethod == AddressPaymentMethod.Eft) ? VendorStatus.Eft : VendorStatus.Check, 
                                        (vndr.AddressPaymentMethod == AddressPaymentMethod.Eft) ? company.CheckbookForEft : company.CheckbookForCheck);
                                // Bank details are stored for every EFT address in the file, not
                                // only the remit-to one. So a vendor can have EFT rows while its
                                // status is Check.
                                if (vndr.AddressPaymentMethod == AddressPaymentMethod.Eft)
                                    RecordEftInfo(sqlConx, vndr.VendorId, vndr.AddressId, vndr.BankName,
                                        vndr.RoutingNumber, vndr.AccountNumber, vndr.SavingsAccount);
                            }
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

        /// <summary>
        /// Upserts one SY06000 bank row keyed by series 4, vendor and address code. The UPDATE runs
        /// first, and the INSERT runs only when the update touched no rows, so a later record for
        /// the same address overwrites the row instead of adding another. Both paths set INACTIVE
        /// to 0, which also reactivates an inactive row.
        /// </summary>
        private static void RecordEftInfo(SqlConnection conx, string vendorId, string addressId,
            string bankName, string routingNumber, string accountNumber, bool savingsAccount)
        {
            // Inserted rows get EFTBankType 31 and INACTIVE 0. These are the values
            // VendorMasterTracker.SetVendorsStatus checks when choosing Eft over Check.
            var stm = @"Update dbo.SY06000 " + Environment.NewLine +
                      @"   SET BANKNAME = @BankName" + Environment.NewLine +
                      @"     , EFTTransitRoutingNo = @RoutingNumber" + Environment.NewLine +
                      @"     , EFTBankAcct = @AccountNumber" + Environment.NewLine +
                      @"     , EFTAccountType = @AccountType" + Environment.NewLine +
                      @"     , INACTIVE = 0" + Environment.NewLine +
                      @"where SERIES = @Series and CustomerVendor_ID = @VendorId and ADRSCODE = @AddressCode" + Environment.NewLine +
                      @"if @@ROWCOUNT = 0" + Environment.NewLine +
                      @"    INSERT INTO dbo.SY06000" + Environment.NewLine +
                      @"           (SERIES, CustomerVendor_ID, ADRSCODE, VENDORID, CUSTNMBR, EFTUseMasterID, EFTBankType, FRGNBANK, INACTIVE" + Environment.NewLine +
                      @"           , BANKNAME, EFTBankAcct, EFTBankBranch, GIROPostType, EFTBankCode, EFTBankBranchCode, EFTBankCheckDigit" + Environment.NewLine +
                      @"           , BSROLLNO, IntlBankAcctNum, SWIFTADDR, CustVendCountryCode, DeliveryCountryCode, BNKCTRCD, CBANKCD, ADDRESS1, ADDRESS2, ADDRESS3, ADDRESS4" + Environment.NewLine +
                      @"           , RegCode1, RegCode2, BankInfo7, EFTTransitRoutingNo, CURNCYID, EFTTransferMethod, EFTAccountType, EFTPrenoteDate, EFTTerminationDate)" + Environment.NewLine +
                      @"     Select" + Environment.NewLine +
                      @"           [SERIES] = @Series" + Environment.NewLine +
                      @"           , CustomerVendor_ID = @VendorId" + Environment.NewLine +
                      @"           , ADRSCODE = @AddressCode" + Environment.NewLine +
                      @"           , VENDORID = @VendorId" + Environment.NewLine +
                      @"           , CUSTNMBR = ''" + Environment.NewLine +
                      @"           , EFTUseMasterID = 1" + Environment.NewLine +
                      @"           , EFTBankType = 31" + Environment.NewLine +
                      @"           , FRGNBANK = 0" + Environment.NewLine +
                      @"           , INACTIVE = 0" + Environment.NewLine +
                      @"           , BANKNAME = @BankName" + Environment.NewLine +
                      @"           , EFTBankAcct = @AccountNumber" + Environment.NewLine +
                      @"           , EFTBankBranch = ''" + Environment.NewLine +
                      @"           , GIROPostType = 0" + Environment.NewLine +
                      @"           , EFTBankCode = 0" + Environment.NewLine +
                      @"           , EFTBankBranchCode = 0" + Environment.NewLine +
                      @"           , EFTBankCheckDigit = 0" + Environment.NewLine +
                      @"           , BSROLLNO = ''" + Environment.NewLine +
                      @"           , IntlBankAcctNum = ''" + Environment.NewLine +
                      @"           , SWIFTADDR = ''" + Environment.NewLine +
                      @"           , CustVendCountryCode = ''" + Environment.NewLine +
                      @"           , DeliveryCountryCode = ''" + Environment.NewLine +
                      @"           , BNKCTRCD = ''" + Environment.NewLine +
                      @"           , CBANKCD = ''" + Environment.NewLine +
                      @"           , ADDRESS1 = ''" + Environment.NewLine +
                      @"           , ADDRESS2 = ''" + Environment.NewLine +
                      @"           , ADDRESS3 = ''" + Environment.NewLine +
                      @"           , ADDRESS4 = ''" + Environment.NewLine +
                      @"           , RegCode1 = ''" + Environment.NewLine +
                      @"           , RegCode2 = ''" + Environment.NewLine +
                      @"           , BankInfo7 = ''" + Environment.NewLine +
                      @"           , EFTTransitRoutingNo = @RoutingNumber" + Environment.NewLine +
                      @"           , CURNCYID = ''" + Environment.NewLine +
                      @"           , EFTTransferMethod = 1 --Not Specified" + Environment.NewLine +
                      @"           , EFTAccountType = @AccountType" + Environment.NewLine +
                      @"           , EFTPrenoteDate = '1900-01-01'" + Environment.NewLine +
                      @"           , EFTTerminationDate = '1900-01-01'" + Environment.NewLine;
            using (var cmd = conx.CreateCommand())
            {
                cmd.CommandText = stm;
                cmd.Parameters.AddWithValue("@Series", 4);
                cmd.Parameters.AddWithValue("@VendorId", vendorId);
                cmd.Parameters.AddWithValue("@AddressCode", addressId);
                cmd.Parameters.AddWithValue("@BankName", bankName);
                cmd.Parameters.AddWithValue("@AccountNumber", accountNumber);
                cmd.Parameters.AddWithValue("@RoutingNumber", routingNumber);
                // The account type is 2 for savings and 1 otherwise.
                cmd.Parameters.AddWithValue("@AccountType", savingsAccount ? 2 : 1);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Moves a file into a Processed subfolder under baseFolderPath. Any file of the same name
        /// already there is deleted first, so the move replaces it.
        /// </summary>
        private static void MoveToCompleted(string baseFolderPath, string file)
        {
            var archiveDir = Path.Combine(baseFolderPath, "Processed");
            if (!Directory.Exists(archiveDir))
                Directory.CreateDirectory(archiveDir);
            var fileName = Path.GetFileName(file);
            var fileArchivePath = Path.Combine(archiveDir, fileName);
            while (File.Exists(fileArchivePath))
                File.Delete(fileArchivePath);
            File.Move(file, fileArchivePath);
        }

        /// <summary>
        /// Builds one SQL batch whose shape depends on newStatus and on whether a checkbook is
        /// given, then runs it with the vendor's parameters.
        /// </summary>
        private static void FlagEnrolled(SqlConnection conx, string vendorId, int configId, VendorStatus newStatus,
            string checkbook, decimal maxVcardAmount = 0.0m)
        {
            // If the vendor has no enrollment row, @status stays null and a row is inserted with
            // the new status, the given limit and MEEP_Suspended 0. The IF that follows then
            // compares against null, which is never true, so a row inserted here is not updated in
            // the same batch.
            var stm = @"declare @status int, @vcardLimit decimal(19, 5)" + Environment.NewLine +
                      @"select @status= MEEP_EnrollmentStatus, @vcardLimit = MEEP_VendorVcardLimit from dbo.MEEP_VendorEnrollment" + Environment.NewLine +
                      @"    where VENDORID = @VendorId " + Environment.NewLine +
                      @"if @status is null" + Environment.NewLine +
                      @"    insert into dbo.MEEP_VendorEnrollment (MEEP_ConfigurationId, VENDORID, MEEP_EnrollmentStatus, MEEP_StatusDate, MEEP_VendorVcardLimit, MEEP_Suspended )" + Environment.NewLine +
                      @"    values (@ConfigId, @VendorId, @NewStatus, convert (datetime, convert (varchar, getdate(), 101), 101), @NewVcardLimit, 0)" + Environment.NewLine +
                     $@"if (@status != @NewStatus or @vcardLimit != @NewVcardLimit) and @status != {(int) VendorStatus.Unenrolled}";
                     // For Eft and Check records the test also excludes a current VCard status. So
                     // a VCard vendor can only be changed by another VCard record, for instance
                     // one that changes its limit.
                     if (newStatus != VendorStatus.VCard)
                       stm += $@" and @status != {(int) VendorStatus.VCard}";
                     // The status date is set to today with the time cut off, by converting to
                     // style 101 text and back.
                     stm += Environment.NewLine +
                      @"    update dbo.MEEP_VendorEnrollment" + Environment.NewLine +
                      @"       set MEEP_EnrollmentStatus = @NewStatus " + Environment.NewLine +
                      @"         , MEEP_StatusDate = convert (datetime, convert (varchar, getdate(), 101), 101)" + Environment.NewLine +
                      @"         , MEEP_VendorVcardLimit = @NewVcardLimit" + Environment.NewLine +
                      @"    where VENDORID = @VendorId " + Environment.NewLine +
                      @"      and (MEEP_EnrollmentStatus != @NewStatus or MEEP_VendorVcardLimit != @NewVcardLimit)" + Environment.NewLine;
            // A T-SQL IF without BEGIN governs only the next statement. This checkbook update
            // therefore runs whenever the checkbook is not blank, even when the status was left
            // alone or the vendor is Unenrolled.
            if (!string.IsNullOrWhiteSpace(checkbook))
                    stm += Environment.NewLine +
                      @"    update dbo.PM00200" + Environment.NewLine +
                      @"       set CHEKBKID = @Checkbook " + Environment.NewLine +
                      @"    where VENDORID = @VendorId" + Environment.NewLine;
            using (var cmd = conx.CreateCommand())
            {
                cmd.CommandText = stm;
                cmd.Parameters.AddWithValue("@VendorId", vendorId);
                cmd.Parameters.AddWithValue("@ConfigId", configId);
                cmd.Parameters.AddWithValue("@NewStatus", (int) newStatus);
                cmd.Parameters.AddWithValue("@Checkbook", checkbook);
                // maxVcardAmount defaults to 0, so Eft and Check records set the stored card limit
                // to 0 whenever they do update the row.
                cmd.Parameters.AddWithValue("@NewVcardLimit", maxVcardAmount);

                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Sets a vendor's status to Unenrolled with today's date. The WHERE skips rows that are
        /// already Unenrolled, so repeat calls do not move the status date.
        /// </summary>
        private static void FlagUnenrolled(SqlConnection conx, string vendorId, int configId)
        {
            var stm = @"update dbo.MEEP_VendorEnrollment " + Environment.NewLine +
                      @"  set MEEP_EnrollmentStatus = @Unenrolled" + Environment.NewLine +
                      @"    , MEEP_StatusDate = convert(datetime, convert(varchar, getdate(), 101), 101)" + Environment.NewLine +
                      @"where VENDORID = @VendorId and MEEP_EnrollmentStatus <> @Unenrolled " + Environment.NewLine;
            using (var cmd = conx.CreateCommand())
            {
                cmd.CommandText = stm;
                cmd.Parameters.AddWithValue("@VendorId", vendorId);
                cmd.Parameters.AddWithValue("@ConfigId", configId);
                cmd.Parameters.AddWithValue("@Unenrolled", (int) VendorStatus.Unenrolled);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
