-- The check audit log's own tables, with only the columns its code uses. The host's tables that it
-- reads (the payables, batch, checkbook, bank, location, account and currency tables, SY00100 and
-- SY01500) are not declared here.

-- In each company database.

create table dbo.ME_Check_Audit (
    ME_Queue_ID int not null,
    BACHNUMB varchar(15) not null,
    USERID varchar(15) not null,
    MeSeqNumber int not null,
    CHEKBKID varchar(15) not null,
    PaymentNumber varchar(255) not null,
    DOCNUMBR varchar(21) not null,
    MeOrigBatchNumber varchar(255) not null,
    MeBatchCheckbookId varchar(255) not null,
    CheckCount smallint not null,
    CheckAmount numeric(19, 5) not null,
    CREATDDT datetime not null,
    CRUSRID varchar(15) not null,
    MePath varchar(255) not null,
    MeCheckStbFile varchar(255) not null,
    MeCheckStbVersion smallint not null,
    MeOverflowStbFile varchar(255) not null,
    MeOverflowStbVersion smallint not null,
    MeRefundChecksStbFile varchar(255) not null,
    MeRefundChecksStbVersion smallint not null,
    MeRefundChecksOverflowStbFile varchar(255) not null,
    MeRefundChecksOverflowStbVersion smallint not null,
    MeCopyStbFile varchar(255) not null,
    MeCopyStbVersion smallint not null,
    MeCopyOverflowStbFile varchar(255) not null,
    MeCopyOverflowStbVersion smallint not null,
    GLPOSTDT datetime not null,
    TIME1 datetime not null,
    MeUserId1 varchar(255) not null,
    MeUserId2 varchar(255) not null,
    CURNCYID varchar(15) not null,
    CURRNIDX smallint not null,
    MeAttachmentIds_1 varchar(255) not null,
    MeAttachmentIds_2 varchar(255) not null,
    MeAttachmentIds_3 varchar(255) not null,
    MeAttachmentIds_4 varchar(255) not null,
    MeAttachmentIds_5 varchar(255) not null,
    MeAttachmentIds_6 varchar(255) not null,
    primary key (ME_Queue_ID, BACHNUMB, USERID, MeSeqNumber)
)

create table dbo.ME_Check_Audit_HIST (
    DEX_ROW_ID int identity not null primary key,
    ME_Queue_ID int not null,
    BACHNUMB varchar(15) not null,
    USERID varchar(15) not null,
    MeSeqNumber int not null,
    CHEKBKID varchar(15) not null,
    PaymentNumber varchar(255) not null,
    DOCNUMBR varchar(21) not null,
    MeOrigBatchNumber varchar(255) not null,
    MeBatchCheckbookId varchar(255) not null,
    CheckCount smallint not null,
    CheckAmount numeric(19, 5) not null,
    CREATDDT datetime not null,
    CRUSRID varchar(15) not null,
    MePath varchar(255) not null,
    MeCheckStbFile varchar(255) not null,
    MeCheckStbVersion smallint not null,
    MeOverflowStbFile varchar(255) not null,
    MeOverflowStbVersion smallint not null,
    MeRefundChecksStbFile varchar(255) not null,
    MeRefundChecksStbVersion smallint not null,
    MeRefundChecksOverflowStbFile varchar(255) not null,
    MeRefundChecksOverflowStbVersion smallint not null,
    MeCopyStbFile varchar(255) not null,
    MeCopyStbVersion smallint not null,
    MeCopyOverflowStbFile varchar(255) not null,
    MeCopyOverflowStbVersion smallint not null,
    GLPOSTDT datetime not null,
    TIME1 datetime not null,
    MeUserId1 varchar(255) not null,
    MeUserId2 varchar(255) not null,
    CURNCYID varchar(15) not null,
    CURRNIDX smallint not null,
    MeAttachmentIds_1 varchar(255) not null,
    MeAttachmentIds_2 varchar(255) not null,
    MeAttachmentIds_3 varchar(255) not null,
    MeAttachmentIds_4 varchar(255) not null,
    MeAttachmentIds_5 varchar(255) not null,
    MeAttachmentIds_6 varchar(255) not null,
    IndexLong int not null,
    POSTEDDT datetime not null,
    PTDUSRID varchar(15) null
)

