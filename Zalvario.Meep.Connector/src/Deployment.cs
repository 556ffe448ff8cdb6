/*
 * Installs vendor change-tracking triggers, a stored procedure that turns one payment file's
 * method-3 payments into an invoice with detail rows, and four reporting views into a SQL Server
 * database. CreateResources is the only public entry point. It opens one connection and calls the
 * private builders in a fixed order. Each builder assembles a CREATE statement as text and passes
 * it, with the object's name, to CreateTrigger, CreateProcedure or CreateView, which drop any
 * object of that name and then run the text. The eight triggers all write (VENDORID, ADRSCODE)
 * keys into MEEP_VendorChangesPending, and the public name fields are shared by the builders and
 * the helpers' drop lookups.
 */
using System;
using System.Data.SqlClient;

namespace Zalvario.Meep.Connector
{
    /// <summary>
    /// Installs the change-queue triggers, the virtual-card invoice procedure and the reporting
    /// views into the company database.
    /// </summary>
    public static class Deployment
    {
        /// <summary>
        /// These names are used both to create each object and to find and drop it; after renaming
        /// one, the object under the old name stays in the database.
        /// </summary>
        public static readonly string CreateVcardsPayment = "MEEP_CreateVcardsPayment";
        /// <summary>
        /// Each view name is used three times in CreateView: in the CREATE VIEW text, in the
        /// sys.views lookup for the drop, and in the GRANT statement. Every use concatenates the
        /// value into SQL without quoting, so it must stay a bare identifier.
        /// </summary>
        public static readonly string VCardVendorPaymentView = "MEEP_VCardVendorPayment";
        public static readonly string VCardVendorPaymentDetailView = "MEEP_VCardVendorPaymentDetail";
        public static readonly string PostedPaymentView = "MEEP_PostedPayment";
        public static readonly string PostedPaymentDetailedView = "MEEP_PostedPaymentDetailed";

        /// <summary>
        /// Creates the triggers, the procedure and the views in order on one open connection. Each
        /// step drops and then recreates its object outside any transaction, so a failure leaves
        /// earlier objects replaced, stops the rest, and can leave the failing object dropped.
        /// Returns false with the exception message, or true with an empty message.
        /// </summary>
        public static bool CreateResources(string connectionString, out string message)
        {
            // The catch below takes any exception from building the connection, opening it or
            // running a step, so failures come back as false rather than as exceptions. The out
            // parameter is assigned on both paths.
            try
            {
                // The using block disposes the connection, which also closes it. This happens
                // after the last step and also when a step throws, before the catch runs.
                using (SqlConnection conx = ConnectionFactory.GetConnection(connectionString))
                {
                    // Every step shares this one open connection, so all drops and creates run one
                    // after another in the same session.
                    conx.Open();
                    // The four insert triggers come first, then the four update triggers. Each
                    // trigger, the procedure and each view is a separate object that refers only
                    // to tables. This order therefore decides which objects are already replaced
                    // when a later step fails, not whether a step can succeed.
                    CreateTriggerVendorInsert(conx);
                    CreateTriggerVendorAddressInsert(conx);
                    CreateTriggerVendorEmailInsert(conx);
                    CreateTriggerVendorEftInsert(conx);

                    // These triggers fire only on UPDATE. Together with the insert triggers above,
                    // they cover new and changed rows of the same four tables; deletes from those
                    // tables queue nothing.
                    CreateTriggerVendorUpdate(conx);
                    CreateTriggerVendorAddressUpdate(conx);
                    CreateTriggerVendorEmailUpdate(conx);
                    CreateTriggerVendorEftUpdate(conx);

                    // Runs only after all eight triggers succeed. If any trigger step throws, the
                    // procedure keeps whatever definition it already had in the database.
                    CreateProcedureCreateVcardsPayment(conx);

                    // These two views read MEEP_VcardsInvoice and MEEP_VcardsInvoiceDetail, the
                    // tables the procedure fills, but they do not call it.
                    CreateViewVCardVendorPayment(conx);
                    CreateViewVCardVendorPaymentDetail(conx);

                    // The posted-payment views read the payment history, vendor and MEEP_Payment
                    // tables, and are created last, so they are the first to be skipped when any
                    // earlier step fails.
                    CreateViewPostedPayment(conx);
                    CreateViewPostedPaymentDetailed(conx);
                }
                message = "";
                return true;
            }
            catch (Exception exx)
            {
                // Only the message text is returned, without the stack or the failing step. The
                // text is the only clue to which object was being dropped or created.
                message = exx.Message;
                return false;
            }
        }

