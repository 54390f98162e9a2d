-- Central group database (TelvoZoDataContext): one table per mapped entity class.

-- BranchConnectionW
CREATE TABLE BranchConnections (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    BranchName nvarchar(50) NOT NULL DEFAULT '',
    BranchCode nchar(12) NOT NULL DEFAULT '',
    ConnectionString nvarchar(4000) NOT NULL DEFAULT '',
    DatabaseName nvarchar(50) NOT NULL DEFAULT '',
    DNSUrl nvarchar(4000) NOT NULL DEFAULT '',
    LastActionDate datetime NOT NULL,
    LastStockActionDate datetime NOT NULL,
    IsMaster bit NOT NULL DEFAULT 0,
    IsPartOfGroup bit NOT NULL DEFAULT 0,
    GroupID int NOT NULL DEFAULT 0,
    MasterSupplierNumber nvarchar(50) NOT NULL DEFAULT '',
    MasterCustomerNumber nvarchar(50) NOT NULL DEFAULT '',
    SyncCostSelling bit NOT NULL DEFAULT 0,
    SyncDescription bit NOT NULL DEFAULT 0,
    SyncGTB bit NOT NULL DEFAULT 0,
    SyncMergeItems bit NOT NULL DEFAULT 0,
    AllowSuggestedOrders bit NOT NULL DEFAULT 0,
    SyncBarcodes bit NOT NULL DEFAULT 0,
    SyncWebPrice bit NOT NULL DEFAULT 0,
    ProcessConsignment bit NOT NULL DEFAULT 0,
    ConnectionStringLocal nvarchar(4000) NOT NULL DEFAULT '',
    SyncNotAllowed bit NOT NULL DEFAULT 0,
    LastFAUpdate datetime NOT NULL
);

-- BranchCreditor
CREATE TABLE BranchCreditors (
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

-- BranchCreditW
CREATE TABLE BranchCredits (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    BranchID int NOT NULL DEFAULT 0,
    CNLineID int NOT NULL DEFAULT 0,
    ItemCode nvarchar(50) NOT NULL DEFAULT '',
    CreditNoteNumber nvarchar(50) NOT NULL DEFAULT '',
    CreditNoteDate datetime NOT NULL,
    CreditQty float NOT NULL DEFAULT 0,
    Cost float NOT NULL DEFAULT 0,
    Selling float NOT NULL DEFAULT 0,
    IsAlias bit NOT NULL DEFAULT 0,
    Colour nvarchar(50) NOT NULL DEFAULT '',
    Size nvarchar(50) NOT NULL DEFAULT '',
    AliasItemcode nvarchar(50) NOT NULL DEFAULT ''
);

-- BranchInventoryW
CREATE TABLE BranchInventory (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    BranchID int NOT NULL DEFAULT 0,
    ItemCode nvarchar(50) NOT NULL DEFAULT '',
    Barcode nvarchar(50),
    CreateDate datetime NOT NULL,
    LastActionDate datetime NOT NULL,
    LastSellingDate datetime NOT NULL,
    LastReceivedDate datetime NOT NULL,
    LRCost float NOT NULL DEFAULT 0,
    OnHandQty float NOT NULL DEFAULT 0,
    Selling float NOT NULL DEFAULT 0,
    Expired bit NOT NULL DEFAULT 0
);

-- BranchInventoryAliaW
CREATE TABLE BranchInventoryAlias (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    BranchID int NOT NULL DEFAULT 0,
    ItemCode nvarchar(50) NOT NULL DEFAULT '',
    Alias nvarchar(50) NOT NULL DEFAULT '',
    AliasBarcode nvarchar(50),
    AltCost float NOT NULL DEFAULT 0,
    AltSelling float NOT NULL DEFAULT 0,
    Colour nvarchar(50),
    Size nvarchar(50),
    LastSellingDate datetime NOT NULL,
    LastReceivedDate datetime NOT NULL,
    OnHandQty float NOT NULL DEFAULT 0
);

-- BranchSaleW
CREATE TABLE BranchSales (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    BranchID int NOT NULL DEFAULT 0,
    ItemCode nvarchar(50) NOT NULL DEFAULT '',
    AliasItemcode nvarchar(50) NOT NULL DEFAULT '',
    InvoiceDate datetime NOT NULL,
    SalesQty float NOT NULL DEFAULT 0,
    Selling float NOT NULL DEFAULT 0
);

-- BranchSupplier
CREATE TABLE BranchSuppliers (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    SupplierNumber nvarchar(20) NOT NULL DEFAULT '',
    SupplierName nvarchar(100) NOT NULL DEFAULT ''
);

-- CustFALicenseW
CREATE TABLE CustFALicenses (
    ID INTEGER PRIMARY KEY AUTOINCREMENT
);

-- InventoryW
CREATE TABLE Inventory (
    ItemCode nvarchar(50) NOT NULL PRIMARY KEY,
    Description nvarchar(100) NOT NULL DEFAULT '',
    InvGroup nvarchar(50) NOT NULL DEFAULT '',
    InvType nvarchar(50) NOT NULL DEFAULT '',
    InvBrand nvarchar(50) NOT NULL DEFAULT '',
    InvCalibre nvarchar(50) NOT NULL DEFAULT '',
    IsAlias bit NOT NULL DEFAULT 0,
    Supplier nvarchar(50)
);
