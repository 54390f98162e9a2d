-- Demo data of branch 2 (Harbour Mall): its inventory, warehouse lines, suppliers and invoices of the last 14 months.
INSERT INTO InventoryParameters (CompanyName, UserFieldF5) VALUES ('GalviZa Harbour Mall', 2);
INSERT INTO WSUrls (InventoryURL) VALUES ('http://127.0.0.1:18080/');
INSERT INTO Suppliers (SupplierNumber, SupplierName, NonStock) VALUES
('B2-01', 'Acme Clothing', 0), ('B2-02', 'Zeta Fashion', 0), ('B2-03', 'Northwind Traders', 0);

INSERT INTO Inventory (PartNumber, Description, Barcode, InventoryGroup, InventoryType, Category, Supplier, OnHandQty, StandardCost, LastReceivedCost, UnitPrice, Markup, Active, Unit, TaxType, LastReceivedDate, LastSellingDate)
SELECT ItemCode, Description, Barcode, InvGroup, InvType, InvGroup, Supplier, OnHand, LRCost, LRCost, Selling, 65, 1, 'ea', 'VAT', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000'
FROM (SELECT 'SH-100' AS ItemCode, 'Oxford shirt white' AS Description, '6001001' AS Barcode, 'CLOTHING' AS InvGroup, 'SHIRT' AS InvType, 'B2-01' AS Supplier, 6 AS OnHand, 118.0 AS LRCost, 199.0 AS Selling
      UNION ALL SELECT 'SH-110', 'Linen shirt blue', '6001101', 'CLOTHING', 'SHIRT', 'B2-02', 12, 140, 229
      UNION ALL SELECT 'SH-120', 'Polo shirt', '6001201', 'CLOTHING', 'SHIRT', 'B2-01', 30, 90, 149
      UNION ALL SELECT 'PA-200', 'Chino pants khaki', '6002001', 'CLOTHING', 'PANTS', 'B2-01', 4, 182, 299
      UNION ALL SELECT 'PA-210', 'Denim jeans', '6002101', 'CLOTHING', 'PANTS', 'B2-03', 15, 210, 349
      UNION ALL SELECT 'PA-220', 'Cargo pants olive', '6002201', 'CLOTHING', 'PANTS', 'B2-02', 0, 170, 279
      UNION ALL SELECT 'HT-310', 'Wool beanie grey', '6003101', 'ACCESSORIES', 'HAT', 'B2-03', 18, 45, 79
      UNION ALL SELECT 'SC-400', 'Silk scarf red', '6004001', 'ACCESSORIES', 'SCARF', 'B2-02', 5, 75, 129
      UNION ALL SELECT 'SO-500', 'Cotton socks 5-pack', '6005001', 'CLOTHING', 'SOCKS', 'B2-01', 22, 36, 59
      UNION ALL SELECT 'BE-600', 'Leather belt brown', '6006001', 'ACCESSORIES', 'BELT', 'B2-03', 8, 95, 169
      UNION ALL SELECT 'JA-700', 'Rain jacket navy', '6007001', 'CLOTHING', 'JACKET', 'B2-03', 6, 260, 449);
INSERT INTO InventoryWarehouse (PartNumber, WareHouse, OnHandQty, LastReceivedCost, Active)
SELECT PartNumber, 'HARBOUR', OnHandQty, LastReceivedCost, 1 FROM Inventory;

INSERT INTO InvoiceHeader (InvoiceNumber, ClosedDate)
SELECT 'INV2-' || k, strftime('%Y-%m-%d %H:%M:%f','now','localtime','start of month','-' || k || ' months','+' || (k % 7 + 1) || ' days') FROM (SELECT 0 AS k UNION ALL SELECT 1 UNION ALL SELECT 2 UNION ALL SELECT 3 UNION ALL SELECT 4 UNION ALL SELECT 5 UNION ALL SELECT 6 UNION ALL SELECT 7 UNION ALL SELECT 8 UNION ALL SELECT 9 UNION ALL SELECT 10 UNION ALL SELECT 11 UNION ALL SELECT 12 UNION ALL SELECT 13) m;
INSERT INTO InvoiceLine (InvoiceNumber, PartNumber, Description, Quantity, UnitPrice, Total, Warehouse)
SELECT h.InvoiceNumber, i.PartNumber, i.Description, (CAST(substr(h.InvoiceNumber, 6) AS INTEGER) * 5 + length(i.Description)) % 6 + 1, i.UnitPrice, i.UnitPrice, 'HARBOUR'
FROM InvoiceHeader h JOIN Inventory i;
INSERT INTO CreditNoteHeader (CreditNoteNumber, CreditNoteDate) VALUES ('CN-2001', strftime('%Y-%m-%d %H:%M:%f','now','localtime','start of month','-1 months','+3 days'));
INSERT INTO CreditNoteLine (CreditNoteNumber, PartNumber, Quantity) VALUES ('CN-2001', 'PA-210', 1);