        private static void CreateTriggerVendorInsert(SqlConnection conx)
        {
            // Every trigger does nothing unless a configuration row with a non-empty
            // MEEP_SubdomainName exists, so no changes are queued before setup. The not-exists
            // test keeps one pending row per key. A new vendor is queued with ADRSCODE '' as the
            // vendor-level row.
            string sql = "Create Trigger MEEP_VendorInsert" + Environment.NewLine +
                "on dbo.PM00200 after Insert" + Environment.NewLine +
                "as" + Environment.NewLine +
                "if exists (select * from dbo.MEEP_Configuration_SETP where MEEP_SubdomainName <> '')" + Environment.NewLine +
                "Begin" + Environment.NewLine +
                "	insert into dbo.MEEP_VendorChangesPending (VENDORID, ADRSCODE)" + Environment.NewLine +
                "	select VENDORID, ''" + Environment.NewLine +
                "	from inserted i" + Environment.NewLine +
                "	where not exists (select * from dbo.MEEP_VendorChangesPending p where p.VENDORID = i.VENDORID)" + Environment.NewLine +
                "end";

            // CreateTrigger uses this name only for the drop, so it must equal the name in the
            // CREATE TRIGGER text. With a different name, the next run would not drop the existing
            // trigger, and its create would fail because the object already exists.
            CreateTrigger(conx, "MEEP_VendorInsert", sql);
        }

        /// <summary>
        /// An address row is queued under its own (VENDORID, ADRSCODE) pair, so a pending
        /// vendor-level row does not block it. Example: with (V1, '') pending, inserting address
        /// V1/A2 adds (V1, 'A2'). The vendor insert trigger, which checks VENDORID alone, would
        /// queue nothing for V1 in that state.
        /// </summary>
        private static void CreateTriggerVendorAddressInsert(SqlConnection conx)
        {
            string sql = "Create Trigger MEEP_VendorAddressInsert" + Environment.NewLine +
                "on dbo.PM00300 after Insert" + Environment.NewLine +
                "as" + Environment.NewLine +
                "if exists (select * from dbo.MEEP_Configuration_SETP where MEEP_SubdomainName <> '')" + Environment.NewLine +
                "Begin" + Environment.NewLine +
                "	insert into dbo.MEEP_VendorChangesPending (VENDORID, ADRSCODE)" + Environment.NewLine +
                "	select VENDORID, ADRSCODE" + Environment.NewLine +
                "	from inserted i" + Environment.NewLine +
                "	where not exists (select * from dbo.MEEP_VendorChangesPending p " + Environment.NewLine +
                "					   where p.VENDORID = i.VENDORID and p.ADRSCODE = i.ADRSCODE )" + Environment.NewLine +
                "end";

            CreateTrigger(conx, "MEEP_VendorAddressInsert", sql);
        }
        /// <summary>
        /// The key uses the e-mail row's ADRSCODE. An e-mail change and an address change for the
        /// same vendor address therefore share one pending row, and whichever comes second is
        /// skipped by the not-exists test.
        /// </summary>
        private static void CreateTriggerVendorEmailInsert(SqlConnection conx)
        {
            // SY01200 holds e-mail rows for several master types; only 'VEN' rows are queued, with
            // Master_ID as the vendor id.
            string sql = "Create Trigger MEEP_VendorEmailInsert" + Environment.NewLine +
                "on dbo.SY01200 after Insert" + Environment.NewLine +
                "as" + Environment.NewLine +
                "if exists (select * from dbo.MEEP_Configuration_SETP where MEEP_SubdomainName <> '')" + Environment.NewLine +
                "Begin" + Environment.NewLine +
                "	insert into dbo.MEEP_VendorChangesPending (VENDORID, ADRSCODE)" + Environment.NewLine +
                "	select Master_ID, ADRSCODE" + Environment.NewLine +
                "	from inserted i" + Environment.NewLine +
                "	where not exists (select * from dbo.MEEP_VendorChangesPending p " + Environment.NewLine +
                "					   where p.VENDORID = i.Master_ID and p.ADRSCODE = i.ADRSCODE )" + Environment.NewLine +
                "	  and i.Master_Type = 'VEN'" + Environment.NewLine +
                "end";

            CreateTrigger(conx, "MEEP_VendorEmailInsert", sql);
        }


