-- Demo data of the central database: branches 1 and 2, a dozen items, their branch stock, aliases and 14 months of sales.
INSERT INTO BranchConnections (ID, BranchName, BranchCode, ConnectionString, DatabaseName, DNSUrl, LastActionDate, LastStockActionDate, LastFAUpdate, IsPartOfGroup, AllowSuggestedOrders)
VALUES (1, 'Main Street', 'MAIN', 'Data Source=127.0.0.1,14330;Initial Catalog=Melvinix;User ID=sa;Password=galviza;Persist Security Info=True', 'Melvinix', '', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', 1, 1);
INSERT INTO BranchConnections (ID, BranchName, BranchCode, ConnectionString, DatabaseName, DNSUrl, LastActionDate, LastStockActionDate, LastFAUpdate, IsPartOfGroup, AllowSuggestedOrders)
VALUES (2, 'Harbour Mall', 'HARB', 'Data Source=127.0.0.1,14330;Initial Catalog=Melvinix2;User ID=sa;Password=galviza;Persist Security Info=True', 'Melvinix2', '', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', 1, 1);

INSERT INTO Inventory (ItemCode, Description, InvGroup, InvType, InvBrand, InvCalibre, IsAlias, Supplier) VALUES
('SH-100', 'Oxford shirt white', 'CLOTHING', 'SHIRT', 'ACME', 'NA', 0, 'S001'),
('SH-110', 'Linen shirt blue', 'CLOTHING', 'SHIRT', 'ZETA', 'NA', 0, 'B2-02'),
('SH-120', 'Polo shirt', 'CLOTHING', 'SHIRT', 'ACME', 'NA', 1, 'B2-01'),
('PA-200', 'Chino pants khaki', 'CLOTHING', 'PANTS', 'ACME', 'NA', 0, 'S001'),
('PA-210', 'Denim jeans', 'CLOTHING', 'PANTS', 'NORTHWIND', 'NA', 0, 'B2-03'),
('PA-220', 'Cargo pants olive', 'CLOTHING', 'PANTS', 'ZETA', 'NA', 0, 'B2-02'),
('HT-300', 'Sun hat straw', 'ACCESSORIES', 'HAT', 'ZETA', 'NA', 0, 'S002'),
('HT-310', 'Wool beanie grey', 'ACCESSORIES', 'HAT', 'NORTHWIND', 'NA', 0, 'B2-03'),
('SC-400', 'Silk scarf red', 'ACCESSORIES', 'SCARF', 'ZETA', 'NA', 0, 'B2-02'),
('SO-500', 'Cotton socks 5-pack', 'CLOTHING', 'SOCKS', 'ACME', 'NA', 0, 'S001'),
('BE-600', 'Leather belt brown', 'ACCESSORIES', 'BELT', 'NORTHWIND', 'NA', 0, 'B2-03'),
('JA-700', 'Rain jacket navy', 'CLOTHING', 'JACKET', 'NORTHWIND', 'NA', 0, 'B2-03');

INSERT INTO BranchInventory (BranchID, ItemCode, Barcode, CreateDate, LastActionDate, LastSellingDate, LastReceivedDate, LRCost, OnHandQty, Selling, Expired)
SELECT BranchID, ItemCode, Barcode, strftime('%Y-%m-%d %H:%M:%f','now','localtime','-' || Age || ' days'), strftime('%Y-%m-%d %H:%M:%f','now','localtime','-1 days'),
       strftime('%Y-%m-%d %H:%M:%f','now','localtime','-3 days'), strftime('%Y-%m-%d %H:%M:%f','now','localtime','-' || (Age / 2) || ' days'), LRCost, OnHand, Selling, Expired
FROM (SELECT 1 AS BranchID, 'SH-100' AS ItemCode, '6001001' AS Barcode, 700 AS Age, 120.0 AS LRCost, 14.0 AS OnHand, 199.0 AS Selling, 0 AS Expired
      UNION ALL SELECT 2, 'SH-100', '6001001', 420, 118, 6, 199, 0
      UNION ALL SELECT 2, 'SH-110', '6001101', 75, 140, 12, 229, 0
      UNION ALL SELECT 2, 'SH-120', '6001201', 95, 90, 30, 149, 0
      UNION ALL SELECT 1, 'PA-200', '6002001', 650, 180, 9, 299, 0
      UNION ALL SELECT 2, 'PA-200', '6002001', 380, 182, 4, 299, 0
      UNION ALL SELECT 2, 'PA-210', '6002101', 60, 210, 15, 349, 0
      UNION ALL SELECT 2, 'PA-220', '6002201', 430, 170, 0, 279, 0
      UNION ALL SELECT 1, 'HT-300', '6003001', 500, 60, 7, 99, 0
      UNION ALL SELECT 2, 'HT-310', '6003101', 20, 45, 18, 79, 0
      UNION ALL SELECT 1, 'SC-400', '6004001', 800, 75, 0, 129, 1
      UNION ALL SELECT 2, 'SC-400', '6004001', 150, 75, 5, 129, 0
      UNION ALL SELECT 1, 'SO-500', '6005001', 900, 35, 40, 59, 0
      UNION ALL SELECT 2, 'SO-500', '6005001', 300, 36, 22, 59, 0
      UNION ALL SELECT 2, 'BE-600', '6006001', 150, 95, 8, 169, 0
      UNION ALL SELECT 2, 'JA-700', '6007001', 40, 260, 6, 449, 0);

INSERT INTO BranchInventoryAlias (BranchID, ItemCode, Alias, AliasBarcode, AltCost, AltSelling, Colour, Size, LastSellingDate, LastReceivedDate, OnHandQty)
SELECT 2, 'SH-120', 'SH-120-' || Size, '600120' || Pos, 88 + Pos * 2, 149 + Pos * 5, 'WHITE', Size, strftime('%Y-%m-%d %H:%M:%f','now','localtime','-2 days'), strftime('%Y-%m-%d %H:%M:%f','now','localtime','-30 days'), 12 - Pos * 3
FROM (SELECT 'S' AS Size, 1 AS Pos UNION ALL SELECT 'M', 2 UNION ALL SELECT 'L', 3);

-- One sale a month per live branch row over the last 14 months (none before the row was created), quantities varying by item and month.
INSERT INTO BranchSales (BranchID, ItemCode, AliasItemcode, InvoiceDate, SalesQty, Selling)
SELECT b.BranchID, b.ItemCode, '', strftime('%Y-%m-%d %H:%M:%f','now','localtime','start of month','-' || m.k || ' months','+' || (b.ID % 20) || ' days'), ((m.k * 7 + b.ID * 3) % 9) + 1, b.Selling
FROM (SELECT 0 AS k UNION ALL SELECT 1 UNION ALL SELECT 2 UNION ALL SELECT 3 UNION ALL SELECT 4 UNION ALL SELECT 5 UNION ALL SELECT 6 UNION ALL SELECT 7 UNION ALL SELECT 8 UNION ALL SELECT 9 UNION ALL SELECT 10 UNION ALL SELECT 11 UNION ALL SELECT 12 UNION ALL SELECT 13) m JOIN BranchInventory b ON b.Expired = 0
WHERE strftime('%Y-%m-%d %H:%M:%f','now','localtime','start of month','-' || m.k || ' months','+' || (b.ID % 20) || ' days') BETWEEN b.CreateDate AND strftime('%Y-%m-%d %H:%M:%f','now','localtime');

INSERT INTO BranchSales (BranchID, ItemCode, AliasItemcode, InvoiceDate, SalesQty, Selling)
SELECT a.BranchID, a.ItemCode, a.Alias, strftime('%Y-%m-%d %H:%M:%f','now','localtime','start of month','-' || m.k || ' months','+' || (a.ID + 3) || ' days'), a.ID + m.k, a.AltSelling
FROM (SELECT 0 AS k UNION ALL SELECT 1 UNION ALL SELECT 2 UNION ALL SELECT 3) m JOIN BranchInventoryAlias a;

-- Credits hold the credited quantity in CreditQty and the unit cost in Cost.
INSERT INTO BranchCredits (BranchID, CNLineID, ItemCode, CreditNoteNumber, CreditNoteDate, CreditQty, Cost, Selling, AliasItemcode) VALUES
(1, 1, 'SH-100', 'CN-1001', strftime('%Y-%m-%d %H:%M:%f','now','localtime','start of month','-2 months','+6 days'), 2, 120, 199, ''),
(2, 1, 'PA-210', 'CN-2001', strftime('%Y-%m-%d %H:%M:%f','now','localtime','start of month','-1 months','+3 days'), 1, 210, 349, '');

INSERT INTO BranchSuppliers (SupplierNumber, SupplierName) VALUES
('S001', 'Acme Clothing'), ('S002', 'Zeta Fashion'), ('S003', 'Northwind Traders'),
('B2-01', 'Acme Clothing (Harbour)'), ('B2-02', 'Zeta Fashion (Harbour)'), ('B2-03', 'Northwind Traders (Harbour)');
