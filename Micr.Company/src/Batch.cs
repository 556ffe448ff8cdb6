/*
 * Reads a payables batch header by source and number, then fills in its currency setup and its
 * checkbook; the checkbook query also brings back the bank and company location that the checkbook
 * points to. Batch.Get is the entry point. It runs the header query and, only when a row comes
 * back, calls LoadCurrencySetup and then LoadCheckbook on the same connection. Every query goes
 * through SQLHelpers.Read with a row-mapping lambda, and null keys are sent as empty strings
 * instead of null.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Zalvario.Classes.HelperClasses;
using Zalvario.Gp;

namespace Zalvario.Gp.Company
{
    /// <summary>
    /// A payables batch (SY00500) with its currency and its checkbook.
    /// </summary>
    public class Batch
    {
        /// <summary>
        /// A batch of the company that the connection reaches; its currency and checkbook are
        /// loaded through LoadCurrencySetup and LoadCheckbook.
        /// </summary>
        public Batch(SqlConnection connection)
        {
        }

        /// <summary>
        /// Get fills these six from the SY00500 row; CurrencyIndex, CurrencySetup and Checkbook
        /// stay unset until the Load methods run.
        /// </summary>
        public string BatchNumber { get; set; }
        public string BatchSource { get; set; }
        public string CheckbookId { get; set; }
        public DateTime BatchDate { get; set; }
        public string CurrencyId { get; set; }
        public DateTime Time { get; set; }
        public short CurrencyIndex { get; private set; }
        public CurrencySetup CurrencySetup { get; private set; }
        public Checkbook Checkbook { get; private set; }

        /// <summary>
        /// The batch with its currency and checkbook, or null when there is no such batch.
        /// </summary>
        public static Batch Get(SqlConnection conx, string batchSource, string batchNumber)
        {
            var stm = @"select BACHNUMB, BCHSOURC, CHEKBKID, GLPOSTDT, CURNCYID, TIME1 from dbo.SY00500" + Environment.NewLine +
                      @"where BCHSOURC = @BatchSource and BACHNUMB = @BatchNumber" + Environment.NewLine;
            // FirstOrDefault keeps the first row if several match and gives null if none. GLPOSTDT
            // and TIME1 are cast straight to DateTime, so a NULL in either throws
            // InvalidCastException.
            var batch = SQLHelpers.Read(conx, stm, r => new Batch(conx)
            {
                BatchNumber = SQLHelpers.Text(r, "BACHNUMB"),
                BatchSource = SQLHelpers.Text(r, "BCHSOURC"),
                CheckbookId = SQLHelpers.Text(r, "CHEKBKID"),
                BatchDate = (DateTime)r["GLPOSTDT"],
                CurrencyId = SQLHelpers.Text(r, "CURNCYID"),
                Time = (DateTime)r["TIME1"]
            }, new SqlParameter("@BatchSource", batchSource ?? ""), new SqlParameter("@BatchNumber", batchNumber ?? "")).FirstOrDefault();
            // The loads run only for a found batch, so a caller never gets a half-filled object in
            // place of null.
            if (batch != null)
            {
                batch.LoadCurrencySetup(conx);
                batch.LoadCheckbook(conx);
            }
            return batch;
        }

        /// <summary>
        /// Needs CurrencyId set. It copies the currency's index onto the batch so callers can read
        /// it without going through CurrencySetup; inside Batch, CurrencySetup.Get binds to the
        /// type, by the language's rule for a property named like its type.
        /// </summary>
        public void LoadCurrencySetup(SqlConnection conx)
        {
            CurrencySetup = CurrencySetup.Get(conx, CurrencyId);
            CurrencyIndex = CurrencySetup.CurrencyIndex;
        }

        /// <summary>
        /// Needs CheckbookId set; Checkbook is null when CM00100 has no such checkbook.
        /// </summary>
        public void LoadCheckbook(SqlConnection conx)
        {
            Checkbook = Checkbook.Get(conx, CheckbookId);
        }
    }

    /// <summary>
    /// A checkbook (CM00100) with its bank (SY04100) and the company location it prints
    /// (SY00600).
    /// </summary>
    public class Checkbook
    {
        public string CheckbookId { get; private set; }
        public Bank Bank { get; private set; }
        public CompanyLocation CompanyAddress { get; private set; }

        internal static Checkbook Get(SqlConnection conx, string checkbookId)
        {
            // The prefix is pasted in front of SY00600 and SY01500 as given, so those two tables
            // are read wherever it points. CM00100 and SY04100 come from the connection's own
            // database.
            var systemTables = SQLHelpers.SystemTables(conx);
            // The left joins keep the checkbook row when its bank or location is missing, and
            // BankFound and LocationFound record whether each join matched. The location is also
            // limited to the company whose INTERID equals db_name(), the database the connection
            // is in.
            var stm = @"select ckb.CHEKBKID, BankFound = case when bnk.BANKID is null then 0 else 1 end, bnk.BANKNAME, bnk.TRNSTNBR" + Environment.NewLine +
                      @"     , LocationFound = case when loc.LOCATNID is null then 0 else 1 end" + Environment.NewLine +
                      @"     , loc.LOCATNNM, loc.ADDRESS1, loc.ADDRESS2, loc.ADDRESS3, loc.CITY, loc.[STATE], loc.ZIPCODE" + Environment.NewLine +
                      @"from dbo.CM00100 ckb" + Environment.NewLine +
                      @"left join dbo.SY04100 bnk on bnk.BANKID = ckb.BANKID" + Environment.NewLine +
                      @"left join " + systemTables + "SY00600 loc on loc.LOCATNID = ckb.LOCATNID" + Environment.NewLine +
                      @"    and loc.CMPANYID = (select CMPANYID from " + systemTables + "SY01500 where INTERID = db_name())" + Environment.NewLine +
                      @"where ckb.CHEKBKID = @CheckbookId" + Environment.NewLine;
            // A flag of 0 yields a null Bank or CompanyAddress, not an object of empty strings, so
            // callers must test for null.
            return SQLHelpers.Read(conx, stm, r => new Checkbook
            {
                CheckbookId = SQLHelpers.Text(r, "CHEKBKID"),
                Bank = Convert.ToInt32(r["BankFound"]) == 0 ? null : new Bank
                {
                    BankName = SQLHelpers.Text(r, "BANKNAME"),
                    TransitNumber = SQLHelpers.Text(r, "TRNSTNBR")
                },
                CompanyAddress = Convert.ToInt32(r["LocationFound"]) == 0 ? null : new CompanyLocation
                {
                    LocationName = SQLHelpers.Text(r, "LOCATNNM"),
                    Address1 = SQLHelpers.Text(r, "ADDRESS1"),
                    Address2 = SQLHelpers.Text(r, "ADDRESS2"),
                    Address3 = SQLHelpers.Text(r, "ADDRESS3"),
                    City = SQLHelpers.Text(r, "CITY"),
                    State = SQLHelpers.Text(r, "STATE"),
                    ZipCode = SQLHelpers.Text(r, "ZIPCODE")
                }
            }, new SqlParameter("@CheckbookId", checkbookId ?? "")).FirstOrDefault();
        }
    }

    /// <summary>
    /// Only Checkbook.Get fills this; the internal setters keep code outside this assembly from
    /// changing it.
    /// </summary>
    public class Bank
    {
        public string BankName { get; internal set; }
        public string TransitNumber { get; internal set; }
    }

    public class CompanyLocation
    {
        public string LocationName { get; internal set; }
        public string Address1 { get; internal set; }
        public string Address2 { get; internal set; }
        public string Address3 { get; internal set; }
        public string City { get; internal set; }
        public string State { get; internal set; }
        public string ZipCode { get; internal set; }
    }
}