        /// <summary>
        /// EFT rows are keyed by vendor and address code, like address rows. One pending (VENDORID,
        /// ADRSCODE) row therefore stands for address, e-mail and EFT changes of that address
        /// alike.
        /// </summary>
        private static void CreateTriggerVendorEftInsert(SqlConnection conx)
        {
            string sql = "Create Trigger MEEP_VendorEFTInsert" + Environment.NewLine +
                "on dbo.SY06000 after Insert" + Environment.NewLine +
                "as" + Environment.NewLine +
                "if exists (select * from dbo.MEEP_Configuration_SETP where MEEP_SubdomainName <> '')" + Environment.NewLine +
                "Begin" + Environment.NewLine +
                "	insert into dbo.MEEP_VendorChangesPending (VENDORID, ADRSCODE)" + Environment.NewLine +
                "	select VENDORID, ADRSCODE" + Environment.NewLine +
                "	from inserted i" + Environment.NewLine +
                "	where not exists (select * from dbo.MEEP_VendorChangesPending p " + Environment.NewLine +
                "					   where p.VENDORID = i.VENDORID and p.ADRSCODE = i.ADRSCODE )" + Environment.NewLine +
                "end";

            CreateTrigger(conx, "MEEP_VendorEFTInsert", sql);
        }
        /// <summary>
        /// Example: VNDCHKNM changes from 'A' to 'B', so the case yields '*'. The not-exists test
        /// then looks for ('*', '*') and inserts (V1, '*'). If only PYMTRMID changes, the case
        /// yields '' and the test looks for '*' or ''. A pending '*' row therefore absorbs later
        /// plain changes, but a pending '' row does not stop a '*' row from being added. Inserted
        /// and deleted rows are paired on VENDORID, so an update that changes VENDORID itself
        /// queues nothing.
        /// </summary>
        private static void CreateTriggerVendorUpdate(SqlConnection conx)
        {
            // ADRSCODE '*' marks a change of the check name, or of the vendor name while the check
            // name is blank; other listed changes queue ''.
            string sql = "Create Trigger MEEP_VendorUpdate" + Environment.NewLine +
                "on dbo.PM00200 after Update" + Environment.NewLine +
                "as" + Environment.NewLine +
                "if exists (select * from dbo.MEEP_Configuration_SETP where MEEP_SubdomainName <> '')" + Environment.NewLine +
                "Begin" + Environment.NewLine +
                "	insert into dbo.MEEP_VendorChangesPending (VENDORID, ADRSCODE)" + Environment.NewLine +
                "	select i.VENDORID, case when i.VNDCHKNM <> d.VNDCHKNM or (i.VNDCHKNM = '' and i.VENDNAME <> d.VENDNAME) then '*' else '' end " + Environment.NewLine +
                "	from inserted i join deleted d on d.VENDORID = i.VENDORID" + Environment.NewLine +
                "	where not exists (select * from dbo.MEEP_VendorChangesPending p " + Environment.NewLine +
                "	                   where p.VENDORID = i.VENDORID" + Environment.NewLine +
                "					     and p.ADRSCODE in ('*', case when i.VNDCHKNM <> d.VNDCHKNM or (i.VNDCHKNM = '' and i.VENDNAME <> d.VENDNAME) then '*' else '' end)" + Environment.NewLine +
                "	                   )" + Environment.NewLine +
                "	  and (i.VNDCHKNM <> d.VNDCHKNM" + Environment.NewLine +
                "	    or (i.VNDCHKNM = '' and i.VENDNAME <> d.VENDNAME)" + Environment.NewLine +
                "		or i.VENDSTTS <> d.VENDSTTS" + Environment.NewLine +
                "		or i.TEN99BOXNUMBER <> d.TEN99BOXNUMBER" + Environment.NewLine +
                "		or i.PYMTRMID <> d.PYMTRMID" + Environment.NewLine +
                "		or i.VADDCDPR <> d.VADDCDPR" + Environment.NewLine +
                "		or i.VADCDTRO <> d.VADCDTRO" + Environment.NewLine +
                "		or i.VNDCLSID <> d.VNDCLSID" + Environment.NewLine +
                "		or i.TXIDNMBR <> d.TXIDNMBR" + Environment.NewLine +
                "		or i.VNDCHKNM <> d.VNDCHKNM)" + Environment.NewLine +
                "end";

            CreateTrigger(conx, "MEEP_VendorUpdate", sql);
        }

        /// <summary>
        /// Rows are paired with their previous version on both key columns, so an update that
        /// changes VENDORID or ADRSCODE queues nothing. Only the nine listed columns count. An
        /// update that touches only other PM00300 columns leaves the queue unchanged.
        /// </summary>
        private static void CreateTriggerVendorAddressUpdate(SqlConnection conx)
        {
            string sql = "Create Trigger MEEP_VendorAddressUpdate" + Environment.NewLine +
                "on dbo.PM00300 after Update" + Environment.NewLine +
                "as" + Environment.NewLine +
                "if exists (select * from dbo.MEEP_Configuration_SETP where MEEP_SubdomainName <> '')" + Environment.NewLine +
                "Begin" + Environment.NewLine +
                "	insert into dbo.MEEP_VendorChangesPending (VENDORID, ADRSCODE)" + Environment.NewLine +
                "	select i.VENDORID, i.ADRSCODE" + Environment.NewLine +
                "	from inserted i join deleted d on d.VENDORID = i.VENDORID and d.ADRSCODE = i.ADRSCODE" + Environment.NewLine +
                "	where not exists (select * from dbo.MEEP_VendorChangesPending p " + Environment.NewLine +
                "					   where p.VENDORID = i.VENDORID and p.ADRSCODE = i.ADRSCODE )" + Environment.NewLine +
                "	  and (i.ADDRESS1 <> d.ADDRESS1" + Environment.NewLine +
                "	    or i.ADDRESS2 <> d.ADDRESS2" + Environment.NewLine +
                "		or i.ADDRESS3 <> d.ADDRESS3" + Environment.NewLine +
                "		or i.CITY <> d.CITY" + Environment.NewLine +
                "		or i.[STATE] <> d.[STATE]" + Environment.NewLine +
                "		or i.ZIPCODE <> d.ZIPCODE" + Environment.NewLine +
                "		or i.COUNTRY <> d.COUNTRY" + Environment.NewLine +
                "		or i.VNDCNTCT <> d.VNDCNTCT" + Environment.NewLine +
                "		or i.PHNUMBR1 <> d.PHNUMBR1)" + Environment.NewLine +
                "end";

            CreateTrigger(conx, "MEEP_VendorAddressUpdate", sql);
        }
        /// <summary>
        /// No column is compared here. Any update to a vendor e-mail row queues its key when none
        /// is pending, even an update that leaves every value the same. The Master_Type test reads
        /// the new values, so a row changed away from 'VEN' is not queued.
        /// </summary>
        private static void CreateTriggerVendorEmailUpdate(SqlConnection conx)
        {
            string sql = "Create Trigger MEEP_VendorEmailUpdate" + Environment.NewLine +
                "on dbo.SY01200 after Update" + Environment.NewLine +
                "as" + Environment.NewLine +
                "if exists (select * from dbo.MEEP_Configuration_SETP where MEEP_SubdomainName <> '')" + Environment.NewLine +
                "Begin" + Environment.NewLine +
                "	insert into dbo.MEEP_VendorChangesPending (VENDORID, ADRSCODE)" + Environment.NewLine +
                "	select i.Master_ID, i.ADRSCODE" + Environment.NewLine +
                "	from inserted i join deleted d on d.Master_ID = i.Master_ID and d.ADRSCODE = i.ADRSCODE" + Environment.NewLine +
                "	where not exists (select * from dbo.MEEP_VendorChangesPending p " + Environment.NewLine +
                "					   where p.VENDORID = i.Master_ID and p.ADRSCODE = i.ADRSCODE )" + Environment.NewLine +
                "	  and i.Master_Type = 'VEN'" + Environment.NewLine +
                "end";

            CreateTrigger(conx, "MEEP_VendorEmailUpdate", sql);
        }

