/*
 * Loads payables documents and their parts straight from the host's tables, with SQL run through
 * SQLHelpers.Read. PmDocument.Get looks a voucher up in the unposted payment table, then the
 * posted open table, then history, while GetByBatch lists a batch's payments for one state. Both
 * map rows with FromRow, tag each document with the state it came from and then run the optional
 * loads. That stored state later picks the tables used by PmWorkPaymentApply.Get and
 * PmDistribution.Get, so a document must come from these readers before its applications or
 * distributions are loaded.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Zalvario.Classes.HelperClasses;
using Zalvario.Gp;
using Zalvario.Gp.Company;
using Zalvario.Sys.Enums;

namespace Zalvario.Purchasing
{
    /// <summary>
    /// The host's payables document types.
    /// </summary>
    public enum DocumentType
    {
        /// <summary>
        /// These are the host's DOCTYPE codes, cast straight to and from the column.
        /// IsCreditDocument relies on Return, CreditMemo and Payment being 4 and above.
        /// </summary>
        Invoice = 1,
        FinanceCharge = 2,
        MiscCharge = 3,
        Return = 4,
        CreditMemo = 5,
        Payment = 6
    }

    /// <summary>
    /// A payables document: a payment in an open batch (PM10300), a posted open document (PM20000)
    /// or one in history (PM30200), with its applications and distributions.
    /// </summary>
    public class PmDocument
    {
        /// <summary>
        /// Shared by the PM20000 and PM30200 queries. The trailing Environment.NewLine is the only
        /// whitespace before the following "from"; without it the text would read "VNDCHKNMfrom".
        /// </summary>
        private static readonly string DocumentColumns =
            @"VCHRNMBR, VENDORID, DOCTYPE, DOCDATE, DOCNUMBR, DOCAMNT, CURTRXAM, DISTKNAM, PYMTRMID, TEN99AMNT, PRCHAMNT, TRDISAMT, MSCCHAMT" + Environment.NewLine +
            @"     , FRTAMNT, TAXAMNT, CURNCYID, PSTGDATE, PORDNMBR, SHIPMTHD, TAXSCHID, TRXSORCE, TRXDSCRN, BACHNUMB, BCHSOURC, CHEKBKID, VOIDED, VNDCHKNM" + Environment.NewLine;

        /// <summary>
        /// Renames PM10300 columns to the DocumentColumns names so FromRow can read work payments
        /// too. PMNTNMBR becomes VCHRNMBR, DOCTYPE is fixed at 6, the whole amount counts as
        /// outstanding, and fields a payment lacks become 0 or ''. VOIDED = 0 makes an unposted
        /// payment always read as not voided.
        /// </summary>
        private static readonly string WorkPaymentColumns =
            @"VCHRNMBR = PMNTNMBR, VENDORID, DOCTYPE = 6, DOCDATE, DOCNUMBR, DOCAMNT, CURTRXAM = DOCAMNT, DISTKNAM = 0, PYMTRMID = '', TEN99AMNT = 0" + Environment.NewLine +
            @"     , PRCHAMNT = 0, TRDISAMT = 0, MSCCHAMT = 0, FRTAMNT = 0, TAXAMNT = 0, CURNCYID, PSTGDATE, PORDNMBR = '', SHIPMTHD = '', TAXSCHID = ''" + Environment.NewLine +
            @"     , TRXSORCE = '', TRXDSCRN, BACHNUMB, BCHSOURC, CHEKBKID, VOIDED = 0, VNDCHKNM" + Environment.NewLine;

        public string VoucherNumber { get; private set; }
        public string VendorId { get; private set; }
        public DocumentType DocumentType { get; private set; }
        public DocumentState DocumentState { get; private set; }
        public DateTime DocumentDate { get; private set; }
        public DateTime PostingDate { get; private set; }
        public string DocumentNumber { get; private set; }
        public decimal DocumentAmount { get; private set; }
        /// <summary>
        /// A payment's check total is its whole document amount.
        /// </summary>
        public decimal CheckTotal { get { return DocumentAmount; } }
        public decimal OutstandingAmount { get; private set; }
        public decimal DiscountTakenAmount { get; private set; }
        public string PaymentTermsId { get; private set; }
        public decimal Ten99Amount { get; private set; }
        public decimal PurchasesAmount { get; private set; }
        public decimal TradeDiscountAmount { get; private set; }
        public decimal MiscChargesAmount { get; private set; }
        public decimal FreightAmount { get; private set; }
        public decimal TaxAmount { get; private set; }
        public string CurrencyId { get; private set; }
        public string PurchaseOrderNumber { get; private set; }
        public string ShippingMethod { get; private set; }
        public string TaxScheduleId { get; private set; }
        public string TrxSource { get; private set; }
        public string TransactionDescription { get; private set; }
        public string BatchNumber { get; private set; }
        public string BatchSource { get; private set; }
        public string CheckbookId { get; private set; }
        public bool Voided { get; private set; }
        public string VendorCheckName { get; private set; }
        /// <summary>
        /// The amount in words as a caller stored it; empty lets the audit write it out.
        /// </summary>
        public string AmountinWordsandNumbers { get; set; } = string.Empty;
        /// <summary>
        /// The address fields stay null unless the document was read with loadAddress and the
        /// vendor has a matching remit-to address row.
        /// </summary>
        public string Address1 { get; private set; }
        public string Address2 { get; private set; }
        public string Address3 { get; private set; }
        public string City { get; private set; }
        public string State { get; private set; }
        public string ZipCode { get; private set; }
        /// <summary>
        /// Batch stays null unless loadBatch was set. The two lists start empty, and their Load
        /// methods replace them rather than append to them.
        /// </summary>
        public Batch Batch { get; private set; }
        public List<PmWorkPaymentApply> PaymentAppliedTo { get; private set; } = new List<PmWorkPaymentApply>();
        public List<PmDistribution> Distributions { get; private set; } = new List<PmDistribution>();
        /// <summary>
        /// Both stay false and null until GetMultiCurrencyInfo finds an MC020103 row for a document
        /// outside the functional currency.
        /// </summary>
        public bool IsMultiCurrencyDocument { get; private set; }
        public PmMultiCurrencyInfo MultiCurrencyInfo { get; private set; }

        /// <summary>
        /// The document wherever it stands: a payment in an open batch first, then the posted open
        /// documents, then history. Null when it is nowhere.
        /// </summary>
        public static PmDocument Get(SqlConnection conx, DocumentType documentType, string voucherNumber, string batchNumber = null,
            bool loadAddress = false, bool loadApplyTo = false, bool loadBatch = false)
        {
            // An empty @BatchNumber makes the batch test true for every row, so a null
            // batchNumber, sent as '', searches all batches. For example, voucher P100 in batch A
            // is found with batchNumber null, but not with batchNumber B.
            var key = @"where VCHRNMBR = @VoucherNumber and DOCTYPE = @DocumentType and (BACHNUMB = @BatchNumber or @BatchNumber = '')" + Environment.NewLine;
            // Only payments are looked for in PM10300. Its select is wrapped as pmt because the
            // key filters use the aliased names VCHRNMBR and DOCTYPE, which a where clause cannot
            // see in the same select.
            var document = documentType == DocumentType.Payment
                ? Read(conx, DocumentState.Open, @"select * from (select " + WorkPaymentColumns + "from dbo.PM10300) pmt " + key, documentType, voucherNumber, batchNumber).FirstOrDefault()
                : null;
            // The ?? chain stops at the first table that has the voucher, so each later query runs
            // only when the one before found nothing, and a payment present in both PM10300 and
            // PM20000 comes back as Open.
            document = document
                ?? Read(conx, DocumentState.Posted, @"select " + DocumentColumns + "from dbo.PM20000 " + key, documentType, voucherNumber, batchNumber).FirstOrDefault()
                ?? Read(conx, DocumentState.Historical, @"select " + DocumentColumns + "from dbo.PM30200 " + key, documentType, voucherNumber, batchNumber).FirstOrDefault();
            // The optional loads run only for a found document, and each of them issues its own
            // queries.
            document?.Load(conx, loadAddress, loadApplyTo, loadBatch);
            return document;
        }

        /// <summary>
        /// The payments of a batch in the given state.
        /// </summary>
        public static List<PmDocument> GetByBatch(SqlConnection conx, Batch batch, DocumentState documentState,
            bool loadAddress = false, bool loadApplyTo = false, bool loadBatch = false)
        {
            // Open reads PM10300, whose rows are all reshaped to DOCTYPE 6, so it needs no type
            // filter. Any state other than Open or Posted reads PM30200.
            var stm = documentState == DocumentState.Open
                ? @"select " + WorkPaymentColumns + "from dbo.PM10300 where BACHNUMB = @BatchNumber and BCHSOURC = @BatchSource order by PMNTNMBR"
                : @"select " + DocumentColumns + "from dbo." + (documentState == DocumentState.Posted ? "PM20000" : "PM30200") +
                  " where BACHNUMB = @BatchNumber and BCHSOURC = @BatchSource and DOCTYPE = @DocumentType order by VCHRNMBR";
            // batch must not be null, because its fields are read here; a null batch number or
            // source is sent as ''.
            var documents = SQLHelpers.Read(conx, stm, r => FromRow(r, documentState), new SqlParameter("@BatchNumber", batch.BatchNumber ?? ""),
                new SqlParameter("@BatchSource", batch.BatchSource ?? ""), new SqlParameter("@DocumentType", (int)DocumentType.Payment));
            // Each document loads on its own. With 50 payments and all three flags set, that is up
            // to 150 more statements at this level, and Batch.Get starts further ones of its own.
            foreach (var document in documents)
                document.Load(conx, loadAddress, loadApplyTo, loadBatch);
            return documents;
        }

        /// <summary>
        /// Loads the originating amounts (MC020103) of a document in a currency other than the
        /// functional one. A null document is left alone.
        /// </summary>
        public static void GetMultiCurrencyInfo(SqlConnection conx, PmDocument document)
        {
            if (document == null)
                return;
            // With no multicurrency setup, or with a document already in the functional currency,
            // the method ends and leaves MultiCurrencyInfo and IsMultiCurrencyDocument as they
            // were.
            var functional = MultiCurrencySetup.Get(conx);
            if (functional == null || functional.FunctionalCurrencyId == document.CurrencyId)
                return;
            // MC020103 is searched by voucher and type alone, whatever the document's state. The
            // six amounts are cast straight to decimal, so a NULL would throw.
            var stm = @"select OR1099AM, ORFRTAMT, ORMISCAMT, ORPRCHAMT, ORTAXAMT, ORTDISAM from dbo.MC020103" + Environment.NewLine +
                      @"where VCHRNMBR = @VoucherNumber and DOCTYPE = @DocumentType" + Environment.NewLine;
            document.MultiCurrencyInfo = SQLHelpers.Read(conx, stm, r => new PmMultiCurrencyInfo
            {
                Originating1099Amount = (decimal)r["OR1099AM"],
                OriginatingFreightAmount = (decimal)r["ORFRTAMT"],
                OriginatingMiscChargesAmount = (decimal)r["ORMISCAMT"],
                OriginatingPurchasesAmount = (decimal)r["ORPRCHAMT"],
                OriginatingTaxAmount = (decimal)r["ORTAXAMT"],
                OriginatingTradeDiscountAmount = (decimal)r["ORTDISAM"]
            }, new SqlParameter("@VoucherNumber", document.VoucherNumber), new SqlParameter("@DocumentType", (int)document.DocumentType)).FirstOrDefault();
            // A document outside the functional currency with no MC020103 row ends up with null
            // info and the flag false.
            document.IsMultiCurrencyDocument = document.MultiCurrencyInfo != null;
        }

        /// <summary>
        /// The documents that this payment is applied to: the apply work (PM10200) for a payment
        /// not in history, the apply history (PM30300) otherwise.
        /// </summary>
        public void LoadApplyInformation(SqlConnection conx)
        {
            // Replaces any earlier list; the tables read follow this document's DocumentState.
            PaymentAppliedTo = PmWorkPaymentApply.Get(conx, this);
        }

        /// <summary>
        /// The voucher's distributions: PM10100 until it is in history, PM30600 then.
        /// </summary>
        public void LoadDistributions(SqlConnection conx)
        {
            // Replaces any earlier list; Historical reads PM30600 and every other state reads
            // PM10100.
            Distributions = PmDistribution.Get(conx, this);
        }

        /// <summary>
        /// The three loads do not depend on each other. loadBatch goes through Batch.Get, which
        /// also loads the batch's currency setup and checkbook; Batch here names the type, by the
        /// rule for a property named like its type.
        /// </summary>
        private void Load(SqlConnection conx, bool loadAddress, bool loadApplyTo, bool loadBatch)
        {
            if (loadAddress)
                LoadAddress(conx);
            if (loadApplyTo)
                LoadApplyInformation(conx);
            if (loadBatch)
                Batch = Batch.Get(conx, BatchSource, BatchNumber);
        }

        /// <summary>
        /// The vendor's remit-to address (PM00300).
        /// </summary>
        private void LoadAddress(SqlConnection conx)
        {
            // The join takes the address whose code is the vendor's VADCDTRO. A vendor without
            // that address row leaves all six fields null.
            var stm = @"select adr.ADDRESS1, adr.ADDRESS2, adr.ADDRESS3, adr.CITY, adr.[STATE], adr.ZIPCODE" + Environment.NewLine +
                      @"from dbo.PM00200 vnd" + Environment.NewLine +
                      @"join dbo.PM00300 adr on adr.VENDORID = vnd.VENDORID and adr.ADRSCODE = vnd.VADCDTRO" + Environment.NewLine +
                      @"where vnd.VENDORID = @VendorId" + Environment.NewLine;
            // The lambda writes straight into this document and returns true only to fit Read's
            // row-mapping shape. The list it builds is discarded, and if there are several rows
            // the last one read wins.
            SQLHelpers.Read(conx, stm, r =>
            {
                Address1 = SQLHelpers.Text(r, "ADDRESS1");
                Address2 = SQLHelpers.Text(r, "ADDRESS2");
                Address3 = SQLHelpers.Text(r, "ADDRESS3");
                City = SQLHelpers.Text(r, "CITY");
                State = SQLHelpers.Text(r, "STATE");
                ZipCode = SQLHelpers.Text(r, "ZIPCODE");
                return true;
            }, new SqlParameter("@VendorId", VendorId));
        }

        /// <summary>
        /// Null voucher or batch numbers are sent as ''. An empty batch number then matches any
        /// batch through the key's or-test.
        /// </summary>
        private static List<PmDocument> Read(SqlConnection conx, DocumentState state, string stm, DocumentType documentType, string voucherNumber, string batchNumber)
        {
            return SQLHelpers.Read(conx, stm, r => FromRow(r, state), new SqlParameter("@VoucherNumber", voucherNumber ?? ""),
                new SqlParameter("@DocumentType", (int)documentType), new SqlParameter("@BatchNumber", batchNumber ?? ""));
        }

        /// <summary>
        /// DOCTYPE is cast to DocumentType without a range check, so an unknown code becomes an
        /// unnamed enum value. DOCDATE and PSTGDATE are cast to DateTime and throw on NULL. VOIDED
        /// goes through Convert.ToBoolean, so any nonzero number reads as true.
        /// </summary>
        private static PmDocument FromRow(SqlDataReader r, DocumentState state)
        {
            return new PmDocument
            {
                DocumentState = state,
                VoucherNumber = SQLHelpers.Text(r, "VCHRNMBR"),
                VendorId = SQLHelpers.Text(r, "VENDORID"),
                DocumentType = (DocumentType)Convert.ToInt32(r["DOCTYPE"]),
                DocumentDate = (DateTime)r["DOCDATE"],
                PostingDate = (DateTime)r["PSTGDATE"],
                DocumentNumber = SQLHelpers.Text(r, "DOCNUMBR"),
                DocumentAmount = Convert.ToDecimal(r["DOCAMNT"]),
                OutstandingAmount = Convert.ToDecimal(r["CURTRXAM"]),
                DiscountTakenAmount = Convert.ToDecimal(r["DISTKNAM"]),
                PaymentTermsId = SQLHelpers.Text(r, "PYMTRMID"),
                Ten99Amount = Convert.ToDecimal(r["TEN99AMNT"]),
                PurchasesAmount = Convert.ToDecimal(r["PRCHAMNT"]),
                TradeDiscountAmount = Convert.ToDecimal(r["TRDISAMT"]),
                MiscChargesAmount = Convert.ToDecimal(r["MSCCHAMT"]),
                FreightAmount = Convert.ToDecimal(r["FRTAMNT"]),
                TaxAmount = Convert.ToDecimal(r["TAXAMNT"]),
                CurrencyId = SQLHelpers.Text(r, "CURNCYID"),
                PurchaseOrderNumber = SQLHelpers.Text(r, "PORDNMBR"),
                ShippingMethod = SQLHelpers.Text(r, "SHIPMTHD"),
                TaxScheduleId = SQLHelpers.Text(r, "TAXSCHID"),
                TrxSource = SQLHelpers.Text(r, "TRXSORCE"),
                TransactionDescription = SQLHelpers.Text(r, "TRXDSCRN"),
                BatchNumber = SQLHelpers.Text(r, "BACHNUMB"),
                BatchSource = SQLHelpers.Text(r, "BCHSOURC"),
                CheckbookId = SQLHelpers.Text(r, "CHEKBKID"),
                Voided = Convert.ToBoolean(r["VOIDED"]),
                VendorCheckName = SQLHelpers.Text(r, "VNDCHKNM")
            };
        }
    }

    /// <summary>
    /// The originating-currency amounts of a multicurrency document.
    /// </summary>
    public class PmMultiCurrencyInfo
    {
        /// <summary>
        /// Only GetMultiCurrencyInfo fills these; the internal setters keep outside code from
        /// changing them.
        /// </summary>
        public decimal Originating1099Amount { get; internal set; }
        public decimal OriginatingFreightAmount { get; internal set; }
        public decimal OriginatingMiscChargesAmount { get; internal set; }
        public decimal OriginatingPurchasesAmount { get; internal set; }
        public decimal OriginatingTaxAmount { get; internal set; }
        public decimal OriginatingTradeDiscountAmount { get; internal set; }
    }

    /// <summary>
    /// One application of a payment to a document (PM10200, or PM30300 in history), with the
    /// applied document's amounts and dates (PM20000, or PM30200 in history).
    /// </summary>
    public class PmWorkPaymentApply
    {
        public DocumentType DocumentType { get; private set; }
        public string VoucherNumber { get; private set; }
        public string DocumentNumber { get; private set; }
        public DateTime DocumentDate { get; private set; }
        public DateTime DocumentDueDate { get; private set; }
        public DateTime DiscountDate { get; private set; }
        public string TransactionDescription { get; private set; }
        /// <summary>
        /// The applied document's description; the host keeps no longer text before version 17.1.
        /// </summary>
        public string LongDescription { get { return TransactionDescription; } }
        public decimal DocumentAmount { get; private set; }
        /// <summary>
        /// This is the applied document's amount, which is 0 when that document is missing from its
        /// table.
        /// </summary>
        public decimal TotalDocumentAmount { get { return DocumentAmount; } }
        public decimal OutstandingAmount { get; private set; }
        public decimal AmountPaid { get; private set; }
        public decimal DiscountTakenAmount { get; private set; }
        public decimal WriteOffAmount { get; private set; }
        public decimal PpsAmountDeducted { get; private set; }
        public decimal GstDiscountAmount { get; private set; }
        /// <summary>
        /// The totals of this payment's applications to the same document.
        /// </summary>
        public decimal PaidTotal { get; private set; }
        public decimal DiscountTakenTotal { get; private set; }
        public decimal WriteOffTotal { get; private set; }
        /// <summary>
        /// Returns, credit memos and payments applied with the check count against it.
        /// </summary>
        public bool IsCreditDocument { get { return DocumentType >= DocumentType.Return; } }
        /// <summary>
        /// For a credit document these turn its amounts into deductions. A credit memo with
        /// PaidTotal 40 gives NegativeTotal -40, and one with AmountPaid 25 gives NetCheckAmount
        /// -25; an invoice gives 0, 0 and +AmountPaid.
        /// </summary>
        public decimal NegativeTotal { get { return IsCreditDocument ? -PaidTotal : decimal.Zero; } }
        public decimal CreditAmount { get { return IsCreditDocument ? AmountPaid : decimal.Zero; } }
        public decimal CreditDocumentAmount { get { return IsCreditDocument ? DocumentAmount : decimal.Zero; } }
        public decimal NetCheckAmount { get { return IsCreditDocument ? -AmountPaid : AmountPaid; } }
        /// <summary>
        /// For example, AmountPaid 100 and PpsAmountDeducted 10 give NetPaidAmount 90.
        /// </summary>
        public decimal NetPaidAmount { get { return AmountPaid - PpsAmountDeducted; } }
        /// <summary>
        /// An application that settles nothing is not printed.
        /// </summary>
        public bool SelectedToPrint { get { return AmountPaid != 0 || DiscountTakenAmount != 0 || WriteOffAmount != 0; } }

        internal static List<PmWorkPaymentApply> Get(SqlConnection conx, PmDocument payment)
        {
            // Only a Historical payment reads PM30300 and PM30200; Open and Posted payments both
            // read PM10200 and PM20000.
            var history = payment.DocumentState == DocumentState.Historical;
            // The window sums total this payment's rows per applied document, so two rows paying
            // 40 and 60 on one invoice both carry PaidTotal 100. The left join keeps applications
            // whose document is gone; these get amount 0, an empty description and a fixed default
            // date, so the DateTime casts never meet NULL.
            var stm = @"select apl.APTODCTY, apl.APTVCHNM, apl.APTODCNM, apl.APTODCDT, apl.APPLDAMT, apl.DISTKNAM, apl.WROFAMNT, apl.PPSAMDED, apl.GSTDSAMT" + Environment.NewLine +
                      @"     , PaidTotal = sum(apl.APPLDAMT) over (partition by apl.APTODCTY, apl.APTVCHNM)" + Environment.NewLine +
                      @"     , DiscountTakenTotal = sum(apl.DISTKNAM) over (partition by apl.APTODCTY, apl.APTVCHNM)" + Environment.NewLine +
                      @"     , WriteOffTotal = sum(apl.WROFAMNT) over (partition by apl.APTODCTY, apl.APTVCHNM)" + Environment.NewLine +
                      @"     , DOCAMNT = isnull(doc.DOCAMNT, 0), CURTRXAM = isnull(doc.CURTRXAM, 0), TRXDSCRN = isnull(doc.TRXDSCRN, '')" + Environment.NewLine +
                      @"     , DUEDATE = isnull(doc.DUEDATE, '1900-01-01'), DISCDATE = isnull(doc.DISCDATE, '1900-01-01')" + Environment.NewLine +
                      @"from dbo." + (history ? "PM30300" : "PM10200") + " apl" + Environment.NewLine +
                      @"left join dbo." + (history ? "PM30200" : "PM20000") + " doc on doc.VCHRNMBR = apl.APTVCHNM and doc.DOCTYPE = apl.APTODCTY" + Environment.NewLine +
                      @"where apl.VCHRNMBR = @VoucherNumber and apl.DOCTYPE = @DocumentType" + Environment.NewLine +
                      @"order by apl.APTODCDT, apl.APTVCHNM" + Environment.NewLine;
            // Rows come ordered by applied document date, then by voucher number.
            return SQLHelpers.Read(conx, stm, r => new PmWorkPaymentApply
            {
                DocumentType = (DocumentType)Convert.ToInt32(r["APTODCTY"]),
                VoucherNumber = SQLHelpers.Text(r, "APTVCHNM"),
                DocumentNumber = SQLHelpers.Text(r, "APTODCNM"),
                DocumentDate = (DateTime)r["APTODCDT"],
                DocumentDueDate = (DateTime)r["DUEDATE"],
                DiscountDate = (DateTime)r["DISCDATE"],
                TransactionDescription = SQLHelpers.Text(r, "TRXDSCRN"),
                DocumentAmount = Convert.ToDecimal(r["DOCAMNT"]),
                OutstandingAmount = Convert.ToDecimal(r["CURTRXAM"]),
                AmountPaid = Convert.ToDecimal(r["APPLDAMT"]),
                DiscountTakenAmount = Convert.ToDecimal(r["DISTKNAM"]),
                WriteOffAmount = Convert.ToDecimal(r["WROFAMNT"]),
                PpsAmountDeducted = Convert.ToDecimal(r["PPSAMDED"]),
                GstDiscountAmount = Convert.ToDecimal(r["GSTDSAMT"]),
                PaidTotal = Convert.ToDecimal(r["PaidTotal"]),
                DiscountTakenTotal = Convert.ToDecimal(r["DiscountTakenTotal"]),
                WriteOffTotal = Convert.ToDecimal(r["WriteOffTotal"])
            }, new SqlParameter("@VoucherNumber", payment.VoucherNumber), new SqlParameter("@DocumentType", (int)payment.DocumentType));
        }
    }

    /// <summary>
    /// A general ledger distribution of a voucher.
    /// </summary>
    public class PmDistribution
    {
        public int AccountIndex { get; private set; }
        public DistributionType DistributionType { get; private set; }
        public ControlType ControlType { get; private set; }
        public string VendorId { get; private set; }
        public decimal DebitAmount { get; private set; }
        public decimal CreditAmount { get; private set; }
        public decimal OriginatingDebitAmount { get; private set; }
        public decimal OriginatingCreditAmount { get; private set; }
        public string DistributionReference { get; private set; }
        public string IntercompanyId { get; private set; }

        /// <summary>
        /// The distribution's account, or null when it has none.
        /// </summary>
        public Account GetDistributionAccount(SqlConnection conx)
        {
            // The method keeps no copy of the account, so each call goes to Account.Get again.
            return Account.Get(conx, AccountIndex);
        }

        internal static List<PmDistribution> Get(SqlConnection conx, PmDocument voucher)
        {
            // Historical vouchers read PM30600, filtered by voucher and type; all others read
            // PM10100 by voucher alone. Both return rows in DSTSQNUM order. Because select * is
            // read by column name, extra columns do no harm, but a renamed column breaks the
            // mapping.
            var stm = voucher.DocumentState == DocumentState.Historical
                ? @"select * from dbo.PM30600 where VCHRNMBR = @VoucherNumber and DOCTYPE = @DocumentType order by DSTSQNUM"
                : @"select * from dbo.PM10100 where VCHRNMBR = @VoucherNumber order by DSTSQNUM";
            // DISTTYPE and CNTRLTYP are cast to their enums without a range check, and a NULL
            // amount makes Convert.ToDecimal throw.
            return SQLHelpers.Read(conx, stm, r => new PmDistribution
            {
                AccountIndex = Convert.ToInt32(r["DSTINDX"]),
                DistributionType = (DistributionType)Convert.ToInt32(r["DISTTYPE"]),
                ControlType = (ControlType)Convert.ToInt32(r["CNTRLTYP"]),
                VendorId = SQLHelpers.Text(r, "VENDORID"),
                DebitAmount = Convert.ToDecimal(r["DEBITAMT"]),
                CreditAmount = Convert.ToDecimal(r["CRDTAMNT"]),
                OriginatingDebitAmount = Convert.ToDecimal(r["ORDBTAMT"]),
                OriginatingCreditAmount = Convert.ToDecimal(r["ORCRDAMT"]),
                DistributionReference = SQLHelpers.Text(r, "DistRef"),
                IntercompanyId = SQLHelpers.Text(r, "INTERID")
            }, new SqlParameter("@VoucherNumber", voucher.VoucherNumber), new SqlParameter("@DocumentType", (int)voucher.DocumentType));
        }
    }
}
