-- Demo data of this branch (ID 1, Main Street): parameters, service address, suppliers, inventory, wish list and 14 months of invoices.
INSERT INTO InventoryParameters (CompanyName, UserFieldF5) VALUES ('GalviZa Main Street', 1);
INSERT INTO WSUrls (InventoryURL) VALUES ('http://127.0.0.1:18080/');
INSERT INTO Suppliers (SupplierNumber, SupplierName, NonStock) VALUES
('S001', 'Acme Clothing', 0), ('S002', 'Zeta Fashion', 0), ('S003', 'Northwind Traders', 0), ('S900', 'Sundry Services', 1);

INSERT INTO Inventory (PartNumber, Description, Barcode, InventoryGroup, InventoryType, Category, Supplier, OnHandQty, OnOrderQty, ReOrderPoint, ReOrderQty, StandardCost, LastReceivedCost, UnitPrice, Markup, Active, Unit, TaxType, LastReceivedDate, LastSellingDate) VALUES
('SH-100', 'Oxford shirt white', '6001001', 'CLOTHING', 'SHIRT', 'CLOTHING', 'S001', 14, 0, 5, 12, 118, 120, 199, 65, 1, 'ea', 'VAT', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000'),
('PA-200', 'Chino pants khaki', '6002001', 'CLOTHING', 'PANTS', 'CLOTHING', 'S001', 9, 0, 10, 10, 178, 180, 299, 66, 1, 'ea', 'VAT', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000'),
('HT-300', 'Sun hat straw', '6003001', 'ACCESSORIES', 'HAT', 'ACCESSORIES', 'S002', 7, 0, 3, 6, 58, 60, 99, 65, 1, 'ea', 'VAT', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000'),
('SO-500', 'Cotton socks 5-pack', '6005001', 'CLOTHING', 'SOCKS', 'CLOTHING', 'S001', 40, 0, 20, 30, 34, 35, 59, 68, 1, 'ea', 'VAT', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000');
INSERT INTO InventoryWarehouse (PartNumber, WareHouse, OnHandQty, LastReceivedCost, Active)
SELECT PartNumber, 'MAIN', OnHandQty, LastReceivedCost, 1 FROM Inventory;

INSERT INTO InventoryWishlist (ItemCode, Alias, AliasBarcode, Barcode, Colour, CreateDate, Description, FromBranchID, InvBrand, InvCalibre, InvGroup, InvType, IsAlias, LRCost, Processed, Selling, Size) VALUES
('SH-110', 'NA', 'NA', '6001101', 'NA', strftime('%Y-%m-%d %H:%M:%f','now','localtime','-5 days'), 'Linen shirt blue', 2, 'ZETA', 'NA', 'CLOTHING', 'SHIRT', 0, 140, 0, 229, 'NA'),
('JA-700', 'NA', 'NA', '6007001', 'NA', strftime('%Y-%m-%d %H:%M:%f','now','localtime','-2 days'), 'Rain jacket navy', 2, 'NORTHWIND', 'NA', 'CLOTHING', 'JACKET', 0, 260, 0, 449, 'NA'),
('SH-120', 'SH-120-M', '6001202', '6001201', 'WHITE', strftime('%Y-%m-%d %H:%M:%f','now','localtime','-1 days'), 'Polo shirt', 2, 'ACME', 'NA', 'CLOTHING', 'SHIRT', 1, 92, 0, 159, 'M');

-- One invoice a month over the last 14 months with a line for each stocked item; one credit note.
INSERT INTO InvoiceHeader (InvoiceNumber, ClosedDate)
SELECT 'INV1-' || k, strftime('%Y-%m-%d %H:%M:%f','now','localtime','start of month','-' || k || ' months','+' || (k % 5 + 2) || ' days') FROM (SELECT 0 AS k UNION ALL SELECT 1 UNION ALL SELECT 2 UNION ALL SELECT 3 UNION ALL SELECT 4 UNION ALL SELECT 5 UNION ALL SELECT 6 UNION ALL SELECT 7 UNION ALL SELECT 8 UNION ALL SELECT 9 UNION ALL SELECT 10 UNION ALL SELECT 11 UNION ALL SELECT 12 UNION ALL SELECT 13) m;
INSERT INTO InvoiceLine (InvoiceNumber, PartNumber, Description, Quantity, UnitPrice, Total, Warehouse)
SELECT h.InvoiceNumber, i.PartNumber, i.Description, (CAST(substr(h.InvoiceNumber, 6) AS INTEGER) * 3 + length(i.Description)) % 7 + 1, i.UnitPrice, i.UnitPrice, 'MAIN'
FROM InvoiceHeader h JOIN Inventory i;
INSERT INTO CreditNoteHeader (CreditNoteNumber, CreditNoteDate) VALUES ('CN-1001', strftime('%Y-%m-%d %H:%M:%f','now','localtime','start of month','-2 months','+6 days'));
INSERT INTO CreditNoteLine (CreditNoteNumber, PartNumber, Quantity) VALUES ('CN-1001', 'SH-100', 2);