create table dbo.ME_Check_Audit_HDR (
    ME_Queue_ID int not null,
    BACHNUMB varchar(15) not null,
    USERID varchar(15) not null,
    MeSeqNumber int not null,
    CheckId int not null,
    CHEKBKID varchar(15) not null,
    CheckAmount numeric(19, 5) not null,
    CheckNumber varchar(255) not null,
    CURNCYID varchar(15) not null,
    CURRNIDX smallint not null,
    DOCDATE datetime not null,
    DOCNUMBR varchar(21) not null,
    MeRefundCheck bit not null,
    MeVoided smallint not null,
    PaymentNumber varchar(255) not null,
    VENDORID varchar(15) not null,
    primary key (ME_Queue_ID, BACHNUMB, USERID, MeSeqNumber, CheckId, DOCNUMBR)
)

create table dbo.ME_Check_Audit_HDR_HIST (
    DEX_ROW_ID int identity not null primary key,
    ME_Queue_ID int not null,
    BACHNUMB varchar(15) not null,
    USERID varchar(15) not null,
    MeSeqNumber int not null,
    CheckId int not null,
    CHEKBKID varchar(15) not null,
    CheckAmount numeric(19, 5) not null,
    CheckNumber varchar(255) not null,
    CURNCYID varchar(15) not null,
    CURRNIDX smallint not null,
    DOCDATE datetime not null,
    DOCNUMBR varchar(21) not null,
    MeRefundCheck bit not null,
    MeVoided smallint not null,
    PaymentNumber varchar(255) not null,
    VENDORID varchar(15) not null,
    IndexLong int not null
)

create table dbo.ME_Check_Audit_GenInfo (
    ME_Queue_ID int not null,
    BACHNUMB varchar(15) not null,
    USERID varchar(15) not null,
    MeSeqNumber int not null,
    SEQNUMBR int not null,
    CHEKBKID varchar(15) not null,
    CategoryName varchar(255) not null,
    DATE1 datetime not null,
    MeFieldName varchar(255) not null,
    FieldValue varchar(255) not null,
    primary key (ME_Queue_ID, BACHNUMB, USERID, MeSeqNumber, SEQNUMBR)
)

create table dbo.ME_Check_Audit_GenInfo_HIST (
    DEX_ROW_ID int identity not null primary key,
    ME_Queue_ID int not null,
    BACHNUMB varchar(15) not null,
    USERID varchar(15) not null,
    MeSeqNumber int not null,
    SEQNUMBR int not null,
    CHEKBKID varchar(15) not null,
    CategoryName varchar(255) not null,
    DATE1 datetime not null,
    MeFieldName varchar(255) not null,
    FieldValue varchar(255) not null,
    IndexLong int not null
)

create table dbo.ME_Check_Audit_Detail (
    ME_Queue_ID int not null,
    BACHNUMB varchar(15) not null,
    USERID varchar(15) not null,
    MeSeqNumber int not null,
    CheckId int not null,
    SEQNUMBR int not null,
    CHEKBKID varchar(15) not null,
    CategoryName varchar(255) not null,
    DATE1 datetime not null,
    DOCNUMBR varchar(21) not null,
    MeFieldName varchar(255) not null,
    FieldValue varchar(255) not null,
    primary key (ME_Queue_ID, BACHNUMB, USERID, MeSeqNumber, CheckId, SEQNUMBR, DOCNUMBR)
)

create table dbo.ME_Check_Audit_Detail_HIST (
    DEX_ROW_ID int identity not null primary key,
    ME_Queue_ID int not null,
    BACHNUMB varchar(15) not null,
    USERID varchar(15) not null,
    MeSeqNumber int not null,
    CheckId int not null,
    SEQNUMBR int not null,
    CHEKBKID varchar(15) not null,
    CategoryName varchar(255) not null,
    DATE1 datetime not null,
    DOCNUMBR varchar(21) not null,
    MeFieldName varchar(255) not null,
    FieldValue varchar(255) not null,
    IndexLong int not null
)

