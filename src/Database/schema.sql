-- Schema of the tables, procedures and function that the library's SQL uses (SQL Server, T-SQL).
-- Batches are split by GO lines.

CREATE TABLE OrgName (
    OrgKey int PRIMARY KEY,
    Name varchar(255),
    Address varchar(255),
    City varchar(100),
    State varchar(50),
    Postal_Code varchar(20),
    Country varchar(50),
    Phone varchar(50),
    Fax varchar(50),
    TimeZone int,
    CommCenter_MailHost varchar(255),
    CommCenter_MailUserName varchar(255),
    CommCenter_MailPassword varchar(255),
    CommCenter_SenderDomainName varchar(255)
);
CREATE TABLE settings (
    idSetting int IDENTITY(1,1) PRIMARY KEY,
    OrgKey int,
    settingKey varchar(100),
    settingValue varchar(max)
);
CREATE TABLE entitlement (
    EntitlementID int PRIMARY KEY,
    OrgKey int,
    MasterOrgKey int
);
CREATE TABLE subscription_services (
    serviceID int PRIMARY KEY,
    description varchar(100)
);
CREATE TABLE entitlement_services_map (
    EntitlementID int,
    serviceID int
);
CREATE TABLE OrgGroupMembers (
    OrgKey int,
    GroupID int,
    EmailAddress varchar(255)
);
CREATE TABLE Accounts (
    AccountKey int PRIMARY KEY,
    OrgKey int
);
CREATE TABLE Transaction_Fees (
    TransFeeKey int PRIMARY KEY,
    ecomtranscost money,
    ecomcreditcost money,
    ecomchrgbackcost money,
    ecomflatfee money,
    ecompercentage decimal(9,4)
);
CREATE TABLE Transaction_Payment_EditTypes (
    EditType int PRIMARY KEY,
    description varchar(100)
);
CREATE TABLE Transaction_Payment_Types (
    PaymentTypeID int PRIMARY KEY,
    EditType int
);
CREATE TABLE ccards (
    ccardkey int PRIMARY KEY,
    PaymentTypeID int,
    fullname varchar(255),
    street varchar(255),
    city varchar(100),
    state varchar(50),
    postalcode varchar(20),
    country varchar(50),
    phone varchar(50),
    emailaddress varchar(255),
    cnumber varchar(50),
    cmonth varchar(10),
    cyear varchar(10),
    csecurityid varchar(10)
);
CREATE TABLE Activitylist (
    ActivityKey int PRIMARY KEY,
    Description varchar(255)
);
CREATE TABLE store_orders (
    idOrder int PRIMARY KEY
);
CREATE TABLE Payments (
    PaymentKey int PRIMARY KEY,
    AccountKey int,
    ccardkey int,
    TransFeeKey int,
    activitykey int,
    orderID int,
    amount money,
    paymentdate datetime
);
CREATE TABLE Transactions (
    TransactionKey int IDENTITY(1,1) PRIMARY KEY,
    TransactionID varchar(50),
    Type int,
    Status int,
    Amount money,
    TransactionDate datetime,
    SentMsg varchar(max),
    ResponseMsg varchar(max),
    PaymentKey int,
    AccountKey int,
    BatchID int
);
CREATE TABLE SettlementRecords (
    SettlementKey int IDENTITY(1,1) PRIMARY KEY,
    PaymentKey int,
    AccountKey int,
    Amount money,
    ReversalOf int,
    ChargebackReversal int,
    CreatedDate datetime
);
CREATE TABLE transaction_payment_processors (
    ProcessorID int PRIMARY KEY,
    ProcessorType int,
    usesZalroniaMerchant bit,
    isActive bit
);
CREATE TABLE BatchSettlement (
    BatchID varchar(50) PRIMARY KEY,
    SettlementDate datetime
);
CREATE TABLE BatchFileReconcilations (
    BatchID int IDENTITY(1,1) PRIMARY KEY,
    StartDateTime varchar(50),
    EndDateTime varchar(50),
    CreatedDate datetime,
    ModifiedDate datetime,
    ProcessorID int,
    SettlementVerified bit,
    SettlementReconciled bit,
    BatchFileName varchar(255),
    BatchNotes varchar(max)
);
CREATE TABLE SavedReciepts (
    RecieptKey int IDENTITY(1,1) PRIMARY KEY,
    PaymentKey int,
    AddressedTo varchar(255),
    Subject varchar(255),
    MessageText varchar(max),
    format varchar(20)
);
CREATE TABLE AuditTrail (
    AuditKey int IDENTITY(1,1) PRIMARY KEY,
    AuditDate datetime,
    ObjectKey int,
    ObjectType int,
    AuditDescription varchar(max),
    RosterKey int,
    OrgKey int,
    SessionID varchar(100)
);
GO

