-- Branch 2's own records of the wish items V1-W1 and V1-W5, and 2 of V1-W1 sold here two months back.
INSERT INTO Inventory (PartNumber, Description, Barcode, InventoryGroup, InventoryType, Supplier, OnHandQty, StandardCost, LastReceivedCost, UnitPrice, Active) VALUES ('V1-W1', 'Wish lamp', '720001', 'V1WISH', 'LAMP', 'B2S1', 4, 24, 25, 40, 1);
INSERT INTO Inventory (PartNumber, Description, Barcode, InventoryGroup, InventoryType, Supplier, OnHandQty, StandardCost, LastReceivedCost, UnitPrice, Active) VALUES ('V1-W5', 'Wish kept', '720005', 'V1WISH', 'LAMP', 'B2S1', 1, 24, 25, 40, 1);
INSERT INTO InventoryWarehouse (PartNumber, WareHouse, OnHandQty, LastReceivedCost, Active) VALUES ('V1-W1', 'W2', 4, 25, 1);
INSERT INTO InventoryWarehouse (PartNumber, WareHouse, OnHandQty, LastReceivedCost, Active) VALUES ('V1-W5', 'W2', 1, 25, 1);
INSERT INTO InvoiceHeader (InvoiceNumber, ClosedDate) VALUES ('INV-V1-1', strftime('%Y-%m-%d %H:%M:%f','now','localtime','start of month','-2 months','+3 days'));
INSERT INTO InvoiceLine (InvoiceNumber, PartNumber, Description, Quantity, UnitPrice) VALUES ('INV-V1-1', 'V1-W1', 'Wish lamp', 2, 40);
