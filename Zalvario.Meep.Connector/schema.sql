-- The connector's own tables in each company database, with only the columns its code uses.
-- The host's tables (PM00200, PM00300, SY01200, SY06000, CM00100, PM20000, PM30200, PM30300,
-- POP30300, and SY01500 in the system database) and the triggers, procedure and views that
-- Deployment.CreateResources installs are not declared here.

create table dbo.MEEP_Configuration_SETP (
    MEEP_ConfigurationId int not null primary key,
    MEEP_SubdomainName char(61) not null default '',
    MEEP_AccessKey char(255) not null default '',
    MEEP_OutPathVendorMaster char(255) not null default '',
    MEEP_InPathVendorEnrollm char(255) not null default '',
    MEEP_OutPathQualification char(255) not null default '',
    MEEP_OutPathPaymentFile char(255) not null default '',
    MEEP_InPathPaymentResponse char(255) not null default '',
    MEEP_InPathVcardStatus char(255) not null default '',
    MEEP_InPathVcardInvoice char(255) not null default '',
    MEEP_InPathVcardOperation char(255) not null default '',
    MEEP_CheckbookForVcard char(15) not null default '',
    MEEP_CheckbookForEft char(15) not null default '',
    MEEP_CheckbookForCheck char(15) not null default ''
)

create table dbo.MEEP_ConfigCheckbook_SETP (
    CHEKBKID char(15) not null primary key,
    MEEP_Bank_Account_Id int not null default 0
)

create table dbo.MEEP_VendorEnrollment (
    VENDORID char(15) not null primary key,
    MEEP_ConfigurationId int not null,
    MEEP_EnrollmentStatus int not null,
    MEEP_StatusDate datetime not null,
    MEEP_VendorVcardLimit decimal(19, 5) not null default 0,
    MEEP_Suspended tinyint not null default 0
)

create table dbo.MEEP_VendorChangesPending (
    VENDORID char(15) not null,
    ADRSCODE char(15) not null
)

create table dbo.MEEP_VendorChangesQueued (
    VENDORID char(15) not null,
    ADRSCODE char(15) not null
)

create table dbo.MEEP_PaymentFile (
    MEEP_PmtFileRcdId int not null primary key,
    CHEKBKID char(15) not null
)

create table dbo.MEEP_Payment (
    MEEP_PmtRcdId int not null primary key,
    MEEP_PmtFileRcdId int not null,
    VENDORID char(15) not null,
    ADRSCODE char(15) not null,
    MEEP_PaymentMethod int not null,
    DOCTYPE smallint not null,
    VCHRNMBR char(21) not null,
    DOCNUMBR char(21) not null,
    MEEP_PaymentDate datetime not null,
    MEEP_PaymentAmount decimal(19, 5) not null,
    MEEP_TransactionId char(61) not null default '',
    MEEP_VcardAmountPaid decimal(19, 5) not null default 0,
    MEEP_VcardAmountUsed decimal(19, 5) not null default 0,
    MEEP_VcardExpDate datetime not null default '1900-01-01'
)

create table dbo.MEEP_PaymentDetail (
    MEEP_PmtRcdId int not null,
    VCHRNMBR char(21) not null,
    APTODCTY smallint not null,
    DOCNUMBR char(21) not null,
    TRXDSCRN char(31) not null,
    DOCDATE datetime not null,
    DOCAMNT decimal(19, 5) not null,
    DiscTknTot decimal(19, 5) not null,
    MEEP_FunctionalAmount decimal(19, 5) not null,
    primary key (MEEP_PmtRcdId, VCHRNMBR, APTODCTY)
)

create table dbo.MEEP_VcardsInvoice (
    MEEP_VcardInvRcdId int not null primary key,
    CHEKBKID char(15) not null,
    MEEP_Bank_Account_Id int not null,
    MEEP_VcardInvoiceStatus smallint not null,
    MEEP_VcardInvoiceDate datetime not null,
    MEEP_PaymentAmount decimal(19, 5) not null,
    MEEP_VendorPaymentDate datetime not null,
    MEEP_VendorPaymentType smallint not null,
    MEEP_VendorPaymentNumber char(21) not null
)

create table dbo.MEEP_VcardsInvoiceDetail (
    MEEP_VcardInvDtlRcdId int not null primary key,
    MEEP_VcardInvRcdId int not null,
    MEEP_PmtRcdId int not null,
    MEEP_VcardTrxId char(61) not null,
    MEEP_VcardTrxAmount decimal(19, 5) not null,
    MEEP_VcardTrxDate datetime not null
)

create table dbo.ME_RecordNumbering (
    ME_NumberingKey char(31) not null primary key,
    ME_RecordId int not null
)
