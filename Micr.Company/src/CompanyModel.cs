/*
 * Maps the product's check-audit, stub and approval tables in a company database for Entity
 * Framework 6. CompanyModel wraps a caller's SqlConnection. SqlClientConfiguration is attached
 * through the attribute on CompanyModel; it registers the SqlClient provider in code and switches
 * off database initialization. Each audit table has a live type, keyed by queue, batch, user and
 * sequence, and a history twin keyed by an identity row id. Explicit conversion operators move a
 * row between the two shapes through ObjectHelpers.CopyTo, and every decimal amount is mapped as
 * numeric(19,5).
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Data.Entity.SqlServer;
using System.Data.SqlClient;
using Zalvario.Common.Classes.HelperClasses;
using Zalvario.Sys.Enums;

namespace Me.Micr.Company
{
    /// <summary>
    /// The product's tables in a company database, over an open or closed company connection
    /// that the caller keeps.
    /// </summary>
    [DbConfigurationType(typeof(SqlClientConfiguration))]
    public class CompanyModel : DbContext
    {
        /// <summary>
        /// Passing false as contextOwnsConnection means that disposing the model does not dispose
        /// the connection. If the connection is closed, Entity Framework opens it for each
        /// operation and closes it again afterwards.
        /// </summary>
        public CompanyModel(SqlConnection connection) : base(connection, false)
        {
        }

        /// <summary>
        /// Live tables and their _HIST twins come in pairs, and the explicit operators on each
        /// entity convert a row from one to the other.
        /// </summary>
        public DbSet<MeBatchApprovalWf> BatchApprovals { get; set; }
        public DbSet<MeStubFileCache> MeStubFileCache { get; set; }
        public DbSet<MeCheckStubSetup> MeCheckStubSetups { get; set; }
        public DbSet<MeCheckAudit> MeCheckAudit { get; set; }
        public DbSet<MeCheckAuditHist> MeCheckAuditHist { get; set; }
        public DbSet<MeCheckAuditHdr> MeCheckAuditHdr { get; set; }
        public DbSet<MeCheckAuditHdrHist> MeCheckAuditHdrHist { get; set; }
        public DbSet<MeCheckAuditGenInfo> MeCheckAuditGenInfo { get; set; }
        public DbSet<MeCheckAuditGenInfoHist> MeCheckAuditGenInfoHist { get; set; }
        public DbSet<MeCheckAuditDetail> MeCheckAuditDetail { get; set; }
        public DbSet<MeCheckAuditDetailHist> MeCheckAuditDetailHist { get; set; }
        public DbSet<MeCheckAuditCurrencyDetail> MeCheckAuditCurrencyDetail { get; set; }
        public DbSet<MeCheckAuditCurrencyDetailHist> MeCheckAuditCurrencyDetailHist { get; set; }

        /// <summary>
        /// Amounts are numeric(19,5) in the tables, like the host's.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Covers every decimal property, such as CheckAmount. Without it Entity Framework
            // assumes decimal(18,2), so 12.34567 would be sent with two decimal places and lose
            // its last three digits.
            modelBuilder.Properties<decimal>().Configure(p => p.HasPrecision(19, 5));
        }
    }

    /// <summary>
    /// Entity Framework reaches SQL Server through SqlClient, and never creates or checks the
    /// database: the tables are the host's and the product's own.
    /// </summary>
    public class SqlClientConfiguration : DbConfiguration
    {
        public SqlClientConfiguration()
        {
            // Registering the provider factory and services in code means no provider entries are
            // needed in a config file.
            SetProviderFactory("System.Data.SqlClient", SqlClientFactory.Instance);
            SetProviderServices("System.Data.SqlClient", SqlProviderServices.Instance);
            // A null initializer stops Entity Framework from creating the database or checking for
            // a migrations history table on first use. Entity Framework 6 takes one
            // DbConfiguration per application domain, so SystemModel's initializer is switched off
            // here as well.
            SetDatabaseInitializer<CompanyModel>(null);
            SetDatabaseInitializer<Me.Micr.System.SystemModel>(null);
        }
    }

    /// <summary>
    /// The check audit of a batch in a queue: its stubs, totals and users.
    /// </summary>
    [Table("ME_Check_Audit")]
    public class MeCheckAudit
    {
        /// <summary>
        /// The key parts are ranked by Column Order, and DbSet.Find takes the key values in that
        /// order: queue, batch, user, sequence. QueueType is an enum and is stored as its
        /// underlying integer.
        /// </summary>
        [Key]
        [Column("ME_Queue_ID", Order = 0)]
        public QueueType QueueId { get; set; }
        [Key]
        [Column("BACHNUMB", Order = 1)]
        public string BatchNumber { get; set; }
        [Key]
        [Column("USERID", Order = 2)]
        public string UserId { get; set; }
        /// <summary>
        /// An Order without a name leaves the column named after the property, as for every
        /// property that has no Column attribute.
        /// </summary>
        [Key]
        [Column(Order = 3)]
        public int MeSeqNumber { get; set; }
        [Column("CHEKBKID")]
        public string CheckbookId { get; set; }
        public string PaymentNumber { get; set; }
        [Column("DOCNUMBR")]
        public string DocumentNumber { get; set; }
        public string MeOrigBatchNumber { get; set; }
        public string MeBatchCheckbookId { get; set; }
        /// <summary>
        /// CheckCount is a short, so one audit row counts at most 32,767 checks.
        /// </summary>
        public short CheckCount { get; set; }
        public decimal CheckAmount { get; set; }
        /// <summary>
        /// Like every DateTime here, this maps to SQL Server datetime by Entity Framework 6's
        /// default, so a value left at DateTime.MinValue fails on save as out of range.
        /// </summary>
        [Column("CREATDDT")]
        public DateTime CreatedDate { get; set; }
        [Column("CRUSRID")]
        public string CreatedUserId { get; set; }
        public string MePath { get; set; }
        public string MeCheckStbFile { get; set; }
        public short MeCheckStbVersion { get; set; }
        public string MeOverflowStbFile { get; set; }
        public short MeOverflowStbVersion { get; set; }
        public string MeRefundChecksStbFile { get; set; }
        public short MeRefundChecksStbVersion { get; set; }
        public string MeRefundChecksOverflowStbFile { get; set; }
        public short MeRefundChecksOverflowStbVersion { get; set; }
        public string MeCopyStbFile { get; set; }
        public short MeCopyStbVersion { get; set; }
        public string MeCopyOverflowStbFile { get; set; }
        public short MeCopyOverflowStbVersion { get; set; }
        [Column("GLPOSTDT")]
        public DateTime BatchDate { get; set; }
        [Column("TIME1")]
        public DateTime Time { get; set; }
        public string MeUserId1 { get; set; }
        public string MeUserId2 { get; set; }
        [Column("CURNCYID")]
        public string CurrencyId { get; set; }
        [Column("CURRNIDX")]
        public short CurrencyIndex { get; set; }
        /// <summary>
        /// The six attachment slots are separate columns, and the MeAttachmentIds method reaches
        /// them by building the property name.
        /// </summary>
        public string MeAttachmentIds_1 { get; set; }
        public string MeAttachmentIds_2 { get; set; }
        public string MeAttachmentIds_3 { get; set; }
        public string MeAttachmentIds_4 { get; set; }
        public string MeAttachmentIds_5 { get; set; }
        public string MeAttachmentIds_6 { get; set; }

        /// <summary>
        /// Sets the stub attachment of slot 1 to 6: check, overflow, copy, copy overflow, refund,
        /// refund overflow.
        /// </summary>
        public void MeAttachmentIds(int slot, string attachmentId)
        {
            // Reflection finds the property by name, so slot 3 sets MeAttachmentIds_3. A slot
            // outside 1 to 6 finds no property; GetProperty returns null and the call throws
            // NullReferenceException.
            GetType().GetProperty("MeAttachmentIds_" + slot).SetValue(this, attachmentId);
        }

        /// <summary>
        /// Null converts to null. Otherwise a new history row and this row go to
        /// ObjectHelpers.CopyTo, and its result is returned. DexRowID, IndexLong, PostedDate and
        /// PostedUserId have no counterpart on this type to copy from.
        /// </summary>
        public static explicit operator MeCheckAuditHist(MeCheckAudit row)
        {
            return row == null ? null : ObjectHelpers.CopyTo(row, new MeCheckAuditHist());
        }
    }

    /// <summary>
    /// The check audit of a batch in a queue: its stubs, totals and users. In history.
    /// </summary>
    [Table("ME_Check_Audit_HIST")]
    public class MeCheckAuditHist
    {
        /// <summary>
        /// An identity key: Entity Framework sends no value for it on insert and reads the
        /// generated one back. That is why one live row can be written to history any number of
        /// times.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("DEX_ROW_ID")]
        public int DexRowID { get; set; }
        /// <summary>
        /// QueueId, BatchNumber, UserId and MeSeqNumber keep the live column names but are no
        /// longer a key here.
        /// </summary>
        [Column("ME_Queue_ID")]
        public QueueType QueueId { get; set; }
        [Column("BACHNUMB")]
        public string BatchNumber { get; set; }
        [Column("USERID")]
        public string UserId { get; set; }
        public int MeSeqNumber { get; set; }
        [Column("CHEKBKID")]
        public string CheckbookId { get; set; }
        public string PaymentNumber { get; set; }
        [Column("DOCNUMBR")]
        public string DocumentNumber { get; set; }
        public string MeOrigBatchNumber { get; set; }
        public string MeBatchCheckbookId { get; set; }
        public short CheckCount { get; set; }
        public decimal CheckAmount { get; set; }
        [Column("CREATDDT")]
        public DateTime CreatedDate { get; set; }
        [Column("CRUSRID")]
        public string CreatedUserId { get; set; }
        public string MePath { get; set; }
        public string MeCheckStbFile { get; set; }
        public short MeCheckStbVersion { get; set; }
        public string MeOverflowStbFile { get; set; }
        public short MeOverflowStbVersion { get; set; }
        public string MeRefundChecksStbFile { get; set; }
        public short MeRefundChecksStbVersion { get; set; }
        public string MeRefundChecksOverflowStbFile { get; set; }
        public short MeRefundChecksOverflowStbVersion { get; set; }
        public string MeCopyStbFile { get; set; }
        public short MeCopyStbVersion { get; set; }
        public string MeCopyOverflowStbFile { get; set; }
        public short MeCopyOverflowStbVersion { get; set; }
        [Column("GLPOSTDT")]
        public DateTime BatchDate { get; set; }
        [Column("TIME1")]
        public DateTime Time { get; set; }
        public string MeUserId1 { get; set; }
        public string MeUserId2 { get; set; }
        [Column("CURNCYID")]
        public string CurrencyId { get; set; }
        [Column("CURRNIDX")]
        public short CurrencyIndex { get; set; }
        public string MeAttachmentIds_1 { get; set; }
        public string MeAttachmentIds_2 { get; set; }
        public string MeAttachmentIds_3 { get; set; }
        public string MeAttachmentIds_4 { get; set; }
        public string MeAttachmentIds_5 { get; set; }
        public string MeAttachmentIds_6 { get; set; }
        /// <summary>
        /// These three exist only in history; the live type has nowhere to hold them when
        /// converting back.
        /// </summary>
        public int IndexLong { get; set; }
        [Column("POSTEDDT")]
        public DateTime PostedDate { get; set; }
        [Column("PTDUSRID")]
        public string PostedUserId { get; set; }

        /// <summary>
        /// Same null rule as the forward conversion. A live row's key is whatever queue, batch,
        /// user and sequence values end up on it, so saving it collides with any live row that
        /// already has them.
        /// </summary>
        public static explicit operator MeCheckAudit(MeCheckAuditHist row)
        {
            return row == null ? null : ObjectHelpers.CopyTo(row, new MeCheckAudit());
        }
    }

    /// <summary>
    /// One audited check of a batch.
    /// </summary>
    [Table("ME_Check_Audit_HDR")]
    public class MeCheckAuditHdr
    {
        /// <summary>
        /// Adds CheckId and DocumentNumber to the audit key. For Find the values go queue, batch,
        /// user, sequence, check id, document number.
        /// </summary>
        [Key]
        [Column("ME_Queue_ID", Order = 0)]
        public QueueType QueueId { get; set; }
        [Key]
        [Column("BACHNUMB", Order = 1)]
        public string BatchNumber { get; set; }
        [Key]
        [Column("USERID", Order = 2)]
        public string UserId { get; set; }
        [Key]
        [Column(Order = 3)]
        public int MeSeqNumber { get; set; }
        [Key]
        [Column(Order = 4)]
        public int CheckId { get; set; }
        [Column("CHEKBKID")]
        public string CheckbookId { get; set; }
        public decimal CheckAmount { get; set; }
        public string CheckNumber { get; set; }
        [Column("CURNCYID")]
        public string CurrencyId { get; set; }
        [Column("CURRNIDX")]
        public short CurrencyIndex { get; set; }
        [Column("DOCDATE")]
        public DateTime DocumentDate { get; set; }
        /// <summary>
        /// This key part sits apart from the others; its Order 5 is what makes it the last key
        /// value.
        /// </summary>
        [Key]
        [Column("DOCNUMBR", Order = 5)]
        public string DocumentNumber { get; set; }
        public bool MeRefundCheck { get; set; }
        public short MeVoided { get; set; }
        public string PaymentNumber { get; set; }
        [Column("VENDORID")]
        public string VendorId { get; set; }

        /// <summary>
        /// Same null rule and CopyTo path as the audit conversion; DexRowID and IndexLong exist
        /// only on the history type.
        /// </summary>
        public static explicit operator MeCheckAuditHdrHist(MeCheckAuditHdr row)
        {
            return row == null ? null : ObjectHelpers.CopyTo(row, new MeCheckAuditHdrHist());
        }
    }

    /// <summary>
    /// One audited check of a batch. In history.
    /// </summary>
    [Table("ME_Check_Audit_HDR_HIST")]
    public class MeCheckAuditHdrHist
    {
        /// <summary>
        /// Identity key, as in MeCheckAuditHist, so many history copies of one check can coexist.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("DEX_ROW_ID")]
        public int DexRowID { get; set; }
        [Column("ME_Queue_ID")]
        public QueueType QueueId { get; set; }
        [Column("BACHNUMB")]
        public string BatchNumber { get; set; }
        [Column("USERID")]
        public string UserId { get; set; }
        public int MeSeqNumber { get; set; }
        public int CheckId { get; set; }
        [Column("CHEKBKID")]
        public string CheckbookId { get; set; }
        public decimal CheckAmount { get; set; }
        public string CheckNumber { get; set; }
        [Column("CURNCYID")]
        public string CurrencyId { get; set; }
        [Column("CURRNIDX")]
        public short CurrencyIndex { get; set; }
        [Column("DOCDATE")]
        public DateTime DocumentDate { get; set; }
        [Column("DOCNUMBR")]
        public string DocumentNumber { get; set; }
        public bool MeRefundCheck { get; set; }
        public short MeVoided { get; set; }
        public string PaymentNumber { get; set; }
        [Column("VENDORID")]
        public string VendorId { get; set; }
        public int IndexLong { get; set; }

        /// <summary>
        /// The resulting live row can be saved only once all six of its key values are set.
        /// </summary>
        public static explicit operator MeCheckAuditHdr(MeCheckAuditHdrHist row)
        {
            return row == null ? null : ObjectHelpers.CopyTo(row, new MeCheckAuditHdr());
        }
    }

    /// <summary>
    /// A general information field printed on a batch's checks.
    /// </summary>
    [Table("ME_Check_Audit_GenInfo")]
    public class MeCheckAuditGenInfo
    {
        /// <summary>
        /// Keyed by the audit's four parts plus SEQNUMBR, so each field has its own sequence within
        /// one audit run. There is no CheckId, because the field belongs to the whole batch.
        /// </summary>
        [Key]
        [Column("ME_Queue_ID", Order = 0)]
        public QueueType QueueId { get; set; }
        [Key]
        [Column("BACHNUMB", Order = 1)]
        public string BatchNumber { get; set; }
        [Key]
        [Column("USERID", Order = 2)]
        public string UserId { get; set; }
        [Key]
        [Column(Order = 3)]
        public int MeSeqNumber { get; set; }
        [Key]
        [Column("SEQNUMBR", Order = 4)]
        public int SequenceNumber { get; set; }
        [Column("CHEKBKID")]
        public string CheckbookId { get; set; }
        public string CategoryName { get; set; }
        [Column("DATE1")]
        public DateTime Date { get; set; }
        public string MeFieldName { get; set; }
        public string FieldValue { get; set; }

        /// <summary>
        /// Same null rule and CopyTo path as the other audit conversions.
        /// </summary>
        public static explicit operator MeCheckAuditGenInfoHist(MeCheckAuditGenInfo row)
        {
            return row == null ? null : ObjectHelpers.CopyTo(row, new MeCheckAuditGenInfoHist());
        }
    }

    /// <summary>
    /// A general information field printed on a batch's checks. In history.
    /// </summary>
    [Table("ME_Check_Audit_GenInfo_HIST")]
    public class MeCheckAuditGenInfoHist
    {
        /// <summary>
        /// Identity key; the live key columns below are plain columns in history.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("DEX_ROW_ID")]
        public int DexRowID { get; set; }
        [Column("ME_Queue_ID")]
        public QueueType QueueId { get; set; }
        [Column("BACHNUMB")]
        public string BatchNumber { get; set; }
        [Column("USERID")]
        public string UserId { get; set; }
        public int MeSeqNumber { get; set; }
        [Column("SEQNUMBR")]
        public int SequenceNumber { get; set; }
        [Column("CHEKBKID")]
        public string CheckbookId { get; set; }
        public string CategoryName { get; set; }
        [Column("DATE1")]
        public DateTime Date { get; set; }
        public string MeFieldName { get; set; }
        public string FieldValue { get; set; }
        public int IndexLong { get; set; }

        public static explicit operator MeCheckAuditGenInfo(MeCheckAuditGenInfoHist row)
        {
            return row == null ? null : ObjectHelpers.CopyTo(row, new MeCheckAuditGenInfo());
        }
    }

    /// <summary>
    /// A field printed on one check.
    /// </summary>
    [Table("ME_Check_Audit_Detail")]
    public class MeCheckAuditDetail
    {
        /// <summary>
        /// The per-check field key has seven parts in all: queue, batch, user, sequence, check id,
        /// SEQNUMBR and, last by Order 6, DOCNUMBR.
        /// </summary>
        [Key]
        [Column("ME_Queue_ID", Order = 0)]
        public QueueType QueueId { get; set; }
        [Key]
        [Column("BACHNUMB", Order = 1)]
        public string BatchNumber { get; set; }
        [Key]
        [Column("USERID", Order = 2)]
        public string UserId { get; set; }
        [Key]
        [Column(Order = 3)]
        public int MeSeqNumber { get; set; }
        [Key]
        [Column(Order = 4)]
        public int CheckId { get; set; }
        [Key]
        [Column("SEQNUMBR", Order = 5)]
        public int SequenceNumber { get; set; }
        [Column("CHEKBKID")]
        public string CheckbookId { get; set; }
        public string CategoryName { get; set; }
        [Column("DATE1")]
        public DateTime Date { get; set; }
        [Key]
        [Column("DOCNUMBR", Order = 6)]
        public string DocumentNumber { get; set; }
        public string MeFieldName { get; set; }
        public string FieldValue { get; set; }

        /// <summary>
        /// Same null rule and CopyTo path as the other audit conversions.
        /// </summary>
        public static explicit operator MeCheckAuditDetailHist(MeCheckAuditDetail row)
        {
            return row == null ? null : ObjectHelpers.CopyTo(row, new MeCheckAuditDetailHist());
        }
    }

    /// <summary>
    /// A field printed on one check. In history.
    /// </summary>
    [Table("ME_Check_Audit_Detail_HIST")]
    public class MeCheckAuditDetailHist
    {
        /// <summary>
        /// Identity key, as in the other history tables.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("DEX_ROW_ID")]
        public int DexRowID { get; set; }
        [Column("ME_Queue_ID")]
        public QueueType QueueId { get; set; }
        [Column("BACHNUMB")]
        public string BatchNumber { get; set; }
        [Column("USERID")]
        public string UserId { get; set; }
        public int MeSeqNumber { get; set; }
        public int CheckId { get; set; }
        [Column("SEQNUMBR")]
        public int SequenceNumber { get; set; }
        [Column("CHEKBKID")]
        public string CheckbookId { get; set; }
        public string CategoryName { get; set; }
        [Column("DATE1")]
        public DateTime Date { get; set; }
        [Column("DOCNUMBR")]
        public string DocumentNumber { get; set; }
        public string MeFieldName { get; set; }
        public string FieldValue { get; set; }
        public int IndexLong { get; set; }

        public static explicit operator MeCheckAuditDetail(MeCheckAuditDetailHist row)
        {
            return row == null ? null : ObjectHelpers.CopyTo(row, new MeCheckAuditDetail());
        }
    }

    /// <summary>
    /// The amount format of one check's currency.
    /// </summary>
    [Table("ME_Check_Audit_Currency_Detail")]
    public class MeCheckAuditCurrencyDetail
    {
        /// <summary>
        /// Keyed by queue, batch, user, sequence, SEQNUMBR and DOCNUMBR. CheckId is a plain column
        /// here, so rows are told apart by sequence and document number, not by check.
        /// </summary>
        [Key]
        [Column("ME_Queue_ID", Order = 0)]
        public QueueType QueueId { get; set; }
        [Key]
        [Column("BACHNUMB", Order = 1)]
        public string BatchNumber { get; set; }
        [Key]
        [Column("USERID", Order = 2)]
        public string UserId { get; set; }
        [Key]
        [Column(Order = 3)]
        public int MeSeqNumber { get; set; }
        [Key]
        [Column("SEQNUMBR", Order = 4)]
        public int SequenceNumber { get; set; }
        [Column("CHEKBKID")]
        public string CheckbookId { get; set; }
        public int CheckId { get; set; }
        [Key]
        [Column("DOCNUMBR", Order = 5)]
        public string DocumentNumber { get; set; }
        /// <summary>
        /// These columns describe how an amount is written: symbol, decimal places, separators and
        /// where the currency and negative signs go. The placement flags are bools, so each chooses
        /// one of two positions.
        /// </summary>
        public string CurrencySymbol { get; set; }
        public short DecimalPlacesCurrency { get; set; }
        public bool IncludeSpace { get; set; }
        public bool MeCurrencySymbolPlacement { get; set; }
        public string MeDecimalSymbol { get; set; }
        public string MeNegativeSymbol { get; set; }
        public bool MeNegativeSymbolAmountPlacement { get; set; }
        public bool MeNegativeSymbolPlacement { get; set; }
        public string MeThousandSymbol { get; set; }

        /// <summary>
        /// Same null rule and CopyTo path as the other audit conversions.
        /// </summary>
        public static explicit operator MeCheckAuditCurrencyDetailHist(MeCheckAuditCurrencyDetail row)
        {
            return row == null ? null : ObjectHelpers.CopyTo(row, new MeCheckAuditCurrencyDetailHist());
        }
    }

    /// <summary>
    /// The amount format of one check's currency. In history.
    /// </summary>
    [Table("ME_Check_Audit_Currency_Detail_HIST")]
    public class MeCheckAuditCurrencyDetailHist
    {
        /// <summary>
        /// Identity key, as in the other history tables.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("DEX_ROW_ID")]
        public int DexRowID { get; set; }
        [Column("ME_Queue_ID")]
        public QueueType QueueId { get; set; }
        [Column("BACHNUMB")]
        public string BatchNumber { get; set; }
        [Column("USERID")]
        public string UserId { get; set; }
        public int MeSeqNumber { get; set; }
        [Column("SEQNUMBR")]
        public int SequenceNumber { get; set; }
        [Column("CHEKBKID")]
        public string CheckbookId { get; set; }
        public int CheckId { get; set; }
        [Column("DOCNUMBR")]
        public string DocumentNumber { get; set; }
        public string CurrencySymbol { get; set; }
        public short DecimalPlacesCurrency { get; set; }
        public bool IncludeSpace { get; set; }
        public bool MeCurrencySymbolPlacement { get; set; }
        public string MeDecimalSymbol { get; set; }
        public string MeNegativeSymbol { get; set; }
        public bool MeNegativeSymbolAmountPlacement { get; set; }
        public bool MeNegativeSymbolPlacement { get; set; }
        public string MeThousandSymbol { get; set; }
        public int IndexLong { get; set; }

        public static explicit operator MeCheckAuditCurrencyDetail(MeCheckAuditCurrencyDetailHist row)
        {
            return row == null ? null : ObjectHelpers.CopyTo(row, new MeCheckAuditCurrencyDetail());
        }
    }

    /// <summary>
    /// The users who approved a batch.
    /// </summary>
    [Table("ME_Batch_Approval_WF")]
    public class MeBatchApprovalWf
    {
        /// <summary>
        /// One row per batch source and number, holding up to two approving user IDs.
        /// </summary>
        [Key]
        [Column("BCHSOURC", Order = 0)]
        public string BatchSource { get; set; }
        [Key]
        [Column("BACHNUMB", Order = 1)]
        public string BatchNumber { get; set; }
        public string MeUserId1 { get; set; }
        public string MeUserId2 { get; set; }
    }

    /// <summary>
    /// A version of a stub file in the company's stub cache.
    /// </summary>
    [Table("ME_Stub_File_Cache")]
    public class MeStubFileCache
    {
        /// <summary>
        /// A stub file can be cached in several versions, so file name and version together make
        /// the key. The modified date is kept as a string, not a DateTime.
        /// </summary>
        [Key]
        [Column(Order = 0)]
        public string MeCheckStbFile { get; set; }
        [Key]
        [Column(Order = 1)]
        public short MeCheckStbVersion { get; set; }
        public string MeDateModifiedString { get; set; }
        public string AttachmentId { get; set; }
    }

    /// <summary>
    /// The stubs a checkbook prints for a series.
    /// </summary>
    [Table("ME_Check_Stub_SETP")]
    public class MeCheckStubSetup
    {
        /// <summary>
        /// One stub setup per checkbook and series, naming the stub files for checks, overflow,
        /// copies and refunds along with a free-text non-negotiable word.
        /// </summary>
        [Key]
        [Column("CHEKBKID", Order = 0)]
        public string CheckbookId { get; set; }
        [Key]
        [Column(Order = 1)]
        public string MeCheckbookSeries { get; set; }
        public string MeCheckStbFile { get; set; }
        public string MeOverflowStbFile { get; set; }
        public string MeCheckCopyStb { get; set; }
        public string MeOverflowCopyStb { get; set; }
        public string MeRefundChecksStbFile { get; set; }
        public string MeRefundChecksOverflowStbFile { get; set; }
        public string MeNonNegotiableWord { get; set; }
    }
}