        /// <summary>
        /// INACTIVE is compared along with the bank fields. Activating or deactivating an EFT row
        /// therefore queues its key, just as a change of bank details does.
        /// </summary>
        private static void CreateTriggerVendorEftUpdate(SqlConnection conx)
        {
            string sql = "Create Trigger MEEP_VendorEFTUpdate" + Environment.NewLine +
                "on dbo.SY06000 after Update" + Environment.NewLine +
                "as" + Environment.NewLine +
                "if exists (select * from dbo.MEEP_Configuration_SETP where MEEP_SubdomainName <> '')" + Environment.NewLine +
                "Begin" + Environment.NewLine +
                "	insert into dbo.MEEP_VendorChangesPending (VENDORID, ADRSCODE)" + Environment.NewLine +
                "	select i.VENDORID, i.ADRSCODE" + Environment.NewLine +
                "	from inserted i join deleted d on d.VENDORID = i.VENDORID and d.ADRSCODE = i.ADRSCODE" + Environment.NewLine +
                "	where not exists (select * from dbo.MEEP_VendorChangesPending p " + Environment.NewLine +
                "					   where p.VENDORID = i.VENDORID and p.ADRSCODE = i.ADRSCODE )" + Environment.NewLine +
                "	  and (i.INACTIVE <> d.INACTIVE" + Environment.NewLine +
                "	    or i.EFTBankType <> d.EFTBankType" + Environment.NewLine +
                "	    or i.BANKNAME <> d.BANKNAME" + Environment.NewLine +
                "		or i.EFTBankAcct <> d.EFTBankAcct" + Environment.NewLine +
                "		or i.EFTBankCode <> d.EFTBankCode" + Environment.NewLine +
                "		or i.EFTBankBranchCode <> d.EFTBankBranchCode" + Environment.NewLine +
                "		or i.EFTBankCheckDigit <> d.EFTBankCheckDigit" + Environment.NewLine +
                "		or i.EFTAccountType <> d.EFTAccountType)" + Environment.NewLine +
                "end";

            CreateTrigger(conx, "MEEP_VendorEFTUpdate", sql);
        }


