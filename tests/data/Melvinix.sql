-- Base test data of this branch (ID 1).
INSERT INTO InventoryParameters (CompanyName, UserFieldF5) VALUES ('GalviZa Branch One', 1);
INSERT INTO WSUrls (InventoryURL) VALUES ('http://127.0.0.1:18080/');
INSERT INTO Suppliers (SupplierNumber, SupplierName, NonStock) VALUES ('S1', 'Alpha Supplies', 0);
INSERT INTO Suppliers (SupplierNumber, SupplierName, NonStock) VALUES ('S2', 'Beta Trading', 1);
INSERT INTO Inventory (PartNumber, Description, Barcode, InventoryGroup, Supplier, OnHandQty, LastReceivedCost, UnitPrice, Active) VALUES ('DL-A100', 'Red cotton shirt', '600100', 'DLTEST', 'S1', 4, 50, 80, 1);
INSERT INTO InventoryWarehouse (PartNumber, WareHouse, OnHandQty, LastReceivedCost, Active) VALUES ('DL-A100', 'MAIN', 4, 50, 1);