create table dbo.ME_Check_Audit_Currency_Detail (
    ME_Queue_ID int not null,
    BACHNUMB varchar(15) not null,
    USERID varchar(15) not null,
    MeSeqNumber int not null,
    SEQNUMBR int not null,
    CHEKBKID varchar(15) not null,
    CheckId int not null,
    DOCNUMBR varchar(21) not null,
    CurrencySymbol varchar(255) not null,
    DecimalPlacesCurrency smallint not null,
    IncludeSpace bit not null,
    MeCurrencySymbolPlacement bit not null,
    MeDecimalSymbol varchar(255) not null,
    MeNegativeSymbol varchar(255) not null,
    MeNegativeSymbolAmountPlacement bit not null,
    MeNegativeSymbolPlacement bit not null,
    MeThousandSymbol varchar(255) not null,
    primary key (ME_Queue_ID, BACHNUMB, USERID, MeSeqNumber, SEQNUMBR, DOCNUMBR)
)

create table dbo.ME_Check_Audit_Currency_Detail_HIST (
    DEX_ROW_ID int identity not null primary key,
    ME_Queue_ID int not null,
    BACHNUMB varchar(15) not null,
    USERID varchar(15) not null,
    MeSeqNumber int not null,
    SEQNUMBR int not null,
    CHEKBKID varchar(15) not null,
    CheckId int not null,
    DOCNUMBR varchar(21) not null,
    CurrencySymbol varchar(255) not null,
    DecimalPlacesCurrency smallint not null,
    IncludeSpace bit not null,
    MeCurrencySymbolPlacement bit not null,
    MeDecimalSymbol varchar(255) not null,
    MeNegativeSymbol varchar(255) not null,
    MeNegativeSymbolAmountPlacement bit not null,
    MeNegativeSymbolPlacement bit not null,
    MeThousandSymbol varchar(255) not null,
    IndexLong int not null
)

create table dbo.ME_Batch_Approval_WF (
    BCHSOURC varchar(15) not null,
    BACHNUMB varchar(15) not null,
    MeUserId1 varchar(255) not null,
    MeUserId2 varchar(255) not null,
    primary key (BCHSOURC, BACHNUMB)
)

create table dbo.ME_Stub_File_Cache (
    MeCheckStbFile varchar(255) not null,
    MeCheckStbVersion smallint not null,
    MeDateModifiedString varchar(255) not null,
    AttachmentId varchar(255) not null,
    primary key (MeCheckStbFile, MeCheckStbVersion)
)

create table dbo.ME_Check_Stub_SETP (
    CHEKBKID varchar(15) not null,
    MeCheckbookSeries varchar(255) not null,
    MeCheckStbFile varchar(255) not null,
    MeOverflowStbFile varchar(255) not null,
    MeCheckCopyStb varchar(255) not null,
    MeOverflowCopyStb varchar(255) not null,
    MeRefundChecksStbFile varchar(255) not null,
    MeRefundChecksOverflowStbFile varchar(255) not null,
    MeNonNegotiableWord varchar(255) not null,
    primary key (CHEKBKID, MeCheckbookSeries)
)

-- In the system database.

create table dbo.ME_Attachments (
    AttachmentId varchar(255) not null,
    MeCheckStbFile varchar(255) not null,
    TypeId int not null,
    primary key (AttachmentId)
)

create table dbo.ME_Global_SETP (
    ME_EnableCheckAudit tinyint not null,
    ME_PdfBaseFolder varchar(255) not null,
    ME_FolderComponents_1 varchar(31) not null,
    ME_NameComponents_1 varchar(31) not null,
    ME_FolderComponents_2 varchar(31) not null,
    ME_NameComponents_2 varchar(31) not null,
    ME_FolderComponents_3 varchar(31) not null,
    ME_NameComponents_3 varchar(31) not null,
    ME_FolderComponents_4 varchar(31) not null,
    ME_NameComponents_4 varchar(31) not null,
    ME_FolderComponents_5 varchar(31) not null,
    ME_NameComponents_5 varchar(31) not null,
    ME_FolderComponents_6 varchar(31) not null,
    ME_NameComponents_6 varchar(31) not null
)