        private static void CreateProcedureCreateVcardsPayment(SqlConnection conx)
        {
            // Each ME_RecordNumbering row holds the next free id, and each update reads and
            // advances it in one statement. Example: the detail row holds 101 and the file has 3
            // payments. @dtlIdBase becomes 100, the row becomes 104, and ROW_NUMBER ordered by
            // MEEP_PmtRcdId gives detail ids 101, 102 and 103. When a numbering row is missing,
            // the update leaves its variable null, so ids start at 1 and the row is created
            // holding the next value (2, or count+1). @@ROWCOUNT must be read directly after the
            // invoice insert. If the checkbook has no MEEP_ConfigCheckbook_SETP row, the insert
            // adds nothing, no details follow, and the ids are still consumed.
            string sql = "CREATE PROCEDURE dbo." + CreateVcardsPayment + " (@fileId int, @errorMessage varchar(255) output) as" + Environment.NewLine +
                "declare @invId int, @dtlIdBase int, @dtlCount int" + Environment.NewLine +
                "" + Environment.NewLine +
                "set @dtlCount = (select count(*) from dbo.MEEP_Payment pd WHERE pd.MEEP_PmtFileRcdId = @fileId and pd.MEEP_PaymentMethod = 3)" + Environment.NewLine +
                "if @dtlCount <= 0 " + Environment.NewLine +
                "    RETURN" + Environment.NewLine +
                "" + Environment.NewLine +
                "BEGIN TRANSACTION"+Environment.NewLine +
                "BEGIN TRY" + Environment.NewLine +
                "    update dbo.ME_RecordNumbering set @invId = ME_RecordId, ME_RecordId = ME_RecordId+1 where ME_NumberingKey = 'VCCInvRcdId'" + Environment.NewLine +
                "    if @invId is null" + Environment.NewLine +
                "    begin" + Environment.NewLine +
                "        set @invId = 1" + Environment.NewLine +
                "        INSERT INTO dbo.ME_RecordNumbering (ME_NumberingKey, ME_RecordId) VALUES ('VCCInvRcdId', 2)" + Environment.NewLine +
                "    end" + Environment.NewLine +
                "    update dbo.ME_RecordNumbering set @dtlIdBase = ME_RecordId-1, ME_RecordId = ME_RecordId+@dtlCount where ME_NumberingKey = 'VCCInvDtlRcdId'" + Environment.NewLine +
                "    if @dtlIdBase is null" + Environment.NewLine +
                "    begin" + Environment.NewLine +
                "        set @dtlIdBase = 0" + Environment.NewLine +
                "        INSERT INTO dbo.ME_RecordNumbering (ME_NumberingKey, ME_RecordId) VALUES ('VCCInvDtlRcdId', @dtlCount+1)" + Environment.NewLine +
                "    end" + Environment.NewLine +
                "" + Environment.NewLine +
                "    INSERT INTO dbo.MEEP_VcardsInvoice" + Environment.NewLine +
                "               ( MEEP_VcardInvRcdId, CHEKBKID, MEEP_Bank_Account_Id, MEEP_VcardInvoiceStatus, MEEP_VcardInvoiceDate" + Environment.NewLine +
                "               , MEEP_PaymentAmount, MEEP_VendorPaymentDate, MEEP_VendorPaymentType, MEEP_VendorPaymentNumber)" + Environment.NewLine +
                "    SELECT MEEP_VcardInvRcdId = @invId" + Environment.NewLine +
                "         , CHEKBKID = pf.CHEKBKID" + Environment.NewLine +
                "         , MEEP_Bank_Account_Id = ckb.MEEP_Bank_Account_Id" + Environment.NewLine +
                string.Format("         , MEEP_VcardInvoiceStatus = {0}", 1) + Environment.NewLine +
                "         , MEEP_VcardInvoiceDate = '1900-01-01'" + Environment.NewLine +
                "         , MEEP_PaymentAmount = SUM (pd.MEEP_PaymentAmount)" + Environment.NewLine +
                "         , MEEP_VendorPaymentDate = MAX (pd.MEEP_PaymentDate)" + Environment.NewLine +
                "         , MEEP_VendorPaymentType = 0" + Environment.NewLine +
                "         , MEEP_VendorPaymentNumber = ''" + Environment.NewLine +
                "    FROM dbo.MEEP_PaymentFile pf" + Environment.NewLine +
                "    JOIN dbo.MEEP_ConfigCheckbook_SETP ckb on ckb.CHEKBKID = pf.CHEKBKID" + Environment.NewLine +
                "    JOIN dbo.MEEP_Payment pd on pd.MEEP_PmtFileRcdId = pf.MEEP_PmtFileRcdId" + Environment.NewLine +
                "    WHERE pf.MEEP_PmtFileRcdId = @fileId and pd.MEEP_PaymentMethod = 3" + Environment.NewLine +
                "    GROUP BY pf.CHEKBKID, ckb.MEEP_Bank_Account_Id" + Environment.NewLine +
                "" + Environment.NewLine +
                "    if @@ROWCOUNT <> 0 " + Environment.NewLine +
                "    INSERT INTO dbo.MEEP_VcardsInvoiceDetail" + Environment.NewLine +
                "              ( MEEP_VcardInvDtlRcdId, MEEP_VcardInvRcdId, MEEP_PmtRcdId, MEEP_VcardTrxId" + Environment.NewLine +
                "              , MEEP_VcardTrxAmount, MEEP_VcardTrxDate)" + Environment.NewLine +
                "    SELECT MEEP_VcardInvDtlRcdId = @dtlIdBase+ROW_NUMBER() OVER (ORDER by pd.MEEP_PmtRcdId)" + Environment.NewLine +
                "         , MEEP_VcardInvRcdId = @invId" + Environment.NewLine +
                "         , MEEP_PmtRcdId = pd.MEEP_PmtRcdId" + Environment.NewLine +
                "         , MEEP_VcardTrxId = pd.MEEP_TransactionId" + Environment.NewLine +
                "         , MEEP_VcardTrxAmount = pd.MEEP_PaymentAmount" + Environment.NewLine +
                "         , MEEP_VcardTrxDate = pd.MEEP_PaymentDate" + Environment.NewLine +
                "    FROM dbo.MEEP_Payment pd" + Environment.NewLine +
                "    WHERE pd.MEEP_PmtFileRcdId = @fileId and pd.MEEP_PaymentMethod = 3" + Environment.NewLine +
                "    COMMIT TRANSACTION" + Environment.NewLine +
                "END TRY" + Environment.NewLine +
                "BEGIN CATCH" + Environment.NewLine +
                "    ROLLBACK TRANSACTION" + Environment.NewLine +
                "    select @errorMessage = ERROR_MESSAGE()" + Environment.NewLine +
                "END CATCH" + Environment.NewLine;

            // CreateProcedure receives the same constant used in the CREATE text above, so its
            // sys.procedures lookup finds this procedure on the next run.
            CreateProcedure(conx, CreateVcardsPayment, sql);
        }


