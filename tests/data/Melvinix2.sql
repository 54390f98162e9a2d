-- Base test data of branch 2: its own copy of DL-B200, and DL-B200 invoices and a credit note around the last six months.
INSERT INTO InventoryParameters (CompanyName, UserFieldF5) VALUES ('GalviZa Branch Two', 2);
INSERT INTO WSUrls (InventoryURL) VALUES ('http://127.0.0.1:18080/');
INSERT INTO Suppliers (SupplierNumber, SupplierName, NonStock) VALUES ('B2S1', 'Beta Two Supplies', 0);
INSERT INTO Inventory (PartNumber, Description, Barcode, InventoryGroup, InventoryType, Category, Supplier, OnHandQty, StandardCost, LastReceivedCost, UnitPrice, Markup, Active, TaxType)
VALUES ('DL-B200', 'Blue denim pants', '600200', 'DLTEST', 'PANTS', 'CLOTHING', 'B2S1', 9, 12, 12.5, 20, 60, 1, 'VAT');
INSERT INTO InventoryWarehouse (PartNumber, WareHouse, OnHandQty, LastReceivedCost, Active) VALUES ('DL-B200', 'W2', 9, 12.5, 1);

-- 3 sold six months back; 1.4 + 2.3 sold three months back with 1 credited; 2 on the last day of last month at 23:30; 5 this month.
INSERT INTO InvoiceHeader (InvoiceNumber, ClosedDate) VALUES ('INV-DL-1', strftime('%Y-%m-%d %H:%M:%f','now','localtime','start of month','-6 months','+9 days'));
INSERT INTO InvoiceHeader (InvoiceNumber, ClosedDate) VALUES ('INV-DL-2', strftime('%Y-%m-%d %H:%M:%f','now','localtime','start of month','-3 months','+4 days'));
INSERT INTO InvoiceHeader (InvoiceNumber, ClosedDate) VALUES ('INV-DL-3', strftime('%Y-%m-%d %H:%M:%f','now','localtime','start of month','-30 minutes'));
INSERT INTO InvoiceHeader (InvoiceNumber, ClosedDate) VALUES ('INV-DL-4', strftime('%Y-%m-%d %H:%M:%f','now','localtime','start of month','+1 minutes'));
INSERT INTO InvoiceLine (InvoiceNumber, PartNumber, Description, Quantity, UnitPrice) VALUES ('INV-DL-1', 'DL-B200', 'Blue denim pants', 3, 20);
INSERT INTO InvoiceLine (InvoiceNumber, PartNumber, Description, Quantity, UnitPrice) VALUES ('INV-DL-2', 'dl-b200', 'Blue denim pants', 1.4, 20);
INSERT INTO InvoiceLine (InvoiceNumber, PartNumber, Description, Quantity, UnitPrice) VALUES ('INV-DL-2', 'DL-B200', 'Blue denim pants', 2.3, 20);
INSERT INTO InvoiceLine (InvoiceNumber, PartNumber, Description, Quantity, UnitPrice) VALUES ('INV-DL-3', 'DL-B200', 'Blue denim pants', 2, 20);
INSERT INTO InvoiceLine (InvoiceNumber, PartNumber, Description, Quantity, UnitPrice) VALUES ('INV-DL-4', 'DL-B200', 'Blue denim pants', 5, 20);
INSERT INTO CreditNoteHeader (CreditNoteNumber, CreditNoteDate) VALUES ('CN-DL-1', strftime('%Y-%m-%d %H:%M:%f','now','localtime','start of month','-3 months','+5 days'));
INSERT INTO CreditNoteLine (CreditNoteNumber, PartNumber, Quantity) VALUES ('CN-DL-1', 'DL-B200', 1);
