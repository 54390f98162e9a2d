-- A branch's own database (MelvinixDataContext, BranchDataContext): one table per mapped entity class.

-- CCVHeaderB
CREATE TABLE CCVHeader (
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

-- CCVLineB
CREATE TABLE CCVLine (
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

-- CreditNoteHeaderB
CREATE TABLE CreditNoteHeader (
    CreditNoteNumber nvarchar(50) NOT NULL PRIMARY KEY,
    CreditNoteDate datetime
);

-- CreditNoteLineB
CREATE TABLE CreditNoteLine (
    CNLineID INTEGER PRIMARY KEY AUTOINCREMENT,
    CreditNoteNumber nvarchar(50),
    PartNumber nvarchar(30),
    Quantity float
);

-- GRVHeaderB
CREATE TABLE GRVHeader (
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

-- GRVLineB
CREATE TABLE GRVLine (
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

-- Inventory
CREATE TABLE Inventory (
    PartNumber nvarchar(30) NOT NULL PRIMARY KEY,
    Description nvarchar(100),
    Barcode nvarchar(50),
    InventoryGroup nvarchar(50),
    OnOrderQty float NOT NULL DEFAULT 0,
    OnHandQty float NOT NULL DEFAULT 0,
    ReOrderPoint float NOT NULL DEFAULT 0,
    ReOrderQty float NOT NULL DEFAULT 0,
    StandardCost float NOT NULL DEFAULT 0,
    UnitPrice float NOT NULL DEFAULT 0,
    LastReceivedDate datetime,
    LastSellingDate datetime,
    Location nvarchar(50),
    Active bit NOT NULL DEFAULT 0,
    Supplier nvarchar(50),
    NonStockItem bit NOT NULL DEFAULT 0,
    LastReceivedCost float NOT NULL DEFAULT 0,
    SpecialPrice float NOT NULL DEFAULT 0,
    SpecialPriceFromDate datetime,
    SpecialPriceToDate datetime,
    Notes nvarchar(4000),
    LabourItem bit NOT NULL DEFAULT 0,
    Alert bit NOT NULL DEFAULT 0,
    InventoryType nvarchar(50),
    InventoryCategory nvarchar(50),
    Serialised bit NOT NULL DEFAULT 0,
    Standard bit NOT NULL DEFAULT 0,
    Category nvarchar(50),
    LotSize float NOT NULL DEFAULT 0,
    Quantity float NOT NULL DEFAULT 0,
    SetAmt float NOT NULL DEFAULT 0,
    Markup float NOT NULL DEFAULT 0,
    InventoryGroupAlt2 nvarchar(50),
    InventoryGroupAlt3 nvarchar(50),
    AccountCode nvarchar(50),
    AltCode nvarchar(50),
    Unit nvarchar(10),
    Cloth nvarchar(50),
    Sise nvarchar(50),
    Colour nvarchar(50),
    CoreItem bit NOT NULL DEFAULT 0,
    BarcodeImage varbinary,
    PrintPrice bit NOT NULL DEFAULT 0,
    WholesalePrice float NOT NULL DEFAULT 0,
    Clearance bit NOT NULL DEFAULT 0,
    Picture varbinary,
    Imported bit NOT NULL DEFAULT 0,
    InternationalCost float NOT NULL DEFAULT 0,
    ImportDutyPercentage float NOT NULL DEFAULT 0,
    BOM bit NOT NULL DEFAULT 0,
    Metal float NOT NULL DEFAULT 0,
    Wood float NOT NULL DEFAULT 0,
    Other float NOT NULL DEFAULT 0,
    TransportCostPerc float NOT NULL DEFAULT 0,
    Specifications nvarchar(4000),
    LabourTime float NOT NULL DEFAULT 0,
    Thumbnail varbinary,
    IsWholesale bit NOT NULL DEFAULT 0,
    MarkUpPerc float NOT NULL DEFAULT 0,
    Counted float NOT NULL DEFAULT 0,
    Deleted bit NOT NULL DEFAULT 0,
    PublishWeb bit NOT NULL DEFAULT 0,
    WebPrice float NOT NULL DEFAULT 0,
    WebUploaded bit NOT NULL DEFAULT 0,
    WebActive bit NOT NULL DEFAULT 0,
    LastWebOHQty float NOT NULL DEFAULT 0,
    DateFromWeb datetime,
    DateFromInv datetime,
    Discontinued bit NOT NULL DEFAULT 0,
    CommissionPerc float NOT NULL DEFAULT 0,
    PayComm float NOT NULL DEFAULT 0,
    CommissionDateFrom datetime,
    CommissionDateTo datetime,
    NotTally bit NOT NULL DEFAULT 0,
    ConsOHQty float NOT NULL DEFAULT 0,
    ConsOOQty float NOT NULL DEFAULT 0,
    TaxType nvarchar(10),
    LastActionDate datetime,
    Units float NOT NULL DEFAULT 0,
    FAAction nvarchar(50),
    FACalibreCode nvarchar(50),
    FAModel nvarchar(50),
    FAType nvarchar(50)
);

-- InventoryParameter
CREATE TABLE InventoryParameters (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    CompanyName nvarchar(100),
    UserFieldF5 float
);

-- InventoryWarehouse
CREATE TABLE InventoryWarehouse (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    PartNumber nvarchar(30) NOT NULL DEFAULT '',
    WareHouse nvarchar(50),
    OnHandQty float NOT NULL DEFAULT 0,
    ConsOnHandQty float NOT NULL DEFAULT 0,
    LastReceivedCost float NOT NULL DEFAULT 0,
    Location nvarchar(50),
    Active bit NOT NULL DEFAULT 0
);

-- InventoryWishList
CREATE TABLE InventoryWishlist (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ItemCode nvarchar(50) NOT NULL DEFAULT '',
    Alias nvarchar(50),
    AliasBarcode nvarchar(50),
    Barcode nvarchar(50),
    Colour nvarchar(50),
    CreateDate datetime NOT NULL,
    Description nvarchar(100),
    FromBranchID int NOT NULL DEFAULT 0,
    InvBrand nvarchar(50),
    InvCalibre nvarchar(50),
    InvGroup nvarchar(50),
    InvType nvarchar(50),
    IsAlias bit NOT NULL DEFAULT 0,
    LRCost float NOT NULL DEFAULT 0,
    Processed bit NOT NULL DEFAULT 0,
    Selling float NOT NULL DEFAULT 0,
    Size nvarchar(50)
);

-- InvoiceHeaderB
CREATE TABLE InvoiceHeader (
    InvoiceNumber nvarchar(50) NOT NULL PRIMARY KEY,
    ClosedDate datetime
);

-- InvoiceLineB
CREATE TABLE InvoiceLine (
    ILineID INTEGER PRIMARY KEY AUTOINCREMENT,
    InvoiceNumber nvarchar(50),
    PartNumber nvarchar(30),
    Description nvarchar(50),
    Quantity float,
    UnitPrice float,
    Total float,
    Discount float,
    [Discounted Total] float,
    CostPrice float,
    LastReceivedCost float,
    Warehouse nvarchar(255),
    CreditQty decimal(10,2),
    Serialnumber nchar(50),
    IntUnitPrice float,
    IntTotal float,
    IntDiscountedTotal float,
    IsConsignment bit NOT NULL DEFAULT 0,
    InvQty float,
    ConsQty float,
    TAX float NOT NULL DEFAULT 0,
    UnitQty float NOT NULL DEFAULT 0,
    PriceByUnit float NOT NULL DEFAULT 0,
    Units float NOT NULL DEFAULT 0,
    IsAlias bit NOT NULL DEFAULT 0,
    Colour nvarchar(50) NOT NULL DEFAULT '',
    Size nvarchar(50) NOT NULL DEFAULT '',
    AliasItemcode nvarchar(50) NOT NULL DEFAULT ''
);

-- PromotionItem
CREATE TABLE PromotionItems (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    PromotionId int NOT NULL DEFAULT 0,
    ItemCode nvarchar(50) NOT NULL DEFAULT '',
    Alias nvarchar(50)
);

-- Promotion
CREATE TABLE Promotions (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Description nvarchar(100),
    Status nvarchar(10),
    StatusDescription nvarchar(50),
    PromType nvarchar(20),
    CalcMethod nvarchar(10),
    Value float NOT NULL DEFAULT 0,
    FromDate datetime NOT NULL,
    ToDate datetime NOT NULL
);

-- SupplierB
CREATE TABLE Suppliers (
    SupplierNumber nvarchar(20) NOT NULL PRIMARY KEY,
    SupplierName nvarchar(100) NOT NULL DEFAULT '',
    NonStock bit NOT NULL DEFAULT 0
);

-- TransfersIBTHeaderB
CREATE TABLE TransfersIBTHeader (
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

-- TransfersIBTLineB
CREATE TABLE TransfersIBTLine (
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

-- WSUrl
CREATE TABLE WSUrls (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    InventoryURL nvarchar(255) NOT NULL DEFAULT ''
);