CREATE PROCEDURE AddTransaction
    @transactionkey int OUTPUT,
    @amount money,
    @type int,
    @transactiondate varchar(50),
    @status int,
    @sentmessage varchar(128),
    @responsemessage varchar(128),
    @paymentkey int,
    @accountkey int
AS
BEGIN
    INSERT INTO Transactions (Amount, Type, TransactionDate, Status, SentMsg, ResponseMsg, PaymentKey, AccountKey)
    VALUES (@amount, @type, @transactiondate, @status, @sentmessage, @responsemessage, @paymentkey, @accountkey);
    SET @transactionkey = SCOPE_IDENTITY();
END
GO

CREATE PROCEDURE ReverseSettlementRecords
    @PaymentKey int,
    @AccountKey int,
    @ChargebackReversal int
AS
BEGIN
    INSERT INTO SettlementRecords (PaymentKey, AccountKey, Amount, ReversalOf, ChargebackReversal, CreatedDate)
    SELECT s.PaymentKey, s.AccountKey, -s.Amount, s.SettlementKey, @ChargebackReversal, GETDATE()
    FROM SettlementRecords s
    WHERE s.PaymentKey = @PaymentKey AND s.AccountKey = @AccountKey
      AND ((@ChargebackReversal = 0 AND s.ReversalOf IS NULL)
        OR (@ChargebackReversal = 1 AND s.ReversalOf IS NOT NULL AND s.ChargebackReversal = 0
            AND NOT EXISTS (SELECT 1 FROM SettlementRecords r WHERE r.ReversalOf = s.SettlementKey)));
END
GO

CREATE PROCEDURE GetOrgTimeZone
    @OrgKey int,
    @timezone int OUTPUT
AS
BEGIN
    SET @timezone = (SELECT TimeZone FROM OrgName WHERE OrgKey = @OrgKey);
END
GO

CREATE PROCEDURE Broadcast_Admin_Email_Messages
    @theGroupID varchar(255),
    @theOrgKey int
AS
BEGIN
    SELECT EmailAddress FROM OrgGroupMembers WHERE GroupID = @theGroupID AND OrgKey = @theOrgKey;
END
GO

CREATE PROCEDURE CalcTranactionFee
    @ecost money OUTPUT,
    @amt money,
    @ffee money OUTPUT,
    @pfee money OUTPUT,
    @rtype int,
    @tfeekey int,
    @includefee int
AS
BEGIN
    SET @ffee = (SELECT ecomflatfee FROM Transaction_Fees WHERE TransFeeKey = @tfeekey);
    SET @pfee = (SELECT ROUND(@amt * ecompercentage / 100, 2) FROM Transaction_Fees WHERE TransFeeKey = @tfeekey);
    SET @ecost = @ffee + @pfee;
END
GO

CREATE FUNCTION dbo.timeZoneDate(@offset int, @date datetime)
RETURNS datetime
AS
BEGIN
    RETURN DATEADD(hour, @offset, @date);
END
GO
