/*
 * Builds, stores, moves and prints a check-audit log for a payables batch. A caller constructs the
 * object and then calls LoadBatch, LoadDefaultStubFilesFormCheckbook, LoadAuditDetail and Commit
 * in that order. LoadAuditDetail captures only the field values that the selected check stubs use,
 * plus any entry marked AlwaysCapture, into in-memory audit records. ReadAuditDetail reloads those
 * records from the live or history tables, and PrintLogToPdf replays them through the print engine
 * into PDF files. The static helpers and MoveToHistory move or rename existing log rows. Every
 * method shares the company connection, the system connection and one lazily created print engine.
 */
using Micr.Company;
using Zalvario.Meep.Connector;
using Micr.BatchProcessing.Classes;
using Me.Micr.Company;
using Me.Micr.System;
using Zalvario.Gp;
using Zalvario.Gp.Company;
using Zalvario.Purchasing;
using Zalvario.Sys;
using Zalvario.Common.Classes.ExtensionMethods;
using Zalvario.Classes.HelperClasses;
using Zalvario.Common.Classes.HelperClasses;
using Zalvario.ExtensionMethods;
using Zalvario.Sys.Enums;
using ZalvarioPE;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Zalvario.Common.Classes;
using System.IO;
using System.Data;
using System.Data.Entity;


namespace Micr.Company
{
    /// <summary>
    /// Holds the loaded batch, its payments, the resolved stub files and the audit records being
    /// built or read. All of these sit in mutable properties that later calls depend on, so one
    /// instance works on one batch at a time. The static field-name lists further up are rebuilt on
    /// every access because they are expression-bodied properties. Each tuple's third item forces a
    /// field to be captured even when no stub declares it. Text after a '|' only selects which part
    /// of a value to produce; the part before the '|' is the name looked up on the stub and stored.
    /// </summary>
    public class MicrAuditLog : IDisposable
    {
        #region Fields

        #region Private

        /// <summary>
        /// Print engine instance created on first use by InitializePrintEngine, LoadAuditDetail or
        /// PrintLogToPdf. It is then reused, so initialisation done through InitializePrintEngine
        /// carries over to the later stub reads and PDF output.
        /// </summary>
        private MekMain PrintEngine;

        #endregion

        #endregion

        #region Methods
        /// <summary>
        /// This is a list of the supported general fields from the database
        /// </summary>
        public static List<string> CheckAuditGenInfoFieldNames => new List<string>
        {
            "Transit Number",
            "Company Location Name",
            "Bank Name",
            "Company Address|1",
            "Company Address|2",
            "Company Address|3",
            "Company Address|CityStateZip"
        };

        /// <summary>
        /// This is a list of the supported document detail fields from the database
        /// The tuples are (Category, Field, AlwaysCapture)
        /// </summary>
        public static List<Tuple<string, string, bool>> CheckAuditDocumentDetailFieldNames => new List<Tuple<string, string, bool>>
        {
            new Tuple<string, string, bool>("Logical Fields", "Signature File 1", false),
            new Tuple<string, string, bool>("Logical Fields", "Signature File 2", false),
            new Tuple<string, string, bool>("Logical Fields", "Line 1", false),
            new Tuple<string, string, bool>("Logical Fields", "Line 2", false),
            new Tuple<string, string, bool>("Vendor", "Payment Address|1", false),
            new Tuple<string, string, bool>("Vendor", "Payment Address|2", false),
            new Tuple<string, string, bool>("Vendor", "Payment Address|3", false),
            new Tuple<string, string, bool>("Vendor", "Payment Address|CityStateZip", false),
            new Tuple<string, string, bool>("Vendor", "Vendor Check Name", false),
            new Tuple<string, string, bool>("Vendor", "Vendor ID", true),
            new Tuple<string, string, bool>("Payment", "Amount in Words with Word Wrapping", false),
            new Tuple<string, string, bool>("Payment", "Document Date", true),
            new Tuple<string, string, bool>("Payment", "Check Number", true),
            new Tuple<string, string, bool>("Payment", "Payment Number", true),
            new Tuple<string, string, bool>("Payment", "Check Total", true),
            new Tuple<string, string, bool>("Payment", "EFT or Regular Check Total", true),
            new Tuple<string, string, bool>("Voucher", "Discount Taken Total", false),
            new Tuple<string, string, bool>("Voucher", "Net Check Amount", true),
            new Tuple<string, string, bool>("Voucher", "Outstanding Amount", false),
            new Tuple<string, string, bool>("Voucher", "Document Number", false),
            new Tuple<string, string, bool>("Voucher", "Document Date", false),
            new Tuple<string, string, bool>("Voucher", "Transaction Description", true)
        };

        /// <summary>
        /// This is a list of the supported voucher detail fields from the database
        /// The tuples are (Category, Field, AlwaysCapture)
        /// </summary>
        public static List<Tuple<string, string, bool>> CheckAuditVoucherFieldNames => new List<Tuple<string, string, bool>>
        {
            new Tuple<string, string, bool>("Voucher", "1099 Amount", false),
            new Tuple<string, string, bool>("Voucher", "Document Type", false),
            new Tuple<string, string, bool>("Voucher", "Freight Amount", false),
            new Tuple<string, string, bool>("Voucher", "Misc Charges Amount", false),
            new Tuple<string, string, bool>("Voucher", "Payment Terms ID", false),
            new Tuple<string, string, bool>("Voucher", "Posting Date", false),
            new Tuple<string, string, bool>("Voucher", "Purchase Order Number", false),
            new Tuple<string, string, bool>("Voucher", "Purchases Amount", false),
            new Tuple<string, string, bool>("Voucher", "Shipping Method", false),
            new Tuple<string, string, bool>("Voucher", "Tax Amount", false),
            new Tuple<string, string, bool>("Voucher", "Tax Schedule ID", false),
            new Tuple<string, string, bool>("Voucher", "Trade Discount Amount", false),
            new Tuple<string, string, bool>("Voucher", "TRX Source", false)
        };

        /// <summary>
        /// This is a list of the supported apply detail GL fields from the database
        /// The tuples are (Category, Field, AlwaysCapture)
        /// </summary>
        public static List<Tuple<string, string, bool>> CheckAuditApplyDetailGlFieldNames => new List<Tuple<string, string, bool>>
        {
            new Tuple<string, string, bool>("GL Distribution", "Enhanced Net Check Amount", false),
            new Tuple<string, string, bool>("GL Distribution", "New Amount Paid (Tech Knowledge 18381)", false),
            new Tuple<string, string, bool>("GL Distribution", "New Document Amount (Tech Knowledge 18381)", false),
            new Tuple<string, string, bool>("GL Distribution", "Voucher Amount Paid", false),
            new Tuple<string, string, bool>("GL Distribution", "Voucher Credit Amount", false),
            new Tuple<string, string, bool>("GL Distribution", "Voucher Credit Document Amount", false),
            new Tuple<string, string, bool>("GL Distribution", "Voucher Discount Date", false),
            new Tuple<string, string, bool>("GL Distribution", "Voucher Discount Taken Amount", false),
            new Tuple<string, string, bool>("GL Distribution", "Voucher Discount Taken Total", false),
            new Tuple<string, string, bool>("GL Distribution", "Voucher Document Amount", false),
            new Tuple<string, string, bool>("GL Distribution", "Voucher GST Discount Amount", false),
            new Tuple<string, string, bool>("GL Distribution", "Voucher Net Check Amount", false),
            new Tuple<string, string, bool>("GL Distribution", "Voucher Net Paid Amount", false),
            new Tuple<string, string, bool>("GL Distribution", "Voucher Outstanding Amount", false),
            new Tuple<string, string, bool>("GL Distribution", "Voucher Paid Total", false),
            new Tuple<string, string, bool>("GL Distribution", "Voucher Document Date", false),
            new Tuple<string, string, bool>("GL Distribution", "Voucher Document Number", false),
            new Tuple<string, string, bool>("GL Distribution", "Voucher PPS Amount Deducted", false),
            new Tuple<string, string, bool>("GL Distribution", "Voucher Total Document Amount", false),
            new Tuple<string, string, bool>("GL Distribution", "Voucher Transaction Description", false),
            new Tuple<string, string, bool>("GL Distribution", "Voucher Voucher Number", false),
            new Tuple<string, string, bool>("GL Distribution", "Voucher Write Off Amount", false),
            new Tuple<string, string, bool>("GL Distribution", "Voucher Write Off Total", false)
        };

        /// <summary>
        /// This is a list of the supported GL distribution fields from the database
        /// The tuples are (Category, Field, AlwaysCapture)
        /// </summary>
        public static List<Tuple<string, string, bool>> CheckAuditGlDistFieldNames => new List<Tuple<string, string, bool>>
        {
            new Tuple<string, string, bool>("GL Distribution", "Account Alias", false),
            new Tuple<string, string, bool>("GL Distribution", "Account Description", false),
            new Tuple<string, string, bool>("GL Distribution", "Account Number", false),
            new Tuple<string, string, bool>("GL Distribution", "Account User Defined 1", false),
            new Tuple<string, string, bool>("GL Distribution", "Account User Defined 2", false),
            new Tuple<string, string, bool>("GL Distribution", "Credit Amount", false),
            new Tuple<string, string, bool>("GL Distribution", "Debit Amount", false),
            new Tuple<string, string, bool>("GL Distribution", "Distribution Reference", false),
            new Tuple<string, string, bool>("GL Distribution", "Intercompany ID", false),
            new Tuple<string, string, bool>("GL Distribution", "Originating Credit Amount", false),
            new Tuple<string, string, bool>("GL Distribution", "Originating Debit Amount", false),
            new Tuple<string, string, bool>("GL Distribution", "Multi-Currency Debit Minus Credit Amount", false)
        };

        /// <summary>
        /// This is a list of the supported apply detail voucher fields from the database
        /// The tuples are (Category, Field, AlwaysCapture)
        /// </summary>
        public static List<Tuple<string, string, bool>> CheckAuditApplyDetailVoucherFieldNames => new List<Tuple<string, string, bool>>
        {
            new Tuple<string, string, bool>("Voucher", "Amount Paid", false),
            new Tuple<string, string, bool>("Voucher", "Credit Amount", false),
            new Tuple<string, string, bool>("Voucher", "Credit Document Amount", false),
            new Tuple<string, string, bool>("Voucher", "Discount Date", false),
            new Tuple<string, string, bool>("Voucher", "Discount Taken Amount", false),
            new Tuple<string, string, bool>("Voucher", "Discount Taken Total", false),
            new Tuple<string, string, bool>("Voucher", "Document Amount", false),
            new Tuple<string, string, bool>("Voucher", "Document Date", false),
            new Tuple<string, string, bool>("Voucher", "Document Number", false),
            new Tuple<string, string, bool>("Voucher", "Due Date", false),
            new Tuple<string, string, bool>("Voucher", "Enhanced Net Check Amount", false),
            new Tuple<string, string, bool>("Voucher", "GST Discount Amount", false),
            new Tuple<string, string, bool>("Voucher", "Net Check Amount", false),
            new Tuple<string, string, bool>("Voucher", "Net Paid Amount", false),
            new Tuple<string, string, bool>("Voucher", "New Amount Paid (Tech Knowledge 18381)", false),
            new Tuple<string, string, bool>("Voucher", "New Document Amount (Tech Knowledge 18381)", false),
            new Tuple<string, string, bool>("Voucher", "Outstanding Amount", false),
            new Tuple<string, string, bool>("Voucher", "Paid Total", false),
            new Tuple<string, string, bool>("Voucher", "PPS Amount Deducted", false),
            new Tuple<string, string, bool>("Voucher", "Purchases Amount", false),
            new Tuple<string, string, bool>("Voucher", "Total Document Amount", false),
            new Tuple<string, string, bool>("Voucher", "Trade Discount Amount", false),
            new Tuple<string, string, bool>("Voucher", "Transaction Description", false),
            new Tuple<string, string, bool>("Voucher", "Transaction Long Description", false),
            new Tuple<string, string, bool>("Voucher", "Voucher Number", false),
            new Tuple<string, string, bool>("Voucher", "Write Off Amount", false),
            new Tuple<string, string, bool>("Voucher", "Write Off Total", false)
        };

        #endregion

        #region Properties

        #region Private

        /// <summary>
        /// Company database connection from ConnectionFactory. Entity contexts, PmDocument lookups
        /// and the merge in Commit all run on it. LoadBatch opens it only if it is closed, and
        /// closes it again only in that case.
        /// </summary>
        private SqlConnection Connection { get; set; }

        /// <summary>
        /// Clone of the company connection, opened once in the constructor and switched to the
        /// system database. It stays open until Dispose and is used for GlobalSetup and for the
        /// system attachment fallback in GetStubIdAndVersion.
        /// </summary>
        private SqlConnection SystemConnection { get; set; }

        /// <summary>
        /// Server, database, user and password are taken apart from the constructor's connection
        /// string because the print engine receives them as separate SetCredentials arguments
        /// rather than as a connection.
        /// </summary>
        private string ServerName { get; set; }

        private string DatabaseName { get; set; }

        /// <summary>
        /// System database name read from the company configuration. The constructor switches the
        /// cloned connection to it, and it is also passed to the print engine as the first
        /// credential.
        /// </summary>
        public string SystemDatabaseName { get; set; }

        private string UserId { get; set; }

        private string Password { get; set; }

        #endregion

        #region Public

        /// <summary>
        /// Batch that LoadBatch fills, either read from the database or put together from a single
        /// non-open payment. LoadDefaultStubFilesFormCheckbook and LoadAuditDetail read its
        /// checkbook, number, currency and time, so LoadBatch must succeed before either runs.
        /// </summary>
        public Zalvario.Gp.Company.Batch LoadedBatch { get; private set; }

        /// <summary>
        /// Payments to audit: either the one voucher asked for or every payment in the batch for
        /// the requested document state. Each entry becomes one check header with its own CheckId,
        /// starting at 1.
        /// </summary>
        public List<PmDocument> LoadedPayments { get; private set; }

