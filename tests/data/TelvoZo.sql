-- Base test data of the central database: branches 1 (Melvinix) and 2 (Melvinix2), items DL-* of the data-layer tests.
INSERT INTO BranchConnections (ID, BranchName, BranchCode, ConnectionString, DatabaseName, DNSUrl, LastActionDate, LastStockActionDate, LastFAUpdate, IsPartOfGroup, AllowSuggestedOrders)
VALUES (1, 'Branch One', 'B1', 'Data Source=127.0.0.1,14330;Initial Catalog=Melvinix;User ID=sa;Password=galviza;Persist Security Info=True', 'Melvinix', '', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', 1, 1);
INSERT INTO BranchConnections (ID, BranchName, BranchCode, ConnectionString, DatabaseName, DNSUrl, LastActionDate, LastStockActionDate, LastFAUpdate, IsPartOfGroup, AllowSuggestedOrders)
VALUES (2, 'Branch Two', 'B2', 'Data Source=localhost,14330;Initial Catalog=Melvinix2;User ID=sa;Password=galviza;Persist Security Info=True', 'Melvinix2', '127.0.0.1', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', 1, 1);

INSERT INTO Inventory (ItemCode, Description, InvGroup, InvType, InvBrand, InvCalibre, IsAlias, Supplier) VALUES ('DL-A100', 'Red cotton shirt', 'DLTEST', 'SHIRT', 'ACME', 'NA', 0, 'S1');
INSERT INTO Inventory (ItemCode, Description, InvGroup, InvType, InvBrand, InvCalibre, IsAlias, Supplier) VALUES ('DL-B200', 'Blue denim pants', 'DLTEST', 'PANTS', 'ACME', 'NA', 0, 'B2S1');
INSERT INTO Inventory (ItemCode, Description, InvGroup, InvType, InvBrand, InvCalibre, IsAlias, Supplier) VALUES ('DL-C300', 'Blue cotton shirt', 'DLTEST', 'SHIRT', 'ZETA', 'NA', 1, 'B2S1');
INSERT INTO Inventory (ItemCode, Description, InvGroup, InvType, InvBrand, InvCalibre, IsAlias, Supplier) VALUES ('DL-D400', 'Green hat', 'DLTEST', 'HAT', 'ZETA', 'NA', 0, 'B2S1');
INSERT INTO Inventory (ItemCode, Description, InvGroup, InvType, InvBrand, InvCalibre, IsAlias, Supplier) VALUES ('DL-E500', 'Red wool scarf', 'DLOTHER', 'SCARF', 'ACME', 'NA', 0, 'B2S1');

-- DL-A100: both branches; DL-B200: branch 2, 20 days old; DL-C300: branch 2, 8 months old, two aliases;
-- DL-D400: branch 2, 10 days old, and an expired branch 1 row; DL-E500: branch 2, other group.
INSERT INTO BranchInventory (BranchID, ItemCode, Barcode, CreateDate, LastActionDate, LastSellingDate, LastReceivedDate, LRCost, OnHandQty, Selling, Expired)
VALUES (1, 'DL-A100', '600100', strftime('%Y-%m-%d %H:%M:%f','now','localtime','-400 days'), '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', 50, 4, 80, 0);
INSERT INTO BranchInventory (BranchID, ItemCode, Barcode, CreateDate, LastActionDate, LastSellingDate, LastReceivedDate, LRCost, OnHandQty, Selling, Expired)
VALUES (2, 'DL-A100', '600100', strftime('%Y-%m-%d %H:%M:%f','now','localtime','-30 days'), '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', 52, 6, 82, 0);
INSERT INTO BranchInventory (BranchID, ItemCode, Barcode, CreateDate, LastActionDate, LastSellingDate, LastReceivedDate, LRCost, OnHandQty, Selling, Expired)
VALUES (2, 'DL-B200', '600200', strftime('%Y-%m-%d %H:%M:%f','now','localtime','-20 days'), '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', 12.5, 9, 20, 0);
INSERT INTO BranchInventory (BranchID, ItemCode, Barcode, CreateDate, LastActionDate, LastSellingDate, LastReceivedDate, LRCost, OnHandQty, Selling, Expired)
VALUES (2, 'DL-C300', '600300', strftime('%Y-%m-%d %H:%M:%f','now','localtime','-240 days'), '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', 30, 10, 45, 0);
INSERT INTO BranchInventory (BranchID, ItemCode, Barcode, CreateDate, LastActionDate, LastSellingDate, LastReceivedDate, LRCost, OnHandQty, Selling, Expired)
VALUES (1, 'DL-D400', '600400', strftime('%Y-%m-%d %H:%M:%f','now','localtime','-500 days'), '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', 8, 0, 15, 1);
INSERT INTO BranchInventory (BranchID, ItemCode, Barcode, CreateDate, LastActionDate, LastSellingDate, LastReceivedDate, LRCost, OnHandQty, Selling, Expired)
VALUES (2, 'DL-D400', '600400', strftime('%Y-%m-%d %H:%M:%f','now','localtime','-10 days'), '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', 8, 3, 15, 0);
INSERT INTO BranchInventory (BranchID, ItemCode, Barcode, CreateDate, LastActionDate, LastSellingDate, LastReceivedDate, LRCost, OnHandQty, Selling, Expired)
VALUES (2, 'DL-E500', '600500', strftime('%Y-%m-%d %H:%M:%f','now','localtime','-5 days'), '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', 9, 2, 18, 0);

INSERT INTO BranchInventoryAlias (BranchID, ItemCode, Alias, AliasBarcode, AltCost, AltSelling, Colour, Size, LastSellingDate, LastReceivedDate, OnHandQty)
VALUES (2, 'DL-C300', 'DL-C300-S', '600301', 29, 44, 'BLUE', 'S', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', 4);
INSERT INTO BranchInventoryAlias (BranchID, ItemCode, Alias, AliasBarcode, AltCost, AltSelling, Colour, Size, LastSellingDate, LastReceivedDate, OnHandQty)
VALUES (2, 'DL-C300', 'DL-C300-M', '600302', 31, 46, 'BLUE', 'M', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', 6);

-- Sales of DL-B200 over all branches: 3 six months back, 4 three months back (1 credited, at a unit cost of 12.5), 2 by branch 1 two months back, 7 this month.
INSERT INTO BranchSales (BranchID, ItemCode, AliasItemcode, InvoiceDate, SalesQty, Selling) VALUES (2, 'DL-B200', '', strftime('%Y-%m-%d %H:%M:%f','now','localtime','start of month','-6 months','+9 days'), 3, 20);
INSERT INTO BranchSales (BranchID, ItemCode, AliasItemcode, InvoiceDate, SalesQty, Selling) VALUES (2, 'DL-B200', '', strftime('%Y-%m-%d %H:%M:%f','now','localtime','start of month','-3 months','+4 days'), 4, 20);
INSERT INTO BranchSales (BranchID, ItemCode, AliasItemcode, InvoiceDate, SalesQty, Selling) VALUES (1, 'DL-B200', '', strftime('%Y-%m-%d %H:%M:%f','now','localtime','start of month','-2 months','+14 days'), 2, 21);
INSERT INTO BranchSales (BranchID, ItemCode, AliasItemcode, InvoiceDate, SalesQty, Selling) VALUES (2, 'DL-B200', '', strftime('%Y-%m-%d %H:%M:%f','now','localtime','start of month'), 7, 20);
INSERT INTO BranchCredits (BranchID, CNLineID, ItemCode, CreditNoteNumber, CreditNoteDate, CreditQty, Cost, Selling, AliasItemcode) VALUES (2, 1, 'DL-B200', 'CN-DL-1', strftime('%Y-%m-%d %H:%M:%f','now','localtime','start of month','-3 months','+5 days'), 1, 12.5, 20, '');

INSERT INTO BranchSuppliers (SupplierNumber, SupplierName) VALUES ('B2S1', 'Beta Two Supplies');