        /// <summary>
        /// Inner joins: an invoice without detail rows, or a detail without its payment, does not
        /// appear. Status values outside 0 to 4 show as 'Invalid'.
        /// </summary>
        private static void CreateViewVCardVendorPayment(SqlConnection conx)
        {
            // This view gives one row per invoice detail row, which means one per vcard payment in
            // an invoice. The invoice columns repeat on each of those rows. Character columns are
            // right-trimmed. MEEP_PmtRcdId is exposed here and in MEEP_VCardVendorPaymentDetail,
            // so a row can be matched to its voucher rows there.
            string sql = "CREATE VIEW dbo." + VCardVendorPaymentView + " as" + Environment.NewLine +
                "select MeepVendorInvoiceNumber = vi.MEEP_VcardInvRcdId" + Environment.NewLine +
                "    , MeepVendorInvoiceDate = vi.MEEP_VcardInvoiceDate" + Environment.NewLine +
                "	 , Checkbook=rtrim(vi.CHEKBKID)" + Environment.NewLine +
                "	 , MeepVendorPaymentStatus= case vi.MEEP_VcardInvoiceStatus " + Environment.NewLine +
                "								when 0 then 'Pending' " + Environment.NewLine +
                "								when 1 then 'Ready' " + Environment.NewLine +
                "								when 2 then 'Processed' " + Environment.NewLine +
                "								when 3 then 'Posted' " + Environment.NewLine +
                "								when 4 then 'Voided' else 'Invalid' end " + Environment.NewLine +
                "	 , MeepVendorPaymentDate=vi.MEEP_VendorPaymentDate " + Environment.NewLine +
                "	 , MeepVendorPaymentNumber=rtrim(vi.MEEP_VendorPaymentNumber)" + Environment.NewLine +
                "     , VcardVendorId=rtrim(pmt.VENDORID)" + Environment.NewLine +
                "	 , VcardCheckNumber=rtrim(pmt.DOCNUMBR)" + Environment.NewLine +
                "	 , VcardVoucherNumber=rtrim(pmt.VCHRNMBR)" + Environment.NewLine +
                "	 , VcardDate=pmt.MEEP_PaymentDate" + Environment.NewLine +
                "	 , VcardOriginalAmount=pmt.MEEP_PaymentAmount" + Environment.NewLine +
                "	 , VcardTotalAmountPaid=pmt.MEEP_VcardAmountPaid" + Environment.NewLine +
                "	 , VcardAmountUsed=pmt.MEEP_VcardAmountUsed" + Environment.NewLine +
                "	 , VcardExpirationDate=pmt.MEEP_VcardExpDate" + Environment.NewLine +
                "	 , VcardPmtToMeepVendor=vidtl.MEEP_VcardTrxAmount" + Environment.NewLine +
                "	 , VcardTransactionSettlementDate=vidtl.MEEP_VcardTrxDate" + Environment.NewLine +
                "	 , pmt.MEEP_PmtRcdId" + Environment.NewLine +
                "from dbo.MEEP_VcardsInvoice vi" + Environment.NewLine +
                "join dbo.MEEP_VcardsInvoiceDetail vidtl on vi.MEEP_VcardInvRcdId = vidtl.MEEP_VcardInvRcdId" + Environment.NewLine +
                "join dbo.MEEP_Payment pmt on vidtl.MEEP_PmtRcdId = pmt.MEEP_PmtRcdId" + Environment.NewLine;

            // CreateView also grants SELECT on the new view, so the grant never needs to be added
            // to this text.
            CreateView(conx, VCardVendorPaymentView, sql);
        }


        /// <summary>
        /// Neither payment method nor status is filtered, so every MEEP_PaymentDetail row appears.
        /// The open-voucher and history joins match on voucher number and APTODCTY as DOCTYPE. They
        /// only supply TRXSORCE for the receipt lookup; none of their columns are output.
        /// </summary>
        private static void CreateViewVCardVendorPaymentDetail(SqlConnection conx)
        {
            // The transaction source is taken from the open voucher first, then from history; with
            // neither, '' is used, and ReceiptNumber is '' when no receipt row matches.
            string sql = "CREATE VIEW dbo." + VCardVendorPaymentDetailView + " as" + Environment.NewLine +
                "select dtl.MEEP_PmtRcdId" + Environment.NewLine +
                "     , VoucherNumber=rtrim(dtl.VCHRNMBR)" + Environment.NewLine +
                "	 , VoucherDescription=rtrim(dtl.TRXDSCRN)" + Environment.NewLine +
                "	 , VoucherDocumentNumber = rtrim(dtl.DOCNUMBR)" + Environment.NewLine +
                "	 , ReceiptNumber = rtrim(ISNULL(pop.POPRCTNM, ''))" + Environment.NewLine +
                "	 , VoucherDate=dtl.DOCDATE" + Environment.NewLine +
                "     , VoucherAmount=dtl.DOCAMNT" + Environment.NewLine +
                "	 , DiscountTaken = dtl.DiscTknTot" + Environment.NewLine +
                "	 , VoucherAmountPaid=dtl.MEEP_FunctionalAmount" + Environment.NewLine +
                "from MEEP_PaymentDetail dtl" + Environment.NewLine +
                "left join PM20000 pmop on pmop.VCHRNMBR = dtl.VCHRNMBR and pmop.DOCTYPE = dtl.APTODCTY" + Environment.NewLine +
                "left join PM30200 pmhst on pmhst.VCHRNMBR = dtl.VCHRNMBR and pmhst.DOCTYPE = dtl.APTODCTY" + Environment.NewLine +
                "left join POP30300 pop on pop.VCHRNMBR=dtl.VCHRNMBR and pop.TRXSORCE = coalesce(pmop.TRXSORCE, pmhst.TRXSORCE, '')" + Environment.NewLine;

            CreateView(conx, VCardVendorPaymentDetailView, sql);
        }

