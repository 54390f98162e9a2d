-- Inventory service test rows: this branch stocks IS-A1.
INSERT INTO Inventory (PartNumber, Description, Barcode, InventoryGroup, Supplier, OnHandQty, LastReceivedCost, UnitPrice, Active) VALUES ('IS-A1', 'IS drill', '730001', 'ISTOP', 'S1', 7, 6, 10, 1);
