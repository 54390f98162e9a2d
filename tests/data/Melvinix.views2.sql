-- Test rows of the Simple Suggested Orders view (part numbers V2-P*), on top of the base data of branch 1.
-- On hand + on order against the re-order point: P1 3 <= 5, P2 5 <= 5 (equal), P3 6 > 5, P4 10 > 5, P5 9 > 5 (lowered by a test).
INSERT INTO Suppliers (SupplierNumber, SupplierName, NonStock) VALUES ('V2S1', 'V2 Zulu Traders', 0);
INSERT INTO Suppliers (SupplierNumber, SupplierName, NonStock) VALUES ('V2S2', 'V2 Acme Wholesale', 0);
INSERT INTO Inventory (PartNumber, Description, Supplier, OnHandQty, OnOrderQty, ReOrderPoint, ReOrderQty, LastReceivedCost, Active) VALUES ('V2-P1', 'V2 paint brush', 'V2S1', 2, 1, 5, 10, 3.5, 1);
INSERT INTO Inventory (PartNumber, Description, Supplier, OnHandQty, OnOrderQty, ReOrderPoint, ReOrderQty, LastReceivedCost, Active) VALUES ('V2-P2', 'V2 roller tray', 'V2S2', 3, 2, 5, 4, 2.25, 1);
INSERT INTO Inventory (PartNumber, Description, Supplier, OnHandQty, OnOrderQty, ReOrderPoint, ReOrderQty, LastReceivedCost, Active) VALUES ('V2-P3', 'V2 masking tape', 'V2S1', 4, 2, 5, 8, 1.2, 1);
INSERT INTO Inventory (PartNumber, Description, Supplier, OnHandQty, OnOrderQty, ReOrderPoint, ReOrderQty, LastReceivedCost, Active) VALUES ('V2-P4', 'V2 drop sheet', 'V2S2', 10, 0, 5, 3, 7, 1);
INSERT INTO Inventory (PartNumber, Description, Supplier, OnHandQty, OnOrderQty, ReOrderPoint, ReOrderQty, LastReceivedCost, Active) VALUES ('V2-P5', 'V2 paint thinner', 'V2S2', 9, 0, 5, 6, 4, 1);
INSERT INTO InventoryWarehouse (PartNumber, WareHouse, OnHandQty, LastReceivedCost, Active) VALUES ('V2-P1', 'MAIN', 2, 3.5, 1);
INSERT INTO InventoryWarehouse (PartNumber, WareHouse, OnHandQty, LastReceivedCost, Active) VALUES ('V2-P2', 'STORE2', 3, 2.25, 1);
INSERT INTO InventoryWarehouse (PartNumber, WareHouse, OnHandQty, LastReceivedCost, Active) VALUES ('V2-P5', 'MAIN', 9, 4, 1);