        /// <summary>
        /// The inner join on PM00200 leaves out a posted payment whose vendor row is missing.
        /// Example: a MEEP_Payment row with method 2 shows 'EFT', and one with method 5 shows
        /// 'Uncertain'. PaymentDate and DocumentDate both read DOCDATE.
        /// </summary>
        private static void CreateViewPostedPayment(SqlConnection conx)
        {
            // Lists posted, non-voided payments (DOCTYPE 6, VOIDED 0). A payment without a
            // MEEP_Payment row counts as method 0, 'Local Payment', and takes the vendor's
            // VADCDTRO as its address.
            string sql =
                "CREATE VIEW dbo." + PostedPaymentView + " as" + Environment.NewLine +
                "SELECT VendorID = RTRIM(pmhst.VENDORID)," + Environment.NewLine +
                "       VendorCheckName = RTRIM(pmhst.VNDCHKNM)," + Environment.NewLine +
                "       PaymentVoucherNumber = RTRIM(pmhst.VCHRNMBR)," + Environment.NewLine +
                "       PaymentNumber = RTRIM(pmhst.DOCNUMBR)," + Environment.NewLine +
                "       PaymentDate = pmhst.DOCDATE," + Environment.NewLine +
                "       TransactionDecription = RTRIM(pmhst.TRXDSCRN)," + Environment.NewLine +
                "       CheckbookID = RTRIM(pmhst.CHEKBKID)," + Environment.NewLine +
                "       CardName = RTRIM(pmhst.CARDNAME)," + Environment.NewLine +
                "       DocumentDate = pmhst.DOCDATE," + Environment.NewLine +
                "       DocumentAmount = (pmhst.DOCAMNT)," + Environment.NewLine +
                "       CurrentTransactionAmount = pmhst.CURTRXAM," + Environment.NewLine +
                "       TaxAmount = pmhst.TAXAMNT," + Environment.NewLine +
                "       PaymentMethod = CASE ISNULL(pmt.MEEP_PaymentMethod, 0)" + Environment.NewLine +
                "              WHEN 0 THEN 'Local Payment'" + Environment.NewLine +
                "              WHEN 1 THEN 'Check'" + Environment.NewLine +
                "              WHEN 2 THEN 'EFT'" + Environment.NewLine +
                "              WHEN 3 THEN 'Vcard'" + Environment.NewLine +
                "              ELSE 'Uncertain'" + Environment.NewLine +
                "              END," + Environment.NewLine +
                "       AddressID = ISNULL(pmt.ADRSCODE, v.VADCDTRO)" + Environment.NewLine +
                "FROM PM30200 pmhst" + Environment.NewLine +
                "JOIN PM00200 v ON v.VENDORID = pmhst.VENDORID" + Environment.NewLine +
                "LEFT JOIN MEEP_Payment pmt ON pmt.VCHRNMBR = pmhst.VCHRNMBR AND pmt.DOCTYPE = pmhst.DOCTYPE" + Environment.NewLine +
                "WHERE pmhst.DOCTYPE = 6 AND pmhst.VOIDED = 0" + Environment.NewLine;

            CreateView(conx, PostedPaymentView, sql);
        }