        /// <summary>
        /// Caller-supplied user. LoadAuditDetail uses it as the creator before falling back to the
        /// connection's SQL login. MoveToHistory uses it when the queue has no fixed queue user,
        /// and it is always written as the posting user.
        /// </summary>
        public string ApplicationUserId { get; set; }
        /// <summary>
        /// Each stub kind (check, overflow, refund, refund overflow, copy, copy overflow) has a
        /// name, version and attachment ID triple. LoadDefaultStubFilesFormCheckbook fills the
        /// triples, and LoadAuditDetail uses them to stamp the audit record and to decide which
        /// stub fields are worth capturing.
        /// </summary>
        public string CheckStubName { get; set; }

        public short CheckStubVersion { get; set; }

        public string CheckStubAttachmentId { get; set; }

        public string OverflowStubName { get; set; }

        public short OverflowStubVersion { get; set; }

        public string OverflowStubAttachmentId
        {
            get; set;
        }

        public string RefundStubName { get; set; }

        public short RefundStubVersion { get; set; }

        public string RefundStubAttachmentId { get; set; }

        public string RefundOverflowStubName { get; set; }

        public short RefundOverflowStubVersion { get; set; }

        public string RefundOverflowStubAttachmentId { get; set; }

        public string CopyStubName { get; set; }

        public short CopyStubVersion { get; set; }

        public string CopyStubAttachmentId { get; set; }

        public string CopyOverflowStubName { get; set; }

        public short CopyOverflowStubVersion { get; set; }

        public string CopyOverflowStubAttachmentId { get; set; }

        public bool PrintLine1 { get; set; }

        public bool PrintLine2 { get; set; }

        /// <summary>
        /// Signature file names copied into the "Signature File" detail fields. A null name
        /// suppresses the record, but an empty string is still written.
        /// </summary>
        public string SignatureFileName1 { get; set; }

        public string SignatureFileName2 { get; set; }

        /// <summary>
        /// Approval users written to the audit header only when no batch approval row was found. In
        /// that case an approval user that is null falls through to these values and then to an
        /// empty string.
        /// </summary>
        public string UserId1 { get; set; }

        public string UserId2 { get; set; }

        /// <summary>
        /// Copied into MeRefundCheck on every check header that LoadAuditDetail builds; it does not
        /// change which stubs or fields are used.
        /// </summary>
        public bool IsRefundBatch { get; set; }

        /// <summary>
        /// Queue fixed at construction. It scopes every read and write against the audit tables,
        /// picks the queue user in MoveToHistory, and decides whether NeedToSaveArchive returns
        /// true. LoadAuditDetail accepts only PmBatch.
        /// </summary>
        public QueueType QueueType { get; private set; }

        /// <summary>
        /// Batch-level audit record, built by LoadAuditDetail or loaded by ReadAuditDetail.
        /// PrintLogToPdf refuses to run while it is null, and it is what Commit merges first.
        /// </summary>
        private MeCheckAudit CheckAudit { get; set; }

        /// <summary>
        /// One header per payment. Its CheckId links it to the currency detail and field detail
        /// rows of the same check; PrintLogToPdf walks these headers to produce one PDF per check.
        /// </summary>
        private List<MeCheckAuditHdr> CheckAuditHeaders { get; set; }

        private List<MeCheckAuditCurrencyDetail> CheckAuditCurrencyDetails { get; set; }

        /// <summary>
        /// Batch-wide "General Information" values, written once per batch rather than per check.
        /// They are sent to the print engine before any check begins.
        /// </summary>
        private List<MeCheckAuditGenInfo> BatchGeneralInfoFields { get; set; }

        /// <summary>
        /// Per-check field values for every category. A value of "USINGDATEFIELD" means the real
        /// value sits in the Date column; SequenceNumber restarts at 1 for each check and sets the
        /// printing order.
        /// </summary>
        private List<MeCheckAuditDetail> CheckAuditDetails { get; set; }

        /// <summary>
        /// Approval row matched by batch number and source in LoadBatch. When present, its user IDs
        /// take priority over UserId1 and UserId2.
        /// </summary>
        internal MeBatchApprovalWf BatchApproval { get; set; }
        
        #endregion

        /// <summary>
        /// System-wide setup read through the system connection. It supplies the check-audit
        /// switch, the PDF base folder and the folder and file name components used by
        /// GetPdfFileName.
        /// </summary>
        public GlobalSetup GlobalSetup { get; private set; }

        public Configuration CompanyConfiguration { get; private set; }

        /// <summary>
        /// When true, LoadAuditDetail writes no GL distribution rows at all, and so none of the
        /// apply-detail GL values that are emitted per distribution either.
        /// </summary>
        public bool DisableGlDistributionPrinting { get; set; } = false;

        #endregion

        #region Constructor

