/*
 * Reads setup rows from the company and system databases into small read-only objects. Each class
 * has a static Get that runs one query through SQLHelpers.Read and maps the rows with a lambda.
 * Configuration, MultiCurrencySetup and Account read the company database the connection is on.
 * CurrencySetup reaches the system database through a table prefix, and GlobalSetup needs a
 * connection to the system database itself. Most Get methods keep the first row and throw when
 * there is none; Account.Get and MultiCurrencySetup.Get return null instead.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Zalvario.Classes.HelperClasses;

namespace Zalvario.Common.Classes
{
    /// <summary>
    /// The company database of a connection and the system database that it belongs to.
    /// </summary>
    public class Configuration
    {
        public string DatabaseName { get; private set; }
        public string SystemDatabaseName { get; private set; }

        public static Configuration Get(SqlConnection conx)
        {
            // db_name() returns the database the connection is currently using, so DatabaseName
            // follows the connection rather than any table. Only the first SY00100 row is kept,
            // and an empty table throws.
            return SQLHelpers.Read(conx, @"select DatabaseName = db_name(), DBNAME from dbo.SY00100", r => new Configuration
            {
                DatabaseName = (string)r["DatabaseName"],
                SystemDatabaseName = SQLHelpers.Text(r, "DBNAME")
            }).FirstOrDefault() ?? throw new Exception("The company database names no system database (SY00100).");
        }
    }
}

namespace Zalvario.Gp
{
    /// <summary>
    /// A currency's setup (MC40200 in the system database).
    /// </summary>
    public class CurrencySetup
    {
        public string CurrencyId { get; private set; }
        public short CurrencyIndex { get; private set; }
        public string CurrencySymbol { get; private set; }
        public short CurrencySymbolPlacement { get; private set; }
        public bool IncludeSpace { get; private set; }
        public short NegativeSymbol { get; private set; }
        public short NegativeSymbolPlacement { get; private set; }
        public short NegativeSymbolAmountPlacement { get; private set; }
        public short DecimalSymbol { get; private set; }
        public short DecimalPlacesCurrency { get; private set; }
        public short ThousandsSymbol { get; private set; }

        public static CurrencySetup Get(SqlConnection conx, string currencyId)
        {
            // The table name is prefixed with what SQLHelpers.SystemTables returns for this
            // connection, so MC40200 is read from the system database while the connection stays
            // on the company. The currency id goes in as a parameter.
            var stm = @"select CURNCYID, CURRNIDX, CRNCYSYM, CYSYMPLC, INCLSPAC, NEGSYMBL, NEGSMPLC, NGSMAMPC, DECSYMBL, DECPLCUR, THOUSSYM" + Environment.NewLine +
                      @"from " + SQLHelpers.SystemTables(conx) + "MC40200" + Environment.NewLine +
                      @"where CURNCYID = @CurrencyId" + Environment.NewLine;
            // Only the first matching row is used. A null currencyId is sent as an empty string so
            // the parameter always carries a value. No matching row raises the not-set-up
            // exception naming the id.
            return SQLHelpers.Read(conx, stm, r => new CurrencySetup
            {
                CurrencyId = SQLHelpers.Text(r, "CURNCYID"),
                CurrencyIndex = Convert.ToInt16(r["CURRNIDX"]),
                CurrencySymbol = SQLHelpers.Text(r, "CRNCYSYM"),
                CurrencySymbolPlacement = Convert.ToInt16(r["CYSYMPLC"]),
                IncludeSpace = Convert.ToBoolean(r["INCLSPAC"]),
                NegativeSymbol = Convert.ToInt16(r["NEGSYMBL"]),
                NegativeSymbolPlacement = Convert.ToInt16(r["NEGSMPLC"]),
                NegativeSymbolAmountPlacement = Convert.ToInt16(r["NGSMAMPC"]),
                DecimalSymbol = Convert.ToInt16(r["DECSYMBL"]),
                DecimalPlacesCurrency = Convert.ToInt16(r["DECPLCUR"]),
                ThousandsSymbol = Convert.ToInt16(r["THOUSSYM"])
            }, new SqlParameter("@CurrencyId", currencyId ?? "")).FirstOrDefault()
                ?? throw new Exception("Currency " + currencyId + " is not set up.");
        }
    }

    /// <summary>
    /// The company's multicurrency setup (MC40000) and the setup of its functional currency. Null
    /// when the company has none.
    /// </summary>
    public class MultiCurrencySetup
    {
        public string FunctionalCurrencyId { get; private set; }
        public CurrencySetup CurrencySetup { get; private set; }

        public static MultiCurrencySetup Get(SqlConnection conx)
        {
            // Rows whose functional currency id is empty are passed over, so setup is null when
            // MC40000 has no rows or none with an id.
            var setup = SQLHelpers.Read(conx, @"select FUNLCURR from dbo.MC40000", r => new MultiCurrencySetup { FunctionalCurrencyId = SQLHelpers.Text(r, "FUNLCURR") })
                .FirstOrDefault(s => s.FunctionalCurrencyId != "");
            // The functional currency's own setup is read next, which throws if MC40200 has no row
            // for that id; a null setup is returned unchanged.
            if (setup != null)
                setup.CurrencySetup = CurrencySetup.Get(conx, setup.FunctionalCurrencyId);
            return setup;
        }
    }

    /// <summary>
    /// A general ledger account (GL00100, with its number from GL00105).
    /// </summary>
    public class Account
    {
        public string AccountNumberString { get; private set; }
        public string AccountAlias { get; private set; }
        public string AccountDescription { get; private set; }
        public string UserDefined1 { get; private set; }
        public string UserDefined2 { get; private set; }

        internal static Account Get(SqlConnection conx, int accountIndex)
        {
            // Because of the inner join, an index with no GL00105 row gives no result, just like
            // an unknown index. In both cases Get returns null rather than throwing.
            var stm = @"select num.ACTNUMST, act.ACTALIAS, act.ACTDESCR, act.USERDEF1, act.USERDEF2" + Environment.NewLine +
                      @"from dbo.GL00100 act" + Environment.NewLine +
                      @"join dbo.GL00105 num on num.ACTINDX = act.ACTINDX" + Environment.NewLine +
                      @"where act.ACTINDX = @AccountIndex" + Environment.NewLine;
            return SQLHelpers.Read(conx, stm, r => new Account
            {
                AccountNumberString = SQLHelpers.Text(r, "ACTNUMST"),
                AccountAlias = SQLHelpers.Text(r, "ACTALIAS"),
                AccountDescription = SQLHelpers.Text(r, "ACTDESCR"),
                UserDefined1 = SQLHelpers.Text(r, "USERDEF1"),
                UserDefined2 = SQLHelpers.Text(r, "USERDEF2")
            }, new SqlParameter("@AccountIndex", accountIndex)).FirstOrDefault();
        }
    }
}

namespace Zalvario.Sys
{
    /// <summary>
    /// The product's setup in the system database (ME_Global_SETP): whether checks are audited,
    /// and where and under which name their PDF copies go.
    /// </summary>
    public class GlobalSetup
    {
        /// <summary>
        /// Get fills both arrays in slot order, so index 0 holds slot 1.
        /// </summary>
        private string[] folderComponents;
        private string[] nameComponents;

        public bool EnableCheckAudit { get; private set; }
        public string PdfBaseFolder { get; private set; }

        /// <summary>
        /// The folder component in slot 1 to 6.
        /// </summary>
        public string MeFolderComponents(int slot)
        {
            // Slot 1 reads index 0, so MeFolderComponents(1) returns ME_FolderComponents_1. A slot
            // outside 1 to 6 throws IndexOutOfRangeException.
            return folderComponents[slot - 1];
        }

        /// <summary>
        /// The file name component in slot 1 to 6.
        /// </summary>
        public string MeNameComponents(int slot)
        {
            // Same mapping as the folder components: MeNameComponents(6) returns
            // ME_NameComponents_6 from index 5.
            return nameComponents[slot - 1];
        }

        public static GlobalSetup Get(SqlConnection systemConx)
        {
            // One 1-to-6 list drives both the column names in the query and the arrays built from
            // the row, so the two stay in step. For example, i = 2 adds the line ",
            // ME_FolderComponents_2, ME_NameComponents_2".
            var slots = Enumerable.Range(1, 6).ToList();
            var stm = @"select ME_EnableCheckAudit, ME_PdfBaseFolder" + Environment.NewLine +
                      string.Concat(slots.Select(i => "     , ME_FolderComponents_" + i + ", ME_NameComponents_" + i + Environment.NewLine)) +
                      @"from dbo.ME_Global_SETP" + Environment.NewLine;
            // Only the first row is read, and an empty table throws. Callers therefore get a
            // non-null result with six entries in each array.
            return SQLHelpers.Read(systemConx, stm, r => new GlobalSetup
            {
                EnableCheckAudit = Convert.ToBoolean(r["ME_EnableCheckAudit"]),
                PdfBaseFolder = SQLHelpers.Text(r, "ME_PdfBaseFolder"),
                folderComponents = slots.Select(i => SQLHelpers.Text(r, "ME_FolderComponents_" + i)).ToArray(),
                nameComponents = slots.Select(i => SQLHelpers.Text(r, "ME_NameComponents_" + i)).ToArray()
            }).FirstOrDefault() ?? throw new Exception("The check audit setup (ME_Global_SETP) is missing.");
        }
    }
}