        /// <summary>
        /// Each application in PM30300 is looked up in PM30200 by the applied voucher number and
        /// type. An applied document missing there also gives an empty InvoiceVoucherNumber. ISNULL
        /// returns DOCDATE's type, so InvoiceDate then holds '' converted to that type (1900-01-01
        /// for datetime). Payment columns repeat on every row: a payment of 500 applied to three
        /// invoices gives three rows, each with DocumentAmount 500, so summing that column here
        /// triples it.
        /// </summary>
        private static void CreateViewPostedPaymentDetailed(SqlConnection conx)
        {
            // Same filters and mapping as MEEP_PostedPayment, but one row per applied invoice; a
            // payment with no applications still appears once with an empty invoice voucher
            // number.
            string sql = "CREATE VIEW dbo." + PostedPaymentDetailedView + " as" + Environment.NewLine +
                "SELECT VendorID = RTRIM(pmhst.VENDORID)," + Environment.NewLine +
                "       VendorCheckName = RTRIM(pmhst.VNDCHKNM)," + Environment.NewLine +
                "       PaymentVoucherNumber = RTRIM(pmhst.VCHRNMBR)," + Environment.NewLine +
                "       PaymentNumber = RTRIM(pmhst.DOCNUMBR)," + Environment.NewLine +
                "       PaymentDate = pmhst.DOCDATE," + Environment.NewLine +
                "       InvoiceVoucherNumber = RTRIM(ISNULL(pminv.VCHRNMBR, ''))," + Environment.NewLine +
                "       InvoiceDate = ISNULL(pminv.DOCDATE, '')," + Environment.NewLine +
                "       TransactionDecription = RTRIM(pmhst.TRXDSCRN)," + Environment.NewLine +
                "       CheckbookID = RTRIM(pmhst.CHEKBKID)," + Environment.NewLine +
                "       CardName = RTRIM(pmhst.CARDNAME)," + Environment.NewLine +
                "       DocumentDate = pmhst.DOCDATE," + Environment.NewLine +
                "       DocumentAmount = (pmhst.DOCAMNT)," + Environment.NewLine +
                "       CurrentTransactionAmount = pmhst.CURTRXAM," + Environment.NewLine +
                "       TaxAmount = pmhst.TAXAMNT," + Environment.NewLine +
                "       PaymentMethod = CASE ISNULL(pmt.MEEP_PaymentMethod, 0)" + Environment.NewLine +
                "              WHEN 0 THEN 'Local Payment'" + Environment.NewLine +
                "              WHEN 1 THEN 'Check'" + Environment.NewLine +
                "              WHEN 2 THEN 'EFT'" + Environment.NewLine +
                "              WHEN 3 THEN 'Vcard'" + Environment.NewLine +
                "              ELSE 'Uncertain'" + Environment.NewLine +
                "              END," + Environment.NewLine +
                "       AddressID = ISNULL(pmt.ADRSCODE, v.VADCDTRO)" + Environment.NewLine +
                "FROM PM30200 pmhst" + Environment.NewLine +
                "JOIN PM00200 v ON v.VENDORID = pmhst.VENDORID" + Environment.NewLine +
                "LEFT JOIN PM30300 pmapply ON pmapply.VCHRNMBR = pmhst.VCHRNMBR AND pmapply.DOCTYPE = pmhst.DOCTYPE" + Environment.NewLine +
                "LEFT JOIN PM30200 pminv ON pminv.VCHRNMBR = pmapply.APTVCHNM AND pminv.DOCTYPE = pmapply.APTODCTY" + Environment.NewLine +
                "LEFT JOIN MEEP_Payment pmt ON pmt.VCHRNMBR = pmhst.VCHRNMBR AND pmt.DOCTYPE = pmhst.DOCTYPE" + Environment.NewLine +
                "WHERE pmhst.DOCTYPE = 6 AND pmhst.VOIDED = 0" + Environment.NewLine;

            CreateView(conx, PostedPaymentDetailedView, sql);
        }

        /// <summary>
        /// CREATE TRIGGER, CREATE PROCEDURE and CREATE VIEW must each be the only statement in
        /// their batch, so the drop and the create run as separate commands. Dropping first lets
        /// the installer be run again to replace an existing object.
        /// </summary>
        private static void CreateTrigger(SqlConnection conx, string triggerName, string sqlText)
        {
            // The name is concatenated into the SQL text, so it must be a plain identifier without
            // quotes.
            string dropTrigger = "if exists (select * from sys.triggers where name = '" + triggerName + "') drop trigger " + triggerName;
            // One command object runs both statements in turn. ExecuteNonQuery throws on a SQL
            // error, so when the drop fails the create is never attempted and the exception
            // reaches CreateResources.
            using (SqlCommand cmd = conx.CreateCommand())
            {
                cmd.CommandText = dropTrigger;
                cmd.ExecuteNonQuery();
                cmd.CommandText = sqlText;
                cmd.ExecuteNonQuery();
            }
        }

        private static void CreateProcedure(SqlConnection conx, string sprocName, string sqlText)
        {
            // sys.procedures is matched on the name alone, across all schemas of the database. The
            // name is concatenated unquoted, just as for triggers.
            string dropSproc = "if exists (select * from sys.procedures where name = '" + sprocName + "') drop procedure " + sprocName ;
            using (SqlCommand cmd = conx.CreateCommand())
            {
                cmd.CommandText = dropSproc;
                cmd.ExecuteNonQuery();
                cmd.CommandText = sqlText;
                cmd.ExecuteNonQuery();
            }
        }

        private static void CreateView(SqlConnection conx, string viewName, string sqlText)
        {
            // sys.views is matched on the name alone. The same unquoted name is reused in the
            // drop, in the grant and in the CREATE text built by the caller.
            string dropView = "if exists (select * from sys.views where name = '" + viewName + "') drop view " + viewName;
            // Dropping a view removes the permissions granted on it, so SELECT for DYNGRP is
            // granted again after every create.
            string grantSelect = "GRANT SELECT ON " + viewName + " TO DYNGRP";
            // Three statements run in order on one command: drop, create, grant. A grant that
            // throws, for example when no DYNGRP principal exists, does so after the view was
            // created. The view then stays in place without the grant, while CreateResources
            // reports failure and skips every later step.
            using (SqlCommand cmd = conx.CreateCommand())
            {
                cmd.CommandText = dropView;
                cmd.ExecuteNonQuery();
                cmd.CommandText = sqlText;
                cmd.ExecuteNonQuery();
                cmd.CommandText = grantSelect;
                cmd.ExecuteNonQuery();
            }
        }
    }
}