        /// <summary>
        /// Any failure, such as a bad connection string, a configuration read error or a failed
        /// open of the system database, is caught and returned in exceptionMessage. The object is
        /// then left partly built, so callers must check the message before using it.
        /// </summary>
        public MicrAuditLog(string connectionString, QueueType queueType, out string exceptionMessage)
        {
            exceptionMessage = string.Empty;
            
            try
            {
                // SqlConnectionStringBuilder throws on a malformed string; that lands in the catch
                // below, before any connection has been created.
                var connBuilder = new SqlConnectionStringBuilder(connectionString);
                ServerName = connBuilder.DataSource;
                DatabaseName = connBuilder.InitialCatalog;
                UserId = connBuilder.UserID;
                Password = connBuilder.Password;

                QueueType = queueType;

                // Only the company connection comes from the factory. Whether it is returned open
                // is not assumed here, which is why LoadBatch checks its state before use.
                Connection = ConnectionFactory.GetConnection(connectionString);

                // Get the company configuration
                CompanyConfiguration = Configuration.Get(Connection);

                SystemDatabaseName = CompanyConfiguration.SystemDatabaseName;
                // SqlConnection's Clone copies the connection settings, not the open session, so
                // the copy is opened and moved to the system database separately from the company
                // connection.
                SystemConnection = (SqlConnection)((ICloneable)Connection).Clone();
                SystemConnection.Open();
                SystemConnection.ChangeDatabase(SystemDatabaseName);
                // This must follow ChangeDatabase because GlobalSetup is read from the system
                // database. If the company configuration fails to load, this line is never reached
                // and GlobalSetup stays null.
                GlobalSetup = GlobalSetup.Get(SystemConnection);
            }
            catch (Exception ex)
            {
                // Collects the whole inner-exception chain into one message, so callers see the
                // root cause without access to the exception object.
                exceptionMessage = ex.GetMessageRecursively();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Load the batch and the payments
        /// </summary>
        /// <param name="batchNumber"></param>
        /// <param name="exceptionMessage"></param>
        public void LoadBatch(string batchSource, string batchNumber, DocumentState documentState, int documentType, string voucherNumber, out string exceptionMessage)
        {
            // Records whether this call opened the connection, so that both the early close and
            // the finally block close only a connection this method opened and leave a caller's
            // open connection alone.
            bool openedConnection = false;
            exceptionMessage = string.Empty;

            try
            {
                try
                {
                    // Only a Closed state triggers an open. Any other state is used as it is, and
                    // openedConnection stays false so nothing is closed afterwards.
                    if (Connection.State == ConnectionState.Closed)
                    {
                        Connection.Open();
                        openedConnection = true;
                    }
                    // With a voucher number, only that one payment is audited and documentState is
                    // ignored. Without one, every payment in the batch for the given state is
                    // loaded further down.
                    if (!voucherNumber.IsNullOrWhiteSpace())
                    {
                        // The integer document type is narrowed to a byte before the enum cast.
                        // The apply-to records are loaded because LoadAuditDetail walks
                        // PaymentAppliedTo for every payment.
                        LoadedPayments = new List<PmDocument> { PmDocument.Get(Connection, (DocumentType)(byte)documentType, voucherNumber, batchNumber, loadAddress: false, loadApplyTo: true, loadBatch: true) };
                        PmDocument document = LoadedPayments.FirstOrDefault();
                        // Wrapping the lookup result in a list means a missing voucher shows up as
                        // a null element rather than an empty list; FirstOrDefault then returns
                        // that null and this check turns it into an error message.
                        if (document == null)
                            throw new ArgumentException("Voucher " + voucherNumber + " not found");
                        if (document.DocumentState == DocumentState.Open)
                        {
                            LoadedBatch = Zalvario.Gp.Company.Batch.Get(Connection, batchSource, batchNumber);
                        }
                        else
                        {
                            // Apply information is loaded separately for non-open documents, on
                            // top of the loadApplyTo request made in Get.
                            document.LoadApplyInformation(Connection);
                            // Batch built in memory and never saved. Its batch source comes from
                            // the document rather than the batchSource argument, and its time is
                            // the current time from SQLHelpers.
                            LoadedBatch = new Zalvario.Gp.Company.Batch(Connection){
                                BatchNumber = batchNumber,
                                BatchSource = document.BatchSource,
                                CheckbookId = document.CheckbookId,
                                BatchDate = document.DocumentDate,
                                CurrencyId = document.CurrencyId,
                                Time = SQLHelpers.GetGpNowTime()
                            };
                            LoadedBatch.LoadCurrencySetup(Connection);
                            LoadedBatch.LoadCheckbook(Connection);
                        }
                    }
                    else
                        LoadedBatch = Zalvario.Gp.Company.Batch.Get(Connection, batchSource, batchNumber);
                    // This catches both a batch missing from the database and a batch read that
                    // returned nothing in the open-voucher path.
                    if (LoadedBatch == null) throw new ArgumentException("Batch " + batchNumber + " not found");
                    using (var companyDb = new CompanyModel(Connection))
                    {
                        // Lookup by both number and source; no approval row is not an error and
                        // just leaves the approval users to UserId1 and UserId2.
                        BatchApproval = companyDb.BatchApprovals.Where(ba => ba.BatchNumber == batchNumber && ba.BatchSource == batchSource).FirstOrDefault();
                        // Batch-wide loading happens inside the context's using block but does not
                        // use the context; it reads through the same connection.
                        if (voucherNumber.IsNullOrWhiteSpace())
                            LoadedPayments = PmDocument.GetByBatch(Connection, LoadedBatch, documentState, loadAddress: false, loadApplyTo: true, loadBatch: true);
                        // Closing here happens before the context is disposed. The finally block
                        // checks the state again, so a connection already closed is not closed
                        // twice.
                        if (openedConnection)
                            Connection.Close();
                    }
                }
                catch (Exception ex)
                {
                    exceptionMessage = ex.GetMessageRecursively();
                }
            }
            finally
            {
                // Runs after both success and a caught error, so a connection opened by this call
                // is closed even when the batch or payments could not be loaded.
                if (Connection.State == ConnectionState.Open && openedConnection)
                    Connection.Close();
            }
        }

        /// <summary>
        /// Resolves a stub file name to an attachment ID and version. It first checks the company
        /// stub cache, newest version first and then the latest modified string. If nothing usable
        /// is there, it looks in the system attachments of the given type, where the version is
        /// always reported as 1.
        /// </summary>
        public bool GetStubIdAndVersion(string stubFileName, AttachmentType typeId, out string attachmentId, out short version)
        {
            using (var companyDb = new CompanyModel(Connection))
            {
                // Ties on version are broken by the modified-date string in descending order, so
                // the latest of two equal versions is taken as long as that string sorts in date
                // order.
                var stubDefinition = companyDb.MeStubFileCache
                    .Where(fc => fc.MeCheckStbFile == stubFileName)
                    .OrderByDescending(fc => fc.MeCheckStbVersion)
                    .ThenByDescending(fc => fc.MeDateModifiedString)
                    .Take(1)
                    .FirstOrDefault();

                // With no cached row, the attachment ID becomes null and the version 0. Both are
                // overwritten by the system lookup below unless the cache gave a non-blank ID.
                attachmentId = stubDefinition?.AttachmentId;
                version = stubDefinition?.MeCheckStbVersion ?? 0;
                // A cached row whose attachment ID is blank counts as not found, and the lookup
                // continues in the system database.
                if (!attachmentId.IsNullOrWhiteSpace())
                    return true;
            }
            using (var systemDb = new SystemModel(SystemConnection))
            {
                // Matches the type as well as the file name; LoadDefaultStubFilesFormCheckbook
                // always asks for Payables attachments.
                var stubDefinition = systemDb.MeAttachments
                    .Where(a => a.MeCheckStbFile == stubFileName && a.TypeId == typeId)
                    .FirstOrDefault();

                attachmentId = stubDefinition?.AttachmentId;
                // The system attachment table is not versioned here, so a hit from it is reported
                // as version 1. A miss also leaves version at 1.
                version = 1;
            }

            // From the system path, any non-null ID counts as success, including an empty string.
            // A false result leaves the caller's stub properties untouched.
            return attachmentId != null;
        }

        /// <summary>
        /// Reads the stub setup for the loaded batch's checkbook and series and resolves each
        /// configured stub kind to an attachment. It therefore needs LoadBatch to have succeeded. A
        /// missing setup row, or any other error, is reported through exceptionMessage.
        /// </summary>
        public void LoadDefaultStubFilesFormCheckbook(string checkBookSeries, out string exceptionMessage)
        {
            exceptionMessage = string.Empty;
            try
            {
                using (var companyDb = new CompanyModel(Connection))
                {
                    // Only the first matching setup row is used. Checkbook comes from LoadedBatch,
                    // so a null batch throws here and the error is caught below.
                    var stubDefinition = companyDb.MeCheckStubSetups.Where(css => css.CheckbookId == LoadedBatch.CheckbookId && css.MeCheckbookSeries == checkBookSeries).FirstOrDefault();
                    // A checkbook without any stub setup row for this series is treated as an
                    // error rather than as "no stubs".
                    if (stubDefinition == null) throw new ArgumentException("Checkbook " + LoadedBatch.CheckbookId + " is not configured with check stubs");
                    // These locals are reused for every stub kind. They are written only as out
                    // arguments, and the properties take them only when the lookup reports
                    // success.
                    string attachmentId = string.Empty;
                    short version = 0;
                    // The stub name is stored even when no attachment is found for it. The audit
                    // record then carries the name with an empty attachment ID and a version of 0.
                    if (!stubDefinition.MeCheckStbFile.IsNullOrWhiteSpace())
                    {
                        CheckStubName = stubDefinition.MeCheckStbFile;
                        if (GetStubIdAndVersion(stubDefinition.MeCheckStbFile, AttachmentType.Payables, out attachmentId, out version))
                        {
                            CheckStubAttachmentId = attachmentId;
                            CheckStubVersion = version;
                        }
                    }
                    // The overflow, copy, copy overflow, refund and refund overflow stubs below
                    // follow the same pattern as the check stub. A blank file name skips that kind
                    // entirely, leaving its name null, its version 0 and its attachment ID null.
                    if (!stubDefinition.MeOverflowStbFile.IsNullOrWhiteSpace())
                    {
                        OverflowStubName = stubDefinition.MeOverflowStbFile;
                        if (GetStubIdAndVersion(stubDefinition.MeOverflowStbFile, AttachmentType.Payables, out attachmentId, out version))
                        {
                            OverflowStubAttachmentId = attachmentId;
                            OverflowStubVersion = version;
                        }
                    }

                    // Copy stubs are resolved here, but PrintLogToPdf passes only the first two
                    // attachment slots (check and overflow) to the print engine.
                    if (!stubDefinition.MeCheckCopyStb.IsNullOrWhiteSpace())
                    {
                        CopyStubName = stubDefinition.MeCheckCopyStb;
                        if (GetStubIdAndVersion(stubDefinition.MeCheckCopyStb, AttachmentType.Payables, out attachmentId, out version))
                        {
                            CopyStubAttachmentId = attachmentId;
                            CopyStubVersion = version;
                        }
                    }
                    if (!stubDefinition.MeOverflowCopyStb.IsNullOrWhiteSpace())
                    {
                        CopyOverflowStubName = stubDefinition.MeOverflowCopyStb;
                        if (GetStubIdAndVersion(stubDefinition.MeOverflowCopyStb, AttachmentType.Payables, out attachmentId, out version))
                        {
                            CopyOverflowStubAttachmentId = attachmentId;
                            CopyOverflowStubVersion = version;
                        }
                    }

                    // Refund stubs are resolved whether or not IsRefundBatch is set. Their fields
                    // are added to the capture set whenever an attachment was found.
                    if (!stubDefinition.MeRefundChecksStbFile.IsNullOrWhiteSpace())
                    {
                        RefundStubName = stubDefinition.MeRefundChecksStbFile;
                        if (GetStubIdAndVersion(stubDefinition.MeRefundChecksStbFile, AttachmentType.Payables, out attachmentId, out version))
                        {
                            RefundStubAttachmentId = attachmentId;
                            RefundStubVersion = version;
                        }
                    }
                    if (!stubDefinition.MeRefundChecksOverflowStbFile.IsNullOrWhiteSpace())
                    {
                        RefundOverflowStubName = stubDefinition.MeRefundChecksOverflowStbFile;
                        if (GetStubIdAndVersion(stubDefinition.MeRefundChecksOverflowStbFile, AttachmentType.Payables, out attachmentId, out version))
                        {
                            RefundOverflowStubAttachmentId = attachmentId;
                            RefundOverflowStubVersion = version;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                exceptionMessage = ex.GetMessageRecursively();
            }
        }

        /// <summary>
        /// Writes the audit records built by LoadAuditDetail. It needs that method to have
        /// succeeded, since the lists are null before it runs and calling a merge on them fails
        /// into exceptionMessage. The five merges are separate calls, so an error part way leaves
        /// the earlier ones applied.
        /// </summary>
        public void Commit(out string exceptionMessage)
        {
            exceptionMessage = string.Empty;
            try
            {
                // The batch record is merged before its headers, general info, details and
                // currency details, which all share its batch, checkbook and queue values.
                CheckAudit.MergeItem(Connection);
                CheckAuditHeaders.MergeItems(Connection);
                BatchGeneralInfoFields.MergeItems(Connection);
                CheckAuditDetails.MergeItems(Connection);
                CheckAuditCurrencyDetails.MergeItems(Connection);
            }
            catch (Exception ex)
            {
                exceptionMessage = ex.GetMessageRecursively();
            }
        }

        /// <summary>
        /// Turns the loaded batch and payments into audit records. First the batch record, then the
        /// batch general info, then for each payment a header, a currency format row and field
        /// detail rows. Vouchers, apply records and GL distributions are walked to reach the last
        /// of these. A field is captured when one of the resolved stubs declares it or its entry is
        /// marked AlwaysCapture. Nothing is written to the database here; Commit does that.
        /// </summary>
        public void LoadAuditDetail(out string exceptionMessage)
        {
            exceptionMessage = string.Empty;
            try
            {
                // Needs LoadBatch first. LoadedPayments is not checked separately, but LoadBatch
                // always sets both or reports an error.
                if (LoadedBatch == null)
                    throw new ArgumentException("Batch not loaded for auditing");

                // Only PmBatch is built. Because of this check, every UserId ternary below
                // resolves to "PMBATCH", the same value GetQueueUser gives MoveToHistory for this
                // queue.
                if (QueueType != QueueType.PmBatch)
                    throw new NotImplementedException(string.Format("Queue Type {0} is not supported", QueueType));

                // The creator falls back to the SQL login in the company connection string when no
                // application user was supplied.
                string userIdentifier = ApplicationUserId ?? new SqlConnectionStringBuilder(Connection.ConnectionString).UserID;

                // Create the typed records
                {
                    // PaymentNumber, DocumentNumber and several path fields are left empty because
                    // this record covers the whole batch. CheckCount is narrowed to short, and
                    // CheckAmount is the sum of every payment's CheckTotal. The batch date is
                    // stored as the SQL empty date rather than the batch's own date.
                    CheckAudit = new MeCheckAudit
                    {
                        QueueId = QueueType,
                        CheckbookId = LoadedBatch.CheckbookId,
                        BatchNumber = LoadedBatch.BatchNumber,
                        UserId = QueueType == QueueType.PmBatch ? "PMBATCH" : userIdentifier,
                        PaymentNumber = string.Empty,
                        DocumentNumber = string.Empty,
                        MeOrigBatchNumber = string.Empty,
                        MeBatchCheckbookId = string.Empty,
                        CheckCount = (short)LoadedPayments.Count,
                        CheckAmount = LoadedPayments.Sum(p => p.CheckTotal),
                        CreatedDate = DateTime.Today,
                        CreatedUserId = userIdentifier,
                        MePath = string.Empty,
                        MeCheckStbFile = CheckStubName ?? string.Empty,
                        MeCheckStbVersion = CheckStubVersion,
                        MeOverflowStbFile = OverflowStubName ?? string.Empty,
                        MeOverflowStbVersion = OverflowStubVersion,
                        MeRefundChecksStbFile = RefundStubName ?? string.Empty,
                        MeRefundChecksStbVersion = RefundStubVersion,
                        MeRefundChecksOverflowStbFile = RefundOverflowStubName ?? string.Empty,
                        MeRefundChecksOverflowStbVersion = RefundOverflowStubVersion,
                        MeCopyStbFile = CopyStubName ?? string.Empty,
                        MeCopyStbVersion = CopyStubVersion,
                        MeCopyOverflowStbFile = CopyOverflowStubName ?? string.Empty,
                        MeCopyOverflowStbVersion = CopyOverflowStubVersion,
                        BatchDate = HelperClasses.SqlEmptyDateTime,
                        Time = LoadedBatch.Time,
                        MeUserId1 = BatchApproval?.MeUserId1 ?? UserId1 ?? string.Empty,
                        MeUserId2 = BatchApproval?.MeUserId2 ?? UserId2 ?? string.Empty,
                        MeSeqNumber = 0,
                        CurrencyId = LoadedBatch.CurrencyId,
                        CurrencyIndex = LoadedBatch.CurrencyIndex,
                    };
                    // Set the attachment IDs
                    CheckAudit.MeAttachmentIds(1, CheckStubAttachmentId ?? string.Empty);
                    // Slots continue as overflow (2), copy (3), copy overflow (4), refund (5) and
                    // refund overflow (6). MoveLogToBatch copies all six slots, while
                    // PrintLogToPdf hands only slots 1 and 2 to the print engine.
                    CheckAudit.MeAttachmentIds(2, OverflowStubAttachmentId ?? string.Empty);
                    CheckAudit.MeAttachmentIds(3, CopyStubAttachmentId ?? string.Empty);
                    CheckAudit.MeAttachmentIds(4, CopyOverflowStubAttachmentId ?? string.Empty);
                    CheckAudit.MeAttachmentIds(5, RefundStubAttachmentId ?? string.Empty);
                    CheckAudit.MeAttachmentIds(6, RefundOverflowStubAttachmentId ?? string.Empty);


                    // Fresh lists are created on each run, so calling this method again on the
                    // same instance replaces the earlier records rather than adding to them.
                    CheckAuditHeaders = new List<MeCheckAuditHdr>();
                    CheckAuditCurrencyDetails = new List<MeCheckAuditCurrencyDetail>();
                    // One counter is shared by the general info rows and the per-check detail
                    // rows. It runs across all general info fields and is then reset to 1 for each
                    // payment below.
                    int sequenceNumber = 1;
                    // Load the batch general information
                    BatchGeneralInfoFields = new List<MeCheckAuditGenInfo>();
                    // Get the value for the fields
                    if (PrintEngine == null)
                        PrintEngine = new MekMain();
                    // The engine reads the stub definitions itself, so it needs the database
                    // credentials before the stub cache asks it for field lists.
                    PrintEngine.SetCredentials(SystemDatabaseName, DatabaseName, ServerName, UserId, Password);

                    // Collects the fields declared by each resolved stub. Only stubs with a
                    // non-blank attachment ID contribute, so with no stubs resolved, only the
                    // AlwaysCapture entries produce detail rows, and no general info rows are
                    // written at all.
                    var stubCache = new StubCache(PrintEngine, QueueType);
                    if (!CheckStubAttachmentId.IsNullOrWhiteSpace())
                    {
                        stubCache.AddStubFields(CheckStubAttachmentId);
                    }
                    if (!OverflowStubAttachmentId.IsNullOrWhiteSpace())
                    {
                        stubCache.AddStubFields(OverflowStubAttachmentId);
                    }
                    if (!CopyStubAttachmentId.IsNullOrWhiteSpace())
                    {
                        stubCache.AddStubFields(CopyStubAttachmentId);
                    }
                    if (!CopyOverflowStubAttachmentId.IsNullOrWhiteSpace())
                    {
                        stubCache.AddStubFields(CopyOverflowStubAttachmentId);
                    }
                    if (!RefundStubAttachmentId.IsNullOrWhiteSpace())
                    {
                        stubCache.AddStubFields(RefundStubAttachmentId);
                    }
                    if (!RefundOverflowStubAttachmentId.IsNullOrWhiteSpace())
                    {
                        stubCache.AddStubFields(RefundOverflowStubAttachmentId);
                    }
                    // General info fields have no AlwaysCapture flag and are written only when a
                    // stub declares them. For example, "Company Address|2" is looked up as
                    // "Company Address" and stored under that name with the second address line as
                    // its value.
                    CheckAuditGenInfoFieldNames.ForEach(f =>
                    {
                        // Several list entries share one stub field name, for example the four
                        // "Company Address" parts. Each part that has a value becomes its own row
                        // under the same field name, told apart by sequence number.
                        string fName = f.Split('|')[0];
                        if (stubCache.HasField("General Information", fName))
                        {
                            // A false result, such as a blank bank name or a missing company
                            // address, means no row, so the stub prints nothing for that value.
                            if (GetGeneralInfoFieldValue(f, out string val))
                            {
                                BatchGeneralInfoFields.Add(new MeCheckAuditGenInfo
                                {
                                    BatchNumber = LoadedBatch.BatchNumber,
                                    CategoryName = "General Information",
                                    CheckbookId = LoadedBatch.CheckbookId,
                                    Date = DateTime.Today,
                                    MeFieldName = fName,
                                    MeSeqNumber = 0,
                                    QueueId = QueueType,
                                    SequenceNumber = sequenceNumber++,
                                    UserId = QueueType == QueueType.PmBatch ? "PMBATCH" : userIdentifier,
                                    FieldValue = val
                                });
                            }
                        }
                    });


                    // CheckId numbers the payments 1, 2, 3… in LoadedPayments order within this
                    // batch. It joins the header, currency detail and field detail rows, and
                    // PrintLogToPdf sends it to the engine as the check identifier.
                    int checkId = 0;
                    // Load the document detail
                    CheckAuditDetails = new List<MeCheckAuditDetail>();
                    // Each payment resets sequenceNumber to 1, so detail rows for check 1 and
                    // check 2 can both start at 1. Printing filters by CheckId before ordering by
                    // sequence.
                    foreach (var payment in LoadedPayments)
                    {
                        // Move the count back to 1 as each check has custom values that need to be captured
                        sequenceNumber = 1;
                        // Add the document to the header
                        checkId++;
                        // The check number and the document number both take the payment's
                        // document number. MoveLogToBatch and MoveToHistory later match headers on
                        // these, the payment (voucher) number and the batch.
                        CheckAuditHeaders.Add(new MeCheckAuditHdr
                        {
                            BatchNumber = LoadedBatch.BatchNumber,
                            CheckAmount = payment.CheckTotal,
                            CheckbookId = LoadedBatch.CheckbookId,
                            CheckId = checkId,
                            CheckNumber = payment.DocumentNumber,
                            CurrencyId = payment.CurrencyId,
                            CurrencyIndex = LoadedBatch.CurrencyIndex,
                            DocumentDate = payment.DocumentDate,
                            DocumentNumber = payment.DocumentNumber,
                            MeRefundCheck = this.IsRefundBatch,
                            MeSeqNumber = 0,
                            MeVoided = (short)(payment.Voided ? 1 : 0),
                            PaymentNumber = payment.VoucherNumber,
                            QueueId = QueueType,
                            UserId = QueueType == QueueType.PmBatch ? "PMBATCH" : userIdentifier,
                            VendorId = payment.VendorId
                        });
                        // Currency formatting is read per payment currency. Each row uses checkId
                        // as its sequence number, so there is exactly one currency row per check.
                        // The placement flags are stored as true when the setup value is non-zero.
                        var currencySetup = CurrencySetup.Get(Connection, payment.CurrencyId);
                        CheckAuditCurrencyDetails.Add(new MeCheckAuditCurrencyDetail
                        {
                            BatchNumber = LoadedBatch.BatchNumber,
                            CheckbookId = LoadedBatch.CheckbookId,
                            CheckId = checkId,
                            CurrencySymbol = currencySetup.CurrencySymbol,
                            DecimalPlacesCurrency = currencySetup.DecimalPlacesCurrency,
                            DocumentNumber = payment.DocumentNumber,
                            IncludeSpace = currencySetup.IncludeSpace,
                            MeCurrencySymbolPlacement = currencySetup.CurrencySymbolPlacement != 0,
                            MeDecimalSymbol = currencySetup.DecimalSymbol.GetDecimalSymbolValue(),
                            MeNegativeSymbol = currencySetup.NegativeSymbol.GetNegativeSymbolValue(),
                            MeNegativeSymbolAmountPlacement = currencySetup.NegativeSymbolAmountPlacement != 0,
                            MeNegativeSymbolPlacement = currencySetup.NegativeSymbolPlacement != 0,
                            MeSeqNumber = 0,
                            MeThousandSymbol = currencySetup.ThousandsSymbol.GetThousandsSymbolValue(),
                            QueueId = QueueType,
                            UserId = QueueType == QueueType.PmBatch ? "PMBATCH" : userIdentifier,
                            SequenceNumber = checkId
                        });

                        // Add the document itself
                        CheckAuditDocumentDetailFieldNames.ForEach(f =>
                        {
                            // The document detail list holds categories from Logical Fields
                            // through Voucher; the category is part of the stub lookup, so
                            // "Document Date" under Payment and under Voucher are separate stub
                            // fields.
                            string fName = f.Item2.Split('|')[0];
                            // AlwaysCapture entries (Vendor ID, Document Date, Check Number,
                            // Payment Number, the check totals and so on) are captured even when
                            // no stub declares them.
                            if (stubCache.HasField(f.Item1, fName) || f.Item3)
                            {
                                // Entries in the Voucher category are passed over in this loop
                                // even when AlwaysCapture is set, so Net Check Amount and
                                // Transaction Description from this list never produce rows here.
                                if (f.Item1 != "Voucher")
                                {
                                    // The date out-value is stored on every row. It matters only
                                    // when the value is "USINGDATEFIELD"; otherwise it is today's
                                    // date.
                                    if (GetCheckAuditDocumentDetailFieldValue(f.Item2, payment, out string val, out DateTime date)) 
                                        CheckAuditDetails.Add(new MeCheckAuditDetail
                                        {
                                            BatchNumber = LoadedBatch.BatchNumber,
                                            CategoryName = f.Item1,
                                            CheckbookId = LoadedBatch.CheckbookId,
                                            Date = date,
                                            DocumentNumber = payment.DocumentNumber,
                                            MeFieldName = fName,
                                            MeSeqNumber = 0,
                                            QueueId = QueueType,
                                            UserId = QueueType == QueueType.PmBatch ? "PMBATCH" : userIdentifier,
                                            FieldValue = val ?? string.Empty,
                                            CheckId = checkId,
                                            SequenceNumber = sequenceNumber++,
                                        });
                                }
                            }
                        });
                        // Created per payment, so a voucher paid by two payments in the batch is
                        // expanded under each of them, but only once within the same payment.
                        HashSet<string> expandedVouchers = new HashSet<string>();
                        // Look at the apply records
                        foreach (var applyRecord in payment.PaymentAppliedTo)
                        {
                            // Apply records not marked for printing contribute no rows at all: no
                            // apply fields, voucher fields or distributions.
                            if (!applyRecord.SelectedToPrint)
                                continue;
                            // The voucher is fetched for every printed apply record, including
                            // those whose voucher was already expanded. The multi-currency info it
                            // loads feeds the originating amounts in GetVoucherFieldValue.
                            PmDocument voucher = PmDocument.Get(Connection, applyRecord.DocumentType, applyRecord.VoucherNumber);
                            PmDocument.GetMultiCurrencyInfo(Connection, voucher);

                            // Apply fields come from the apply record itself, not the voucher, and
                            // are always written with blank set to false. Each printed apply
                            // record therefore gets its own full set, even for a repeated voucher
                            // number.
                            CheckAuditApplyDetailVoucherFieldNames.ForEach(f =>
                            {
                                string fName = f.Item2.Split('|')[0];
                                if (stubCache.HasField(f.Item1, fName) || f.Item3)
                                {
                                    // Add the apply record
                                    if (GetCheckAuditApplyDetailFieldValue(f.Item2, applyRecord, false, out string val, out DateTime date))
                                        CheckAuditDetails.Add(new MeCheckAuditDetail
                                        {
                                            BatchNumber = LoadedBatch.BatchNumber,
                                            CategoryName = f.Item1,
                                            CheckbookId = LoadedBatch.CheckbookId,
                                            Date = date,
                                            DocumentNumber = payment.DocumentNumber,
                                            MeFieldName = fName,
                                            MeSeqNumber = 0,
                                            QueueId = QueueType,
                                            UserId = QueueType == QueueType.PmBatch ? "PMBATCH" : userIdentifier,
                                            FieldValue = val ?? string.Empty,
                                            CheckId = checkId,
                                            SequenceNumber = sequenceNumber++
                                        });
                                }
                            });

                            // Voucher-level fields and GL distributions are written only on the
                            // first apply record for a given voucher number within this payment,
                            // and only when the voucher was found.
                            if (!expandedVouchers.Contains(applyRecord.VoucherNumber) && voucher != null)
                            {
                                expandedVouchers.Add(applyRecord.VoucherNumber);
                                CheckAuditVoucherFieldNames.ForEach(f =>
                                {
                                    string fName = f.Item2.Split('|')[0];
                                    if (stubCache.HasField(f.Item1, fName) || f.Item3)
                                    {
                                        if (GetVoucherFieldValue(f.Item2, voucher, out string val, out DateTime date))
                                            CheckAuditDetails.Add(new MeCheckAuditDetail
                                            {
                                                BatchNumber = LoadedBatch.BatchNumber,
                                                CategoryName = f.Item1,
                                                CheckbookId = LoadedBatch.CheckbookId,
                                                Date = date,
                                                DocumentNumber = payment.DocumentNumber,
                                                MeFieldName = fName,
                                                MeSeqNumber = 0,
                                                QueueId = QueueType,
                                                UserId = QueueType == QueueType.PmBatch ? "PMBATCH" : userIdentifier,
                                                FieldValue = val ?? string.Empty,
                                                CheckId = checkId,
                                                SequenceNumber = sequenceNumber++
                                            });
                                    }
                                });
                                // The distribution rows below are the only place the apply-detail
                                // GL fields are written, so switching distribution printing off
                                // drops both groups.
                                if (!DisableGlDistributionPrinting)
                                {
                                    // Look at the distributions
                                    voucher.LoadDistributions(Connection);
                                    // False for the first distribution that passes the filter and
                                    // true for every later one. For a voucher with three expense
                                    // distributions, the first row carries real apply amounts and
                                    // the next two carry "BLANK" or empty text, so voucher totals
                                    // print once.
                                    bool blank = false;
                                    // Only distributions that are neither cash nor payable, and
                                    // that carry the payment's vendor with a vendor control type,
                                    // are written. A voucher with only cash and payable lines
                                    // therefore adds no GL rows.
                                    foreach (var distribution in voucher.Distributions)
                                    {
                                        // Skip cash and payable distributions and those that do not belong to the vendor
                                        if (distribution.DistributionType == DistributionType.Cash ||
                                            distribution.DistributionType == DistributionType.Payable ||
                                            distribution.VendorId != payment.VendorId || distribution.ControlType != ControlType.Vendor)
                                        {
                                            continue;
                                        }
                                        // These rows are dated today rather than from any
                                        // document. Their field name is split again from the
                                        // tuple, and it equals fName.
                                        CheckAuditGlDistFieldNames.ForEach(f =>
                                        {
                                            string fName = f.Item2.Split('|')[0];
                                            if (stubCache.HasField(f.Item1, fName) || f.Item3)
                                            {
                                                if (GetCheckAuditDistributionDetailFieldValue(f.Item2, distribution, out string val))
                                                    CheckAuditDetails.Add(new MeCheckAuditDetail
                                                    {
                                                        BatchNumber = LoadedBatch.BatchNumber,
                                                        CategoryName = f.Item1,
                                                        CheckbookId = LoadedBatch.CheckbookId,
                                                        Date = DateTime.Today,
                                                        DocumentNumber = payment.DocumentNumber,
                                                        MeFieldName = f.Item2.Split('|')[0],
                                                        MeSeqNumber = 0,
                                                        QueueId = QueueType,
                                                        UserId = QueueType == QueueType.PmBatch ? "PMBATCH" : userIdentifier,
                                                        FieldValue = val ?? string.Empty,
                                                        CheckId = checkId,
                                                        SequenceNumber = sequenceNumber++
                                                    });
                                            }
                                        });

                                        // Apply-detail values are repeated next to each
                                        // distribution, using the voucher-prefixed names such as
                                        // "Voucher Amount Paid". This lets a stub print them in
                                        // the GL distribution area.
                                        CheckAuditApplyDetailGlFieldNames.ForEach(f =>
                                        {
                                            string fName = f.Item2.Split('|')[0];
                                            if (stubCache.HasField(f.Item1, fName) || f.Item3)
                                            {
                                                if (GetCheckAuditApplyDetailFieldValue(f.Item2, applyRecord, blank, out string val, out DateTime date))
                                                    CheckAuditDetails.Add(new MeCheckAuditDetail
                                                    {
                                                        BatchNumber = LoadedBatch.BatchNumber,
                                                        CategoryName = f.Item1,
                                                        CheckbookId = LoadedBatch.CheckbookId,
                                                        Date = date,
                                                        DocumentNumber = payment.DocumentNumber,
                                                        MeFieldName = fName,
                                                        MeSeqNumber = 0,
                                                        QueueId = QueueType,
                                                        UserId = QueueType == QueueType.PmBatch ? "PMBATCH" : userIdentifier,
                                                        FieldValue = val ?? string.Empty,
                                                        CheckId = checkId,
                                                        SequenceNumber = sequenceNumber++
                                                    });
                                            }
                                        });

                                        // Set only after a distribution's rows are written, so
                                        // skipped distributions never use up the first, non-blank
                                        // slot.
                                        blank = true;
                                    }
                                }
                            }
                        }
                    }

                }
            }
            catch(Exception ex)
            {
                exceptionMessage = ex.GetMessageRecursively();
            }
        }

        /// <summary>
        /// Maps one document-level field name to a string value, with the date carried separately.
        /// A false return means "write no row". A name not handled in the switch throws, which ends
        /// LoadAuditDetail with an error message rather than skipping the field.
        /// </summary>
        private bool GetCheckAuditDocumentDetailFieldValue(string fieldName, PmDocument pmDocument, out string val, out DateTime date)
        {
            val = string.Empty;
            // Today is the default date, so rows for non-date fields still hold a valid date
            // value.
            date = DateTime.Today;
            switch (fieldName)
            {
                case "Amount in Words with Word Wrapping":
                    // Uses the stored words-and-numbers text when it is non-empty; otherwise the
                    // document amount is converted to words. NullIf turns an empty string into
                    // null so that the fallback applies.
                    val = pmDocument.AmountinWordsandNumbers.NullIf(string.Empty) ?? (pmDocument.DocumentAmount.ToAmountWords());
                    return true;
                case "Check Number":
                    val = pmDocument.DocumentNumber;
                    return true;
                case "Check Total":
                    val = pmDocument.CheckTotal.ToString();
                    return true;
                case "Document Date":
                    // "USINGDATEFIELD" tells PrintLogToPdf to send the date out-value as separate
                    // month, day and year strings instead of sending the text.
                    val = "USINGDATEFIELD";
                    date = pmDocument.DocumentDate;
                    return true;
                case "EFT or Regular Check Total":
                    val = pmDocument.CheckTotal.ToString();
                    return true;
                case "Line 1":
                    // The value is "1" or "0" but the return follows the flag, so a "0" is never
                    // actually stored.
                    val = this.PrintLine1 ? "1" : "0";
                    return this.PrintLine1;
                case "Line 2":
                    val = this.PrintLine2 ? "1" : "0";
                    return this.PrintLine2;
                // Each address line is skipped when blank, so a stub's third address line stays
                // empty rather than printing whitespace.
                case "Payment Address|1":
                    if (pmDocument.Address1.IsNullOrWhiteSpace())
                        return false;
                    val = pmDocument.Address1;
                    return true;
                case "Payment Address|2":
                    if (pmDocument.Address2.IsNullOrWhiteSpace())
                        return false;
                    val = pmDocument.Address2;
                    return true;
                case "Payment Address|3":
                    if (pmDocument.Address3.IsNullOrWhiteSpace())
                        return false;
                    val = pmDocument.Address3;
                    return true;
                case "Payment Address|CityStateZip":
                    if (pmDocument.City.IsNullOrWhiteSpace() && pmDocument.State.IsNullOrWhiteSpace() && pmDocument.ZipCode.IsNullOrWhiteSpace())
                        return false;
                    // Written when any one of the three parts is present. With only the state "TX"
                    // set, the value becomes ", TX " because the separators are always added.
                    val = pmDocument.City + ", " + pmDocument.State + " " + pmDocument.ZipCode;
                    return true;
                case "Payment Number":
                    val = pmDocument.VoucherNumber;
                    return true;
                case "Signature File 1":
                    // Only null suppresses the row; a signature name of an empty string is still
                    // stored.
                    val = this.SignatureFileName1;
                    return val != null;
                case "Signature File 2":
                    val = this.SignatureFileName2;
                    return val != null;
                case "Transaction Description":
                    val = pmDocument.TransactionDescription;
                    return true;
                case "Vendor Check Name":
                    val = pmDocument.VendorCheckName;
                    return true;
                case "Vendor ID":
                    val = pmDocument.VendorId;
                    return true;
                case "Net Check Amount":
                    val = pmDocument.CheckTotal.ToString();
                    return true;
                case "Discount Taken Total":
                    val = pmDocument.DiscountTakenAmount.ToString();
                    return true;
                case "Outstanding Amount":
                    val = pmDocument.OutstandingAmount.ToString();
                    return true;
                case "Document Number":
                    val = pmDocument.DocumentNumber;
                    return true;
            }
            // Passing this single string to ArgumentOutOfRangeException fills its parameter-name
            // argument. The text therefore appears after the standard out-of-range message.
            throw new ArgumentOutOfRangeException("Field name '" + fieldName + "' is not part of the check audit document detail fields");
        }

        /// <summary>
        /// Maps one GL distribution field to a string; every handled name returns true, including
        /// account fields whose account cannot be found, which yield an empty string. Unknown names
        /// throw.
        /// </summary>
        private bool GetCheckAuditDistributionDetailFieldValue(string fieldName, PmDistribution pmDistribution, out string val)
        {
            val = string.Empty;
            switch (fieldName)
            {
                case "Account Alias":
                    // The account is looked up again for each account field requested, and a
                    // missing account gives an empty value rather than an error.
                    val = pmDistribution.GetDistributionAccount(Connection)?.AccountAlias ?? string.Empty;
                    return true;
                case "Account Description":
                    val = pmDistribution.GetDistributionAccount(Connection)?.AccountDescription ?? string.Empty;
                    return true;
                case "Account Number":
                    val = pmDistribution.GetDistributionAccount(Connection)?.AccountNumberString ?? string.Empty;
                    return true;
                case "Account User Defined 1":
                    val = pmDistribution.GetDistributionAccount(Connection)?.UserDefined1 ?? string.Empty;
                    return true;
                case "Account User Defined 2":
                    val = pmDistribution.GetDistributionAccount(Connection)?.UserDefined2 ?? string.Empty;
                    return true;
                case "Credit Amount":
                    val = pmDistribution.CreditAmount.ToString();
                    return true;
                case "Debit Amount":
                    val = pmDistribution.DebitAmount.ToString();
                    return true;
                case "Distribution Reference":
                    val = pmDistribution.DistributionReference;
                    return true;
                case "Intercompany ID":
                    val = pmDistribution.IntercompanyId;
                    return true;
                case "Originating Credit Amount":
                    val = pmDistribution.OriginatingCreditAmount.ToString();
                    return true;
                case "Originating Debit Amount":
                    val = pmDistribution.OriginatingDebitAmount.ToString();
                    return true;
                case "Multi-Currency Debit Minus Credit Amount":
                    // Calculated in functional amounts, not originating ones: a debit of 150 and a
                    // credit of 0 give "150", and a credit of 40 with no debit gives "-40". The
                    // decimal is formatted with the current culture.
                    val = (pmDistribution.DebitAmount - pmDistribution.CreditAmount).ToString();
                    return true;
            }

            throw new ArgumentOutOfRangeException("Field name '" + fieldName + "' is not part of the check audit distribution detail fields");
        }

        /// <summary>
        /// Maps one apply-record field, under either its plain name or its "Voucher "-prefixed GL
        /// name, to a value. When blank is true, numbers and dates come back as the literal
        /// "BLANK", and text fields such as document number or descriptions come back empty. A name
        /// not handled in the switch throws.
        /// </summary>
        private bool GetCheckAuditApplyDetailFieldValue(string fieldName, PmWorkPaymentApply pmApply, bool blank, out string val, out DateTime date)
        {
            val = string.Empty;
            date = DateTime.Today;
            switch (fieldName)
            {
                case "Due Date":
                    date = pmApply.DocumentDueDate;
                    val = "USINGDATEFIELD";
                    return true;
                case "Trade Discount Amount":
                    val = "0";
                    return true;
                case "Transaction Long Description":
                    // Both parts of the version reported by AssemblyHelpers must pass their test
                    // separately: 17.1 qualifies, while 17.0 and 18.0 do not because their minor
                    // part is 0. When the test fails, no long description row is written.
                    if (AssemblyHelpers.GetVersionMajor() > 16 && AssemblyHelpers.GetVersionMinor() > 0)
                    {
                        val = blank ? string.Empty : pmApply.LongDescription;
                        return true;
                    }
                    else
                        return false;
                case "Purchases Amount":
                case "New Amount Paid (Tech Knowledge 18381)":
                case "Enhanced Net Check Amount":
                    {
                        // These three names share one calculation. Only "Purchases Amount" is
                        // limited to apply records of the Payment document type; for any other
                        // type it returns false and writes no row.
                        decimal f;
                        if(blank)
                        {
                            val = "BLANK";
                            return true;
                        }
                        else
                        {
                            if (fieldName != "Enhanced Net Check Amount" && pmApply.DocumentType != DocumentType.Payment && fieldName != "New Amount Paid (Tech Knowledge 18381)")
                                return false;
                            // When NegativeTotal is zero or negative, the base is the outstanding
                            // amount minus the discount taken. Example: outstanding 500 and
                            // discount 10 give 490, which is the value returned for "New Amount
                            // Paid (Tech Knowledge 18381)".
                            if (pmApply.NegativeTotal <= decimal.Zero)
                                f = pmApply.OutstandingAmount - pmApply.DiscountTakenAmount;
                            else
                                f = pmApply.NegativeTotal - pmApply.DiscountTakenAmount;
                            if (fieldName == "New Amount Paid (Tech Knowledge 18381)")
                            {
                                val = f.ToString();
                                return true;
                            }
                            // The other two names restart from PaidTotal, or from NegativeTotal
                            // when PaidTotal equals its absolute value, and then subtract the
                            // discount and the write-off. Example: PaidTotal 100, NegativeTotal 0,
                            // discount 2 and write-off 0 give 98.
                            f = pmApply.PaidTotal != Math.Abs(pmApply.NegativeTotal) ? pmApply.PaidTotal : pmApply.NegativeTotal;
                            f -= (pmApply.DiscountTakenAmount + pmApply.WriteOffTotal);
                            val = f.ToString();
                            return true;
                        }
                    }
                case "New Document Amount (Tech Knowledge 18381)":
                    // The new document amount is the outstanding amount as it stands on the apply
                    // record.
                    val = blank ? "BLANK" : pmApply.OutstandingAmount.ToString();
                    return true;
                case "Amount Paid":
                case "Voucher Amount Paid":
                    val = blank ? "BLANK" : pmApply.AmountPaid.ToString();
                    return true;
                case "Credit Amount":
                case "Voucher Credit Amount":
                    val = blank ? "BLANK" : pmApply.CreditAmount.ToString();
                    return true;
                case "Credit Document Amount":
                case "Voucher Credit Document Amount":
                    val = blank ? "BLANK" : pmApply.CreditDocumentAmount.ToString();
                    return true;
                case "Discount Date":
                // Date fields always set the date out-value, but on blank rows the value is
                // "BLANK". Printing then sends that text and ignores the date.
                case "Voucher Discount Date":
                    date = pmApply.DiscountDate;
                    val = blank ? "BLANK" : "USINGDATEFIELD";
                    return true;
                case "Discount Taken Amount":
                case "Voucher Discount Taken Amount":
                    val = blank ? "BLANK" : pmApply.DiscountTakenAmount.ToString();
                    return true;
                case "Discount Taken Total":
                case "Voucher Discount Taken Total":
                    val = blank ? "BLANK" : pmApply.DiscountTakenTotal.ToString();
                    return true;
                case "Document Amount":
                case "Voucher Document Amount":
                    val = blank ? "BLANK" : pmApply.DocumentAmount.ToString();
                    return true;
                case "Document Date":
                case "Voucher Document Date":
                    date = pmApply.DocumentDate;
                    val = blank ? "BLANK" : "USINGDATEFIELD";
                    return true;
                case "Document Number":
                case "Voucher Document Number":
                    // Text fields become empty rather than "BLANK" on repeated distribution rows,
                    // so no literal marker prints in a text area.
                    val = blank ? string.Empty : pmApply.DocumentNumber;
                    return true;
                case "GST Discount Amount":
                case "Voucher GST Discount Amount":
                    val = blank ? "BLANK" : pmApply.GstDiscountAmount.ToString();
                    return true;
                case "Net Check Amount":
                case "Voucher Net Check Amount":
                    val = blank ? "BLANK" : pmApply.NetCheckAmount.ToString();
                    return true;
                case "Net Paid Amount":
                case "Voucher Net Paid Amount":
                    val = blank ? "BLANK" : pmApply.NetPaidAmount.ToString();
                    return true;
                case "Outstanding Amount":
                case "Voucher Outstanding Amount":
                    val = blank ? "BLANK" : pmApply.OutstandingAmount.ToString();
                    return true;
                case "Paid Total":
                case "Voucher Paid Total":
                    val = blank ? "BLANK" : pmApply.PaidTotal.ToString();
                    return true;
                case "PPS Amount Deducted":
                case "Voucher PPS Amount Deducted":
                    val = blank ? "BLANK" : pmApply.PpsAmountDeducted.ToString();
                    return true;
                case "Total Document Amount":
                case "Voucher Total Document Amount":
                    val = blank ? "BLANK" : pmApply.TotalDocumentAmount.ToString();
                    return true;
                case "Transaction Description":
                case "Voucher Transaction Description":
                    val = blank ? string.Empty : pmApply.TransactionDescription;
                    return true;
                case "Voucher Number":
                case "Voucher Voucher Number":
                    val = blank ? string.Empty : pmApply.VoucherNumber;
                    return true;
                case "Write Off Amount":
                case "Voucher Write Off Amount":
                    val = blank ? "BLANK" : pmApply.WriteOffAmount.ToString();
                    return true;
                case "Write Off Total":
                case "Voucher Write Off Total":
                    val = blank ? "BLANK" : pmApply.WriteOffTotal.ToString();
                    return true;
            }
            // As with the other mappers, the single string fills the exception's parameter name.
            // Any apply-list field name added without a case here makes LoadAuditDetail fail.
            throw new ArgumentOutOfRangeException("Field name '" + fieldName + "' is not part of the check audit apply detail fields");
        }

        /// <summary>
        /// Produces batch-wide values from the loaded batch's checkbook, its bank and its company
        /// address. Missing checkbook, bank or address objects yield null through the
        /// null-conditional chain, which becomes a false return rather than an error.
        /// </summary>
        private bool GetGeneralInfoFieldValue(string fieldName, out string val)
        {
            val = null;
            // Cache the address (we don't use the address extension class due to this cache)
            var addr = this.LoadedBatch.Checkbook?.CompanyAddress;
            // City, state and zip are combined the same way as the payment address: with only a
            // zip code "12345", the value is ",  12345".
            if (fieldName == "Company Address|CityStateZip")
            {
                if (addr == null)
                    return false;
                if (addr.City.IsNullOrWhiteSpace() && addr.State.IsNullOrWhiteSpace() && addr.ZipCode.IsNullOrWhiteSpace())
                    return false;
                val = addr.City + ", " + addr.State + " " + addr.ZipCode;
                return true;
            }

            string str;
            switch (fieldName)
            {
                case "Bank Name":
                    // Bank name and transit number both read the checkbook's bank; a checkbook
                    // without a bank gives no row for either.
                    str = this.LoadedBatch.Checkbook?.Bank?.BankName;
                    break;
                case "Company Location Name":
                    str = this.LoadedBatch.Checkbook?.CompanyAddress?.LocationName;
                    break;
                case "Transit Number":
                    str = this.LoadedBatch.Checkbook?.Bank?.TransitNumber;
                    break;
                case "Company Address|1":
                    str = addr?.Address1;
                    break;
                case "Company Address|2":
                    str = addr?.Address2;
                    break;
                case "Company Address|3":
                    str = addr?.Address3;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("Field name '" + fieldName + "' is not part of the general fields");
            }
            // Whitespace-only values count as missing, so a blank address line is not stored.
            val = str;
            return !val.IsNullOrWhiteSpace();
        }

        /// <summary>
        /// Maps one voucher-level field to a value. Amount fields are sign-adjusted for credit
        /// memos, and for multi-currency documents they are taken from the originating amounts in
        /// MultiCurrencyInfo.
        /// </summary>
        private bool GetVoucherFieldValue(string fieldName, PmDocument pmDocument, out string val, out DateTime date)
        {
            val = string.Empty;
            date = DateTime.Today;
            // Credit memo amounts are negated: a credit memo with freight of 25 is stored as
            // "-25". Every other document type keeps its sign.
            decimal m = pmDocument.DocumentType == DocumentType.CreditMemo ? -1.0M : 1.0M;
            switch (fieldName)
            {
                case "1099 Amount":
                    // For a multi-currency document this reads MultiCurrencyInfo, which
                    // LoadAuditDetail fills through GetMultiCurrencyInfo just before the voucher
                    // is expanded.
                    val = ((pmDocument.IsMultiCurrencyDocument ? pmDocument.MultiCurrencyInfo.Originating1099Amount : pmDocument.Ten99Amount) * m).ToString();
                    return true;
                case "Document Type":
                    // The enum member name is stored as text, not its numeric value.
                    val = pmDocument.DocumentType.ToString();
                    return true;
                case "Freight Amount":
                    val = ((pmDocument.IsMultiCurrencyDocument ? pmDocument.MultiCurrencyInfo.OriginatingFreightAmount : pmDocument.FreightAmount) * m).ToString();
                    return true;
                case "Misc Charges Amount":
                    val = ((pmDocument.IsMultiCurrencyDocument ? pmDocument.MultiCurrencyInfo.OriginatingMiscChargesAmount : pmDocument.MiscChargesAmount) * m).ToString();
                    return true;
                case "Payment Terms ID":
                    val = pmDocument.PaymentTermsId;
                    return true;
                case "Posting Date":
                    val = "USINGDATEFIELD";
                    date = pmDocument.PostingDate;
                    return true;
                case "Purchase Order Number":
                    val = pmDocument.PurchaseOrderNumber;
                    return true;
                case "Purchases Amount":
                    val = ((pmDocument.IsMultiCurrencyDocument ? pmDocument.MultiCurrencyInfo.OriginatingPurchasesAmount : pmDocument.PurchasesAmount) * m).ToString();
                    return true;
                case "Shipping Method":
                    val = pmDocument.ShippingMethod;
                    return true;
                case "Tax Amount":
                    val = ((pmDocument.IsMultiCurrencyDocument ? pmDocument.MultiCurrencyInfo.OriginatingTaxAmount : pmDocument.TaxAmount) * m).ToString();
                    return true;
                case "Tax Schedule ID":
                    val = pmDocument.TaxScheduleId;
                    return true;
                case "Trade Discount Amount":
                    val = ((pmDocument.IsMultiCurrencyDocument ? pmDocument.MultiCurrencyInfo.OriginatingTradeDiscountAmount : pmDocument.TradeDiscountAmount) * m).ToString();
                    return true;
                case "TRX Source":
                    val = pmDocument.TrxSource;
                    return true;
            }
            throw new ArgumentOutOfRangeException("Field name '" + fieldName + "' is not part of the check audit voucher fields");
        }

        /// <summary>
        /// For a specific voucher number, move the audit log from one batch to another
        /// </summary>
        /// <param name="connectionString">The SQL Server connection string</param>
        /// <param name="paymentNumber">The payment number to move</param>
        /// <param name="fromBatchNumber">The batch number to be moved</param>
        /// <param name="toBatchNumber">The batch number to move to</param>
        /// <param name="queueType">The queue to process</param>
        public static void MoveLogToBatch(string connectionString, string paymentNumber, string fromBatchNumber, string toBatchNumber, QueueType queueType)
        {
            // Moves one payment's audit rows from one batch to another within a queue. It adjusts
            // or removes the source batch record, creates or updates the destination batch record,
            // and then points the header, detail and currency detail rows at the new batch.
            // Missing source rows end the call quietly; database errors are rethrown after the
            // connection is closed.
            using (var connection = ConnectionFactory.GetConnection(connectionString))
            {
                if (connection.State != ConnectionState.Open)
                    connection.Open();
                using (var companyDb = new CompanyModel(connection))
                {
                    // First get the audit record so we can get the checkbook, amount, and count
                    var chkAudHdr = companyDb.MeCheckAuditHdr.Where(cah => cah.BatchNumber == fromBatchNumber && cah.PaymentNumber == paymentNumber && cah.QueueId == queueType).FirstOrDefault();
                    // The header supplies the amount and document number being moved. A payment
                    // not logged in the source batch is simply ignored.
                    if (chkAudHdr == null)
                        return; // This item does not exist

                    // Get the destination batch to use the correct batch
                    var batch = Zalvario.Gp.Company.Batch.Get(connection, "XPM_Cchecks", toBatchNumber);

                    // The batch-level record for the source batch is matched by queue and batch
                    // number only, not by checkbook or user.
                    var chkAud = companyDb.MeCheckAudit.Where(ca => ca.QueueId == queueType && ca.BatchNumber == fromBatchNumber).FirstOrDefault();
                    if (chkAud == null)
                        return; // Something is wrong

                    // When the header's amount equals the whole batch amount, the batch record is
                    // deleted. Example: batch 300 with header 100 becomes 200 with one check
                    // fewer, while batch 100 with header 100 is removed.
                    if (chkAud.CheckAmount == chkAudHdr.CheckAmount)
                    {
                        // Remove the batch
                        companyDb.MeCheckAudit.Remove(chkAud);
                    }
                    else
                    {
                        // The check count is lowered by one regardless of how many headers the
                        // payment has.
                        chkAud.CheckAmount -= chkAudHdr.CheckAmount;
                        chkAud.CheckCount--;
                    }
                    try
                    {
                        // Save to free up the primary key (incase we are already working with the same batch)
                        companyDb.SaveChanges();

                        // Looked up after the save, so when source and destination are the same
                        // batch the record just removed or reduced is seen in its new state.
                        var newChkAud = companyDb.MeCheckAudit.Where(ca => ca.QueueId == queueType && ca.BatchNumber == toBatchNumber).FirstOrDefault();
                        // Column names are read from the entity mappings of MeCheckAuditGenInfo.
                        // They are also used for the batch and checkbook columns of the header,
                        // detail and currency detail tables, so those tables must share these
                        // column names.
                        var genInfoBatch = ObjectHelpers.GetClassColumnName<MeCheckAuditGenInfo>(nameof(MeCheckAuditGenInfo.BatchNumber));
                        var genInfoCheckbook = ObjectHelpers.GetClassColumnName<MeCheckAuditGenInfo>(nameof(MeCheckAuditGenInfo.CheckbookId));
                        var genInfoQueue = ObjectHelpers.GetClassColumnName<MeCheckAuditGenInfo>(nameof(MeCheckAuditGenInfo.QueueId));
                        var fBatch = new SqlParameter("FromBatchNumber", fromBatchNumber);
                        var tBatch = new SqlParameter("ToBatchNumber", toBatchNumber);
                        var queueTypeVal = new SqlParameter("QueueType", (int)queueType);
                        // The destination batch's checkbook is preferred. If that batch cannot be
                        // read, the source record's checkbook is kept.
                        var chkbookId = new SqlParameter("CheckbookId", batch?.CheckbookId ?? chkAud.CheckbookId);

                        // A new destination record copies everything from the source record except
                        // the batch number, checkbook, amount and count (one check). It is built
                        // from the in-memory source record, which is still readable after that
                        // record was deleted.
                        if (newChkAud == null)
                        {
                            companyDb.MeCheckAudit.Add(new MeCheckAudit
                            {
                                BatchDate = chkAud.BatchDate,
                                BatchNumber = toBatchNumber,
                                CheckAmount = chkAudHdr.CheckAmount,
                                CheckbookId = batch?.CheckbookId ?? chkAud.CheckbookId,
                                CheckCount = 1,
                                CreatedDate = DateTime.Today,
                                CreatedUserId = chkAud.CreatedUserId,
                                CurrencyId = chkAud.CurrencyId,
                                CurrencyIndex = chkAud.CurrencyIndex,
                                DocumentNumber = chkAud.DocumentNumber,
                                MeAttachmentIds_1 = chkAud.MeAttachmentIds_1,
                                MeAttachmentIds_2 = chkAud.MeAttachmentIds_2,
                                MeAttachmentIds_3 = chkAud.MeAttachmentIds_3,
                                MeAttachmentIds_4 = chkAud.MeAttachmentIds_4,
                                MeAttachmentIds_5 = chkAud.MeAttachmentIds_5,
                                MeAttachmentIds_6 = chkAud.MeAttachmentIds_6,
                                MeBatchCheckbookId = chkAud.MeBatchCheckbookId,
                                MeCheckStbFile = chkAud.MeCheckStbFile,
                                MeCheckStbVersion = chkAud.MeCheckStbVersion,
                                MeCopyOverflowStbFile = chkAud.MeCopyOverflowStbFile,
                                MeCopyOverflowStbVersion = chkAud.MeCopyOverflowStbVersion,
                                MeCopyStbFile = chkAud.MeCopyStbFile,
                                MeCopyStbVersion = chkAud.MeCopyStbVersion,
                                MeOrigBatchNumber = chkAud.MeOrigBatchNumber,
                                MeOverflowStbFile = chkAud.MeOverflowStbFile,
                                MeOverflowStbVersion = chkAud.MeOverflowStbVersion,
                                MePath = chkAud.MePath,
                                MeRefundChecksOverflowStbFile = chkAud.MeRefundChecksOverflowStbFile,
                                MeRefundChecksOverflowStbVersion = chkAud.MeRefundChecksOverflowStbVersion,
                                MeRefundChecksStbFile = chkAud.MeRefundChecksStbFile,
                                MeRefundChecksStbVersion = chkAud.MeRefundChecksStbVersion,
                                MeSeqNumber = chkAud.MeSeqNumber,
                                MeUserId1 = chkAud.MeUserId1,
                                MeUserId2 = chkAud.MeUserId2,
                                PaymentNumber = chkAud.PaymentNumber,
                                QueueId = chkAud.QueueId,
                                Time = chkAud.Time,
                                UserId = chkAud.UserId
                            });
                            // Move the batch field info
                            var genInfoTable = ObjectHelpers.GetClassTableName<MeCheckAuditGenInfo>();
                            var genInfoColumns = string.Join(",", new[]
                            {
                                genInfoQueue,
                                ObjectHelpers.GetClassColumnName<MeCheckAuditGenInfo>(nameof(MeCheckAuditGenInfo.CategoryName)),
                                ObjectHelpers.GetClassColumnName<MeCheckAuditGenInfo>(nameof(MeCheckAuditGenInfo.Date)),
                                ObjectHelpers.GetClassColumnName<MeCheckAuditGenInfo>(nameof(MeCheckAuditGenInfo.FieldValue)),
                                ObjectHelpers.GetClassColumnName<MeCheckAuditGenInfo>(nameof(MeCheckAuditGenInfo.MeFieldName)),
                                ObjectHelpers.GetClassColumnName<MeCheckAuditGenInfo>(nameof(MeCheckAuditGenInfo.MeSeqNumber)),
                                ObjectHelpers.GetClassColumnName<MeCheckAuditGenInfo>(nameof(MeCheckAuditGenInfo.SequenceNumber)),
                                ObjectHelpers.GetClassColumnName<MeCheckAuditGenInfo>(nameof(MeCheckAuditGenInfo.UserId)),
                            }.Select(s => "[" + s + "]"));
                            // Copies, rather than moves, the source batch's general info rows into
                            // the new batch with the new checkbook, because other payments may
                            // still use them in the source batch.
                            var genInfoQuery = " INSERT INTO " + genInfoTable + " ([" + genInfoBatch + "],[" + genInfoCheckbook + "]," + genInfoColumns + ")  SELECT @ToBatchNumber, @CheckbookId, " + genInfoColumns + "  FROM " + genInfoTable +
                                "  WHERE [" + genInfoBatch + "] = @FromBatchNumber \tAND [" + genInfoQueue + "] = @QueueType ";
                            companyDb.Database.ExecuteSqlCommand(genInfoQuery, fBatch, tBatch, queueTypeVal, chkbookId);
                        }
                        else
                        {
                            // An existing destination record absorbs the moved amount and one more
                            // check.
                            newChkAud.CheckAmount += chkAudHdr.CheckAmount;
                            newChkAud.CheckCount++;
                            // When the destination record's checkbook differs from the chosen one,
                            // the record and every general info row of the destination batch in
                            // this queue are switched to it.
                            if (newChkAud.CheckbookId != (string)chkbookId.Value)
                            {
                                // The checkbook is different, so we have to change all the general info fields for the batch
                                newChkAud.CheckbookId = batch?.CheckbookId ?? chkAud.CheckbookId;
                                var genInfoTable = ObjectHelpers.GetClassTableName<MeCheckAuditGenInfo>();
                                var genInfoQuery = " UPDATE " + genInfoTable + "  SET [" + genInfoCheckbook + "] = @CheckbookId  WHERE [" + genInfoBatch + "] = @ToBatchNumber \tAND [" + genInfoQueue + "] = @QueueType ";
                                companyDb.Database.ExecuteSqlCommand(genInfoQuery, tBatch, queueTypeVal, chkbookId);
                            }
                        }
                        // Save the attachment to allow for cascading (just incase)
                        companyDb.SaveChanges();
                        // Move the check audit records
                        var docNumberCol = ObjectHelpers.GetClassColumnName<MeCheckAuditHdr>(nameof(MeCheckAuditHdr.DocumentNumber));
                        var docNumberSqlParam = new SqlParameter("DocumentNumber", chkAudHdr.DocumentNumber);
                        // Rows in these three tables are moved by batch and document number only,
                        // so every matching row, whatever its queue or user, gets the new batch
                        // and checkbook.
                        var tables = new List<string>
                        {
                            ObjectHelpers.GetClassTableName<MeCheckAuditHdr>(),
                            ObjectHelpers.GetClassTableName<MeCheckAuditDetail>(),
                            ObjectHelpers.GetClassTableName<MeCheckAuditCurrencyDetail>()
                        };
                        foreach (var t in tables)
                        {
                            // Table and column names are put into the SQL text directly; the
                            // values are passed as parameters.
                            var query = " UPDATE [" + t + "]  SET [" + genInfoBatch + "] = @ToBatchNumber, \t[" + genInfoCheckbook + "] = @CheckbookId WHERE [" + genInfoBatch + "] = @FromBatchNumber \tAND [" + docNumberCol + "] = @DocumentNumber";
                            companyDb.Database.ExecuteSqlCommand(query, fBatch, tBatch, chkbookId, docNumberSqlParam);
                        }
                        // Closing inside the try leaves the finally block to dispose the
                        // connection; the outer using then disposes it again.
                        connection.Close();
                    }
                    catch (Exception)
                    {
                        // The connection is closed before the exception is rethrown, so the caller
                        // sees the original error. Changes already saved by the earlier
                        // SaveChanges calls stay saved.
                        if (connection.State == ConnectionState.Open)
                        {
                            connection.Close();
                        }
                        throw;
                    }
                    finally
                    {
                        connection.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Rename the batch number in the check audit log
        /// </summary>
        /// <param name="connectionString">The SQL Server connection string</param>
        /// <param name="fromBatchNumber">The batch number to be moved</param>
        /// <param name="toBatchNumber">The batch number to move to</param>
        public static void RenameBatch(string connectionString, string fromBatchNumber, string toBatchNumber)
        {
            // Renames a batch number across all five audit tables in one transaction. Every row
            // carrying the old number changes, whatever its queue, checkbook or user. The batch
            // column name is taken from MeCheckAudit's mapping.
            var chkAudBatch = ObjectHelpers.GetClassColumnName<MeCheckAudit>(nameof(MeCheckAudit.BatchNumber));
            var connection = ConnectionFactory.GetConnection(connectionString);
            using (var cmd = new SqlCommand("", connection))
            {
                // Setup the command for later use
                cmd.Parameters.Add(new SqlParameter("FromBatchNumber", fromBatchNumber));
                cmd.Parameters.Add(new SqlParameter("ToBatchNumber", toBatchNumber));
                // The batch record is updated first and then the per-check tables; because the
                // whole loop runs in one transaction, the order has no visible effect.
                var tables = new List<string>
                {
                    ObjectHelpers.GetClassTableName<MeCheckAudit>(),
                    ObjectHelpers.GetClassTableName<MeCheckAuditHdr>(),
                    ObjectHelpers.GetClassTableName<MeCheckAuditGenInfo>(),
                    ObjectHelpers.GetClassTableName<MeCheckAuditDetail>(),
                    ObjectHelpers.GetClassTableName<MeCheckAuditCurrencyDetail>()
                };

                SqlTransaction transaction = null;
                try
                {
                    if (connection.State != ConnectionState.Open)
                        connection.Open();
                    // The command and its two parameters are created once and reused for each
                    // table, with only the text changing, inside this single transaction.
                    transaction = connection.BeginTransaction();
                    cmd.Transaction = transaction;

                    foreach (var t in tables)
                    {
                        // The batch column name comes from MeCheckAudit and is reused for every
                        // table, so all five tables must use the same column name.
                        cmd.CommandText = @" UPDATE [" + t + @"] SET [" + chkAudBatch + @"] = @ToBatchNumber WHERE [" + chkAudBatch + @"] = @FromBatchNumber ";
                        cmd.ExecuteNonQuery();
                    }

                    // Commit the transaction
                    transaction.Commit();
                    connection.Close();
                }
                catch (Exception)
                {
                    if (connection.State == ConnectionState.Open)
                    {
                        // Rollback happens only while the connection is still open. An error from
                        // the open itself leaves transaction null and nothing to roll back.
                        if (transaction != null)
                            transaction.Rollback();
                        connection.Close();
                    }
                    throw;
                }
                connection.Dispose();
            }
        }

        /// <summary>
        /// Read the audit log from the database
        /// </summary>
        /// <param name="checkBookId">Checkbook to process</param>
        /// <param name="batchNumber">Batch number to process</param>
        /// <param name="userId">The user ID (when null latest record is read)</param>
        ///<param name="documentNumber">The document number (when null all documents read)</param>
        public void ReadAuditDetail(string checkBookId, string batchNumber, string userId = null, string documentNumber = null)
        {
            // Loads a logged batch back into this instance, looking in the history tables first
            // and then in the live ones. userId null matches any user, and documentNumber null
            // matches every document. When nothing is found, CheckAudit is set to null and the
            // earlier lists are left as they were.
            DocumentState docState = DocumentState.Historical;
            using (var companyDb = new CompanyModel(this.Connection))
            {
                // History rows are converted to the live entity type, so the rest of the class,
                // and PrintLogToPdf in particular, works with one set of types.
                CheckAudit = (MeCheckAudit)companyDb.MeCheckAuditHist
                    .Where(ca => ca.QueueId == this.QueueType && ca.CheckbookId == checkBookId && ca.BatchNumber == batchNumber && (ca.UserId == userId || userId == null))
                    .FirstOrDefault();

                // The starting Historical value is always overwritten: Open when the batch record
                // comes from the live table, Posted when it comes from history.
                if (CheckAudit == null)
                {
                    CheckAudit = companyDb.MeCheckAudit
                        .Where(ca => ca.QueueId == this.QueueType && ca.CheckbookId == checkBookId && ca.BatchNumber == batchNumber && (ca.UserId == userId || userId == null))
                        .FirstOrDefault();
                    docState = DocumentState.Open;
                }
                else
                    docState = DocumentState.Posted;

                // An unmatched batch leaves CheckAudit null, which makes PrintLogToPdf fail with
                // "Data not loaded for printing".
                if (CheckAudit == null)
                    return;

                // ToList runs the query before the Select, so the conversion from history types
                // runs in memory rather than being sent to the database. Currency details are not
                // reloaded in either branch.
                if (docState == DocumentState.Posted)
                {
                    // Move the place where we get the information from (change the data from the entities)
                    this.BatchGeneralInfoFields = companyDb.MeCheckAuditGenInfoHist
                        .Where(gi => gi.QueueId == this.QueueType && gi.CheckbookId == checkBookId && gi.BatchNumber == batchNumber && (gi.UserId == userId || userId == null))
                        .ToList()
                        .Select(f => (MeCheckAuditGenInfo)f).ToList();

                    this.CheckAuditHeaders = companyDb.MeCheckAuditHdrHist
                        .Where(cah => cah.QueueId == this.QueueType && cah.CheckbookId == checkBookId && cah.BatchNumber == batchNumber && (cah.UserId == userId || userId == null) && (cah.DocumentNumber == documentNumber || documentNumber == null))
                        .ToList()
                        .Select(f => (MeCheckAuditHdr)f).ToList();

                    this.CheckAuditDetails = companyDb.MeCheckAuditDetailHist
                        .Where(cad => cad.QueueId == this.QueueType && cad.CheckbookId == checkBookId && cad.BatchNumber == batchNumber && (cad.UserId == userId || userId == null) && (cad.DocumentNumber == documentNumber || documentNumber == null))
                        .ToList()
                        .Select(f => (MeCheckAuditDetail)f).ToList();
                    
                }
                else
                {
                    // Live rows are used as they are. The document filter applies to headers and
                    // details, while general info stays batch-wide.
                    this.BatchGeneralInfoFields = companyDb.MeCheckAuditGenInfo
                        .Where(gi => gi.QueueId == this.QueueType && gi.CheckbookId == checkBookId && gi.BatchNumber == batchNumber && (gi.UserId == userId || userId == null))
                        .ToList();

                    this.CheckAuditHeaders = companyDb.MeCheckAuditHdr
                        .Where(cah => cah.QueueId == this.QueueType && cah.CheckbookId == checkBookId && cah.BatchNumber == batchNumber && (cah.UserId == userId || userId == null) && (cah.DocumentNumber == documentNumber || documentNumber == null))
                        .ToList();
                    this.CheckAuditDetails = companyDb.MeCheckAuditDetail
                        .Where(cad => cad.QueueId == this.QueueType && cad.CheckbookId == checkBookId && cad.BatchNumber == batchNumber && (cad.UserId == userId || userId == null) && (cad.DocumentNumber == documentNumber || documentNumber == null))
                        .ToList();
                }
            }
        }

        /// <summary>
        /// Builds the PDF folder and file name for one payables document from up to six configured
        /// components. Components are read in pairs by index: folder parts join with a leading
        /// backslash and file parts with an underscore. Returns false only when the document is
        /// missing; an unrecognised component throws NotImplementedException to the caller.
        /// </summary>
        public bool GetPdfFileName(Zalvario.Purchasing.DocumentType documentType, string voucherNumber, out string folderName, out string fileName)
        {
            folderName = string.Empty;
            fileName = string.Empty;

            // The document is looked up by type and voucher number; PrintLogToPdf passes Payment
            // and the header's payment number.
            PmDocument doc = PmDocument.Get(this.Connection, documentType, voucherNumber);
            if (doc == null)
                return false;

            // Indexes 1 to 6 are read; a blank component at any index is skipped without ending
            // the loop.
            for (int i = 1; i < 7; i++)
            {

                var folderPart = this.GlobalSetup.MeFolderComponents(i);
                if (!folderPart.IsNullOrWhiteSpace())
                {
                    // Folder parts accept "Chequebook ID" or "Checkbook ID". Dates use the
                    // yyyy-MM-dd format, and Company ID is the company database name.
                    switch (folderPart)
                    {
                        case "Batch Number":
                            folderName += "\\" + doc.BatchNumber;
                            break;
                        case "Chequebook ID":
                        case "Checkbook ID":
                            folderName += "\\" + doc.CheckbookId;
                            break;
                        case "Check Number":
                            folderName += "\\" + doc.DocumentNumber;
                            break;
                        case "Company ID":
                            folderName += "\\" + this.CompanyConfiguration.DatabaseName;
                            break;
                        case "Date":
                            folderName += "\\" + doc.DocumentDate.ToString("yyyy-MM-dd");
                            break;
                        case "Vendor ID or Employee ID":
                            folderName += "\\" + doc.VendorId;
                            break;
                        default:
                            throw new NotImplementedException("Field '" + folderPart + "' is not implemented for PDF folder name");
                    }
                }

                var fNamePart = this.GlobalSetup.MeNameComponents(i);
                if (!fNamePart.IsNullOrWhiteSpace())
                {
                    // The file name switch accepts "ChequebookId" (no space) or "Checkbook ID".
                    // With components Batch Number "WEEK 1" and Checkbook ID "MAIN", the raw name
                    // "_WEEK 1_MAIN" becomes "WEEK1_MAIN" after trimming.
                    switch (fNamePart)
                    {
                        case "Batch Number":
                            fileName += "_" + doc.BatchNumber;
                            break;
                        case "ChequebookId":
                        case "Checkbook ID":
                            fileName += "_" + doc.CheckbookId;
                            break;
                        case "Check Number":
                            fileName += "_" + doc.DocumentNumber;
                            break;
                        case "Company ID":
                            fileName += "_" + this.CompanyConfiguration.DatabaseName;
                            break;
                        case "Date":
                            fileName += "_" + doc.DocumentDate.ToString("yyyy-MM-dd");
                            break;
                        case "Vendor ID or Employee ID":
                            fileName += "_" + doc.VendorId;
                            break;
                        default:
                            throw new NotImplementedException("Field '" + fNamePart + "' is not implemented for PDF file name");
                    }
                }
            }
            // Trim any extra underscore and spaces
            fileName = fileName.TrimStart('_').Replace(" ", string.Empty);
            // Spaces are removed from the folder too, but its leading backslash is kept because
            // PrintLogToPdf appends the folder directly to the base path.
            folderName = folderName.Replace(" ", string.Empty);
            return true;
        }

        /// <summary>
        /// Archiving requires the global check-audit switch, and the queue must be one of the eight
        /// payables, payroll or CDN queues listed; every other queue returns false.
        /// </summary>
        public bool NeedToSaveArchive()
        {
            if (!GlobalSetup.EnableCheckAudit)
                return false;
            switch (QueueType)
            {
                case QueueType.PmBatch:
                case QueueType.PmTransaction:
                case QueueType.PmRemittance:
                case QueueType.PmReprint:
                case QueueType.PmMiscellaneous:
                case QueueType.UprPrint:
                case QueueType.UprReprint:
                case QueueType.CdnBatch:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Moves one logged batch for this queue, checkbook and queue user from the live audit
        /// tables into the history tables, under a new history index. Every add and remove is saved
        /// in one transaction. It returns false when no live batch record exists or when anything
        /// fails; in the failure case the message is set.
        /// </summary>
        public bool MoveToHistory(string checkbookId, string batchNumber, string paymentNumber, string documentNumber, out string exceptionMessage)
        {
            exceptionMessage = string.Empty;
            MeCheckAudit checkAudit;
            List<MeCheckAuditCurrencyDetail> checkAuditCurrencyDetails;
            List<MeCheckAuditHdr> checkHeader;
            List<MeCheckAuditGenInfo> checkGeneralInfo;
            List<MeCheckAuditDetail> checkAuditDetail;
            // Queues with a fixed queue user always use it, and only the others fall back to
            // ApplicationUserId. The live rows must therefore have been written under the same
            // user.
            string userId = GetQueueUser(this.QueueType) ?? this.ApplicationUserId;
            bool isReprint = false;

            // A reprint is a payment that already has a history row for this checkbook in this
            // queue. The MISCELLANEOUS batch is never treated as a reprint.
            if (batchNumber != "MISCELLANEOUS")
            {
                isReprint = IsReprint(checkbookId, paymentNumber);
            }
            else
            {
                paymentNumber = "Miscellaneous Check";
            }

            using (var companyDb = new CompanyModel(this.Connection))
            {
                try
                {
                    //Find the database entries if none are found then exit as the SP has already moved to the audit logs.
                    checkAudit = companyDb.MeCheckAudit.Where(ca => ca.QueueId == this.QueueType && ca.CheckbookId == checkbookId && ca.BatchNumber == batchNumber && ca.UserId == userId).FirstOrDefault();
                    if (checkAudit == null)
                        return false;

                    // The batch record's sequence number limits which currency, general info and
                    // detail rows are moved; headers are not filtered by it.
                    int sequenceNumber = checkAudit.MeSeqNumber;

                    //Find the next index to use.
                    int nextIndex = GetNextHistoryIndex(checkbookId, batchNumber, userId);

                    //log audit entry and delete from live database.
                    companyDb.MeCheckAuditHist.Add(((MeCheckAuditHist)checkAudit).DoFirst(ca =>
                    {
                        // Every row moved in this call gets the same history index, which keeps
                        // the batch record and its child rows grouped across repeated postings of
                        // the same batch.
                        ca.IndexLong = nextIndex;
                        ca.PostedDate = DateTime.Today;
                        ca.PostedUserId = this.ApplicationUserId;
                    }));
                    // Removals are only tracked here and reach the database at the single
                    // SaveChanges inside the transaction below.
                    companyDb.MeCheckAudit.Remove(checkAudit);

                    // Audit the currency details
                    checkAuditCurrencyDetails = companyDb.MeCheckAuditCurrencyDetail
                        .Where(cd => cd.QueueId == this.QueueType && cd.BatchNumber == batchNumber && cd.CheckbookId == checkbookId && (cd.DocumentNumber == documentNumber || documentNumber == null) && cd.UserId == userId && cd.MeSeqNumber == sequenceNumber)
                        .ToList();
                    // Currency details are narrowed by document number when one is given,
                    // otherwise all documents are taken. Their batch and checkbook filters match
                    // the batch record.
                    companyDb.MeCheckAuditCurrencyDetailHist.AddRange(checkAuditCurrencyDetails.Select(cd => ((MeCheckAuditCurrencyDetailHist)cd).DoFirst(d =>
                    {
                        d.IndexLong = nextIndex;
                    })));
                    // For the TRXCHECK batch, the header query below also matches document and
                    // payment number (null matches all); for any other batch it takes every header
                    // of the batch for this user.
                    companyDb.MeCheckAuditCurrencyDetail.RemoveRange(checkAuditCurrencyDetails);

                    // Audit the header details
                    if (batchNumber == "TRXCHECK")
                        checkHeader = companyDb.MeCheckAuditHdr
                            .Where(cah => cah.QueueId == this.QueueType && cah.BatchNumber == batchNumber && cah.CheckbookId == checkbookId && (cah.DocumentNumber == documentNumber || documentNumber == null) && (cah.PaymentNumber == paymentNumber || paymentNumber == null) && cah.UserId == userId)
                            .ToList();
                    else
                        checkHeader = companyDb.MeCheckAuditHdr
                            .Where(cah => cah.QueueId == this.QueueType && cah.BatchNumber == batchNumber && cah.CheckbookId == checkbookId && cah.UserId == userId)
                            .ToList();

                    // As this may be a reprint, update the amount to 0
                    companyDb.MeCheckAuditHdrHist.AddRange(checkHeader.Select(cah => ((MeCheckAuditHdrHist)cah).DoFirst(d =>
                    {
                        d.IndexLong = nextIndex;
                        // Reprinted checks are stored in history with a zero amount, so history
                        // totals do not count the same payment twice.
                        if (isReprint)
                            d.CheckAmount = 0;
                    })));
                    // Headers leave the live table once copied, whichever filter chose them.
                    companyDb.MeCheckAuditHdr.RemoveRange(checkHeader);
                    
                    // Audit the generic info
                    checkGeneralInfo = companyDb.MeCheckAuditGenInfo
                        .Where(gi => gi.BatchNumber == batchNumber && gi.CheckbookId == checkbookId && gi.QueueId == this.QueueType && gi.UserId == userId && gi.MeSeqNumber == sequenceNumber)
                        .ToList();
                    // General info is batch-wide and is moved in full for the batch, checkbook,
                    // queue, user and sequence number.
                    companyDb.MeCheckAuditGenInfoHist.AddRange(
                        checkGeneralInfo.Select(gi => ((MeCheckAuditGenInfoHist)gi).DoFirst(d =>
                        {
                            d.IndexLong = nextIndex;
                        })));
                    companyDb.MeCheckAuditGenInfo.RemoveRange(checkGeneralInfo);
                    
                    // Audit the check level info
                    checkAuditDetail = companyDb.MeCheckAuditDetail
                        .Where(cad => cad.QueueId == this.QueueType && cad.BatchNumber == batchNumber && cad.CheckbookId == checkbookId && cad.UserId == userId && cad.MeSeqNumber == sequenceNumber)
                        .ToList();
                    // Details are filtered by batch and sequence number but not by document
                    // number, so every check's detail rows in the batch move together.
                    companyDb.MeCheckAuditDetailHist.AddRange(checkAuditDetail.Select(cad => ((MeCheckAuditDetailHist)cad).DoFirst(d =>
                    {
                        d.IndexLong = nextIndex;
                    })));
                    companyDb.MeCheckAuditDetail.RemoveRange(checkAuditDetail);

                    // One save inside an explicit transaction, so either all history rows are
                    // added and all live rows removed, or none of them.
                    using (var tran = companyDb.Database.BeginTransaction())
                    {
                        try
                        {
                            companyDb.SaveChanges();
                            tran.Commit();
                        }
                        catch (Exception)
                        {
                            tran.Rollback();
                            throw;
                        }
                    }
                }
                catch (Exception ex)
                {
                    exceptionMessage = ex.GetMessageRecursively();
                    return false;
                }
            }
            
            return true;
        }

        /// <summary>
        /// Reads the index of the newest history batch record, ordered by DexRowID, for this queue,
        /// checkbook, batch and user. It returns that index plus one.
        /// </summary>
        private int GetNextHistoryIndex(string checkbookId, string batchNumber, string userId)
        {
            using (var companyDb = new CompanyModel(Connection))
            {
                var lastIndex = companyDb.MeCheckAuditHist.Where(cah => cah.QueueId == QueueType && cah.CheckbookId == checkbookId && cah.BatchNumber == batchNumber && cah.UserId == userId)
                                                          .OrderByDescending(cah => cah.DexRowID)
                                                          .Select(cah => cah.IndexLong).FirstOrDefault();
                // With no history yet, the query gives 0 and the first index is 1; after a batch
                // stored at index 3 the next is 4.
                return lastIndex + 1;
            }
        }

        /// <summary>
        /// True when any history batch record in this queue has the same checkbook and payment
        /// number. A blank payment number is never a reprint.
        /// </summary>
        private bool IsReprint(string checkbookId, string paymentNumber)
        {
            if (paymentNumber.IsNullOrWhiteSpace())
                return false;
            using (var db = new CompanyModel(this.Connection))
            {
                if (db.MeCheckAuditHist.Where(cah => cah.QueueId == this.QueueType && cah.CheckbookId == checkbookId && cah.PaymentNumber == paymentNumber).Count() > 0)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Fixed user names under which these queues write their live audit rows. Other queues
        /// return null, so the caller uses the application user.
        /// </summary>
        private static string GetQueueUser(QueueType queueType)
        {
            switch (queueType)
            {
                case QueueType.PmBatch:
                    return "PMBATCH";
                case QueueType.PmRemittance:
                    return "PMREMITTANCE";
                case QueueType.PmReprint:
                    return "PMREPRINT";
                case QueueType.UprReprint:
                    return "UPRREPRINT";
                case QueueType.CdnBatch:
                    return "CDNPAYROLL";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Creates the engine if needed and initialises it. The same instance is then reused by
        /// LoadAuditDetail and PrintLogToPdf, so calling this first applies the trace settings to
        /// their work.
        /// </summary>
        public bool InitializePrintEngine(string traceFileName, string traceLevel, string automatedTesting, bool includeProcessId)
        {
            return (PrintEngine ?? (PrintEngine = new MekMain())).Initialize(traceFileName, traceLevel, automatedTesting, includeProcessId);
        }

        /// <summary>
        /// Replays the loaded audit log through the print engine. It sends the general info once,
        /// then for each header begins a check, sends its detail values in sequence order and
        /// writes a PDF copy. It needs CheckAudit and the lists filled by LoadAuditDetail or
        /// ReadAuditDetail. It returns the queue result only if at least one copy was written;
        /// errors come back through exceptionMessage with false.
        /// </summary>
        public bool PrintLogToPdf(out string exceptionMessage)
        {
            exceptionMessage = string.Empty;
            try
            {
                // CheckAudit is the only loaded state checked; the general info and header lists
                // are used without a null check.
                if (this.CheckAudit == null)
                    throw new ArgumentException("Data not loaded for printing");

                if (PrintEngine == null)
                    PrintEngine = new MekMain();

                // Credentials are sent again before printing because the engine reads the stub
                // attachments from the databases.
                PrintEngine.SetCredentials(this.SystemDatabaseName, this.DatabaseName, this.ServerName, this.UserId, this.Password);

                // Load the previously saved general and detail information
                // Store a value to see when the category changes
                string fieldCategory = string.Empty;
                // A category is announced only when it changes, so rows must stay sorted by
                // sequence number for fields of one category to arrive together.
                foreach (var gi in BatchGeneralInfoFields.OrderBy(f => f.SequenceNumber))
                {
                    if (gi.CategoryName != fieldCategory)
                    {
                        fieldCategory = gi.CategoryName;
                        PrintEngine.SendCategory(fieldCategory);
                    }
                    // Stored dates go out as separate month, day and year strings without padding.
                    // Every other value, including "BLANK", goes out as plain text.
                    if (gi.FieldValue == "USINGDATEFIELD")
                        PrintEngine.SendFieldDateValue(gi.MeFieldName, gi.Date.Month.ToString(), gi.Date.Day.ToString(), gi.Date.Year.ToString());
                    else
                        PrintEngine.SendFieldValue(gi.MeFieldName, gi.FieldValue);
                }

                // Amount formatting comes from the company's multi-currency setup, not from the
                // per-check currency detail rows. If the setup is missing, no format is sent.
                var csSetup = MultiCurrencySetup.Get(this.Connection);
                bool anyCopyPrinted = false;
                // GetDirectoryName removes the last path segment, so a base folder
                // "D:\Checks\Pdf\" yields "D:\Checks\Pdf", and the built folder such as
                // "\WEEK1\MAIN" is appended to that.
                var companyPath = Path.GetDirectoryName(this.GlobalSetup.PdfBaseFolder);
                bool isCurrencyPrinted = false;

                using (var companyDb = new CompanyModel(this.Connection))
                {
                    // For each document printed (custom values per document must exist for printing)
                    var stubDef = companyDb.MeCheckStubSetups.Where(ss => ss.CheckbookId == this.CheckAudit.CheckbookId && ss.MeCheckbookSeries=="PUR").FirstOrDefault();
                    // The stub setup for the "PUR" series of the log's checkbook supplies only the
                    // non-negotiable word, and an empty word is used when no setup exists. Headers
                    // are printed in list order.
                    foreach (var header in CheckAuditHeaders)
                    {
                        // The queue ID and CheckId must match the values the engine used when the
                        // check was logged so that the stub fields line up.
                        PrintEngine.BeginCheck((int)this.CheckAudit.QueueId, header.CheckId);

                        // The amount format is sent once, before the first check only. Each
                        // placement flag is passed as true when its setup value is 0.
                        if (!isCurrencyPrinted && csSetup != null)
                        {
                            PrintEngine.SendAmountFormat(
                                csSetup.CurrencySetup.CurrencySymbol,
                                csSetup.CurrencySetup.CurrencySymbolPlacement == 0,
                                csSetup.CurrencySetup.IncludeSpace,
                                (int)csSetup.CurrencySetup.DecimalPlacesCurrency.GetDecimalPlacesCurrencyValue(),
                                csSetup.CurrencySetup.DecimalSymbol.GetDecimalSymbolValue(),
                                csSetup.CurrencySetup.ThousandsSymbol.GetThousandsSymbolValue(),
                                csSetup.CurrencySetup.NegativeSymbol.GetNegativeSymbolValue(),
                                csSetup.CurrencySetup.NegativeSymbolPlacement == 0,
                                csSetup.CurrencySetup.NegativeSymbolAmountPlacement == 0
                                );
                        }

                        isCurrencyPrinted = true;

                        // Start with an empty document
                        fieldCategory = string.Empty;

                        // Only this check's details are sent, and the category tracker was reset
                        // just before, so the first category is always announced for each check.
                        foreach (var cad in CheckAuditDetails.Where(cad => cad.CheckId == header.CheckId).OrderBy(d => d.SequenceNumber))
                        {
                            if (cad.CategoryName != fieldCategory)
                            {
                                fieldCategory = cad.CategoryName;
                                PrintEngine.SendCategory(fieldCategory);
                            }
                            if (cad.FieldValue == "USINGDATEFIELD")
                                PrintEngine.SendFieldDateValue(cad.MeFieldName, cad.Date.Month.ToString(), cad.Date.Day.ToString(), cad.Date.Year.ToString());
                            else
                                PrintEngine.SendFieldValue(cad.MeFieldName, cad.FieldValue);
                        }
                        // Save the check 
                        if (this.GetPdfFileName(Zalvario.Purchasing.DocumentType.Payment, header.PaymentNumber, out string folder, out string fileName))
                        {
                            // The folder is created when missing. The file name comes from the
                            // payment document, not from the audit rows, so a payment that can no
                            // longer be found stops printing with an error.
                            var fullPath = companyPath + folder;
                            if (!Directory.Exists(fullPath))
                                Directory.CreateDirectory(fullPath);

                            // Use the stub directly if it is file based (helps with formatting as well as coping with input trays)
                            if (PrintEngine.PrintCopyToPDF((int)this.CheckAudit.QueueId, header.CheckId, "PAYABLES", fullPath, fileName, this.CheckAudit.MeAttachmentIds_1, this.CheckAudit.MeAttachmentIds_2, stubDef?.MeNonNegotiableWord ?? string.Empty))
                            {
                                // Only a successful copy counts. If no check produced a copy, the
                                // queue is never flushed and the method returns false.
                                anyCopyPrinted = true;
                            }

                        }
                        else
                            throw new Exception("Could not get file name for payment");
                    }
                    // PrintQueue's result becomes the method's result once at least one copy was
                    // written.
                    if (anyCopyPrinted)
                        return PrintEngine.PrintQueue((int)this.CheckAudit.QueueId);
                    return false;

                }
            }
            catch (Exception ex)
            {
                exceptionMessage = ex.GetMessageRecursively();
                return false;
            }
        }

        #endregion

        #region IDispose

        /// <summary>
        /// Releases both database connections. The system connection was opened in the constructor
        /// and stays open until this call.
        /// </summary>
        public void Dispose()
        {
            Connection?.Dispose();
            SystemConnection?.Dispose();
        }

        #endregion
    }
}
