-- Selnotec.login.DatasInfo: the tables that DataClasses, DataMap and DBOper name (Microsoft SQL Server, T-SQL)
CREATE TABLE Addressee (
    AddresseeID int IDENTITY(1,1) PRIMARY KEY,
    UserID int NOT NULL,
    Addressee nvarchar(50) NOT NULL,
    Province nvarchar(50) NULL,
    City nvarchar(50) NULL,
    Area nvarchar(50) NULL,
    Address nvarchar(200) NOT NULL,
    Postalcode nvarchar(20) NOT NULL,
    Phone nvarchar(50) NULL,
    MobilePhone nvarchar(50) NULL,
    Email nvarchar(100) NULL,
    IM nvarchar(100) NULL
)
GO
CREATE TABLE Brand (
    BrandID int IDENTITY(1,1) PRIMARY KEY,
    Brand varchar(50) NOT NULL,
    InputTime datetime NULL
)
GO
CREATE TABLE Email_Subscribe (
    ID int IDENTITY(1,1) PRIMARY KEY,
    Email nvarchar(100) NULL,
    AddTime datetime NOT NULL
)
GO
CREATE TABLE EmailOrdering (
    ID int IDENTITY(1,1) PRIMARY KEY,
    UserName nvarchar(50) NOT NULL,
    Province nvarchar(50) NULL,
    City nvarchar(50) NULL,
    Area nvarchar(50) NULL,
    Address nvarchar(200) NOT NULL,
    Postalcode nvarchar(20) NOT NULL,
    Phone nvarchar(50) NULL,
    MobilePhone nvarchar(50) NULL,
    AddTime datetime NULL
)
GO
CREATE TABLE OrderDetail (
    FormCode bigint NOT NULL,
    ProductCode nvarchar(50) NOT NULL,
    ProductName nvarchar(100) NULL,
    Unit nchar(10) NULL,
    OrderAmount int NOT NULL,
    SellPrice decimal(18,2) NOT NULL,
    PremiumID int NULL,
    Size nvarchar(20) NULL,
    SuitCode nvarchar(50) NOT NULL,
    SuitRowNo int NOT NULL,
    PRIMARY KEY (FormCode, ProductCode, SuitCode, SuitRowNo)
)
GO
CREATE TABLE OrderForm (
    FormCode bigint PRIMARY KEY,
    UserID int NOT NULL,
    UserName nvarchar(50) NOT NULL,
    UserTrueName nvarchar(50) NULL,
    UserType int NULL,
    MoneyType nvarchar(20) NOT NULL,
    Price decimal(18,2) NOT NULL,
    PaidPrice decimal(18,2) NOT NULL,
    Addressee nvarchar(50) NOT NULL,
    CountryID char(3) NOT NULL,
    Province nvarchar(50) NOT NULL,
    City nvarchar(50) NOT NULL,
    Area nvarchar(50) NOT NULL,
    Address nvarchar(200) NOT NULL,
    Postalcode nvarchar(20) NOT NULL,
    Phone nvarchar(50) NULL,
    MobilePhone nvarchar(50) NULL,
    TransferID char(2) NOT NULL,
    TransferWay nvarchar(50) NOT NULL,
    TransferPrice decimal(18,2) NOT NULL,
    AdditionalPrice decimal(18,2) NOT NULL,
    CallBefore bit NOT NULL,
    ReceiveTime nvarchar(50) NOT NULL,
    PostTime datetime NOT NULL,
    UpdateTime datetime NULL,
    DeliverTime datetime NULL,
    FinishTime datetime NULL,
    Status int NOT NULL,
    NeedInvoice bit NOT NULL,
    InvoiceTitle nvarchar(100) NULL,
    InvoiceType nvarchar(50) NULL,
    SysInvoiceNo nvarchar(50) NULL,
    TaxInvoiceNo nvarchar(50) NULL,
    Comment nvarchar(500) NULL,
    Email nvarchar(100) NULL,
    PaymentTypeID char(2) NOT NULL,
    PaymentType nvarchar(50) NOT NULL,
    IsCasing bit NOT NULL,
    Words nvarchar(500) NULL,
    FormType tinyint NOT NULL,
    CSNo varchar(20) NULL,
    CSName nvarchar(50) NULL,
    HouseCode varchar(20) NOT NULL,
    MediaCode nvarchar(50) NULL,
    WebSource int NULL,
    IsModify bit NOT NULL,
    GotoCancel bit NOT NULL,
    IsUrgent bit NOT NULL,
    AfterSales int NOT NULL,
    ExpressCompanyID int NULL,
    IsDistribute int NULL,
    WebSourceSon_UserName nvarchar(50) NULL,
    WebSourceUserName nvarchar(50) NULL,
    IsNew int NULL,
    PremiumPartPrice decimal(18,2) NULL
)
GO
CREATE TABLE OrderLog (
    LogID int PRIMARY KEY,
    FormCode bigint NOT NULL,
    Operater nvarchar(50) NOT NULL,
    IP nvarchar(64) NULL,
    LogTxt nvarchar(500) NOT NULL,
    LogTime datetime NOT NULL
)
GO
CREATE TABLE OrderPay_Log (
    ID int IDENTITY(1,1) PRIMARY KEY,
    OrderCode bigint NOT NULL,
    PayMoney decimal(18,2) NOT NULL,
    IsPay bit NOT NULL,
    PayDateTime datetime NOT NULL
)
GO
CREATE TABLE OrderPayment (
    AutoID int IDENTITY(1,1) PRIMARY KEY,
    FormCode bigint NOT NULL,
    PaymentTypeID char(2) NOT NULL,
    PaymentBank nvarchar(50) NULL,
    PaymentComment nvarchar(200) NULL,
    PaymentSum decimal(18,2) NOT NULL,
    PaymentTime datetime NOT NULL,
    CardNum nvarchar(50) NULL,
    MoneyType nvarchar(20) NOT NULL,
    InputMan varchar(50) NULL,
    ByPeople varchar(50) NULL,
    IsCancel bit NOT NULL
)
GO
CREATE TABLE OrderSuit (
    FormCode bigint NOT NULL,
    SuitRowNo int NOT NULL,
    SuitCode varchar(50) NOT NULL,
    SuitName nvarchar(100) NULL,
    VPrice decimal(18,2) NOT NULL,
    Price decimal(18,2) NOT NULL,
    PRIMARY KEY (FormCode, SuitRowNo, SuitCode)
)
GO
CREATE TABLE Payments (
    PaymentTypeID char(2) PRIMARY KEY,
    PaymentType nvarchar(50) NOT NULL,
    Intro nvarchar(200) NULL
)
GO
CREATE TABLE UserLevel (
    LevelID int PRIMARY KEY,
    LevelName varchar(50) NOT NULL,
    Discount decimal(18,2) NOT NULL
)
GO
CREATE TABLE UserLevelInfo (
    UserID int NOT NULL,
    LevelID int NOT NULL
)
GO
CREATE TABLE UserLoginLog (
    ID int IDENTITY(1,1) PRIMARY KEY,
    UserID int NOT NULL,
    LoginTime datetime NOT NULL,
    LoginIP nvarchar(64) NOT NULL,
    UserType int NOT NULL
)
GO
CREATE TABLE Users (
    UserID int IDENTITY(1,1) PRIMARY KEY,
    UserType int NULL,
    LevelID int NULL,
    UserName nvarchar(50) NOT NULL,
    UserPwd nvarchar(50) NOT NULL,
    TrueName nvarchar(50) NULL,
    Email nvarchar(100) NULL,
    Phone nvarchar(50) NULL,
    Mobile nvarchar(50) NULL,
    Address nvarchar(200) NULL,
    Postalcode nchar(6) NULL,
    Question nvarchar(100) NULL,
    Answer nvarchar(100) NULL,
    RegTime datetime NULL,
    LastLogin datetime NULL,
    LastIP nvarchar(64) NULL,
    Source tinyint NULL,
    EduLevel nvarchar(50) NULL,
    Vocation nvarchar(50) NULL,
    CountryID char(3) NULL,
    Province nvarchar(50) NULL,
    City nvarchar(50) NULL,
    Area nvarchar(50) NULL,
    SourceID varchar(50) NULL,
    NewID int NULL,
    NewUserName nvarchar(50) NULL,
    FirstShopping datetime NULL,
    IsOld bit NULL,
    Sex int NOT NULL,
    WebSourceID int NULL,
    WebSourceUserName nvarchar(50) NULL,
    WebSourceSon_UserName nvarchar(50) NULL
)
GO
CREATE TABLE UserType (
    UserType int PRIMARY KEY,
    UserTypeName varchar(50) NOT NULL
)
GO
CREATE TABLE w_UserLogin (
    UserID int NOT NULL,
    UserGUID uniqueidentifier PRIMARY KEY,
    LoginTime datetime NOT NULL,
    LastAccessTime datetime NULL,
    UserIP nvarchar(64) NULL
)
GO
-- adds a user's login (Proc.UserCenter.AddALoginUser)
CREATE PROCEDURE w_insert_userlogin
    @UserGUID uniqueidentifier,
    @UserID int,
    @UserIP nvarchar(64)
AS
BEGIN
    INSERT INTO w_UserLogin (UserGUID, UserID, UserIP, LoginTime, LastAccessTime)
    VALUES (@UserGUID, @UserID, @UserIP, getdate(), getdate())
END
GO
