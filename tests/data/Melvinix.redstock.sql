-- Redundant stock and promotion test data of this branch: items RS-* and four promotions (three running, one stopped).
INSERT INTO Inventory (PartNumber, Description, InventoryGroup, OnHandQty, UnitPrice, Active) VALUES ('RS-100', 'Wool scarf', 'RSTEST', 5, 100, 1);
INSERT INTO Inventory (PartNumber, Description, InventoryGroup, OnHandQty, UnitPrice, Active) VALUES ('RS-200', 'Leather belt', 'RSTEST', 3, 50, 1);
INSERT INTO Inventory (PartNumber, Description, InventoryGroup, OnHandQty, UnitPrice, Active) VALUES ('RS-300', 'Canvas bag', 'RSBAGS', 2, 40, 1);
INSERT INTO Inventory (PartNumber, Description, InventoryGroup, OnHandQty, UnitPrice, Active) VALUES ('RS-400', 'Cotton cap', 'RSBAGS', 6, 20, 1);
INSERT INTO Promotions (Description, Status, StatusDescription, PromType, CalcMethod, Value, FromDate, ToDate) VALUES ('RS scarf discount', 'PROC', 'Active', 'Discount', 'PERV', 10, '2020-01-01 00:00:00.000', '2099-12-31 00:00:00.000');
INSERT INTO Promotions (Description, Status, StatusDescription, PromType, CalcMethod, Value, FromDate, ToDate) VALUES ('RS belt bonus', 'PROC', 'Active', 'Bonus', 'AMTV', 5, '2020-01-01 00:00:00.000', '2099-12-31 00:00:00.000');
INSERT INTO Promotions (Description, Status, StatusDescription, PromType, CalcMethod, Value, FromDate, ToDate) VALUES ('RS bag clearance', 'PROC', 'Active', 'Stock', 'FIXP', 30, '2020-01-01 00:00:00.000', '2099-12-31 00:00:00.000');
INSERT INTO Promotions (Description, Status, StatusDescription, PromType, CalcMethod, Value, FromDate, ToDate) VALUES ('RS old belt sale', 'STAI', 'Inactive', 'Discount', 'PERV', 20, '2020-01-01 00:00:00.000', '2099-12-31 00:00:00.000');
INSERT INTO PromotionItems (PromotionId, ItemCode) SELECT Id, 'RS-100' FROM Promotions WHERE Description = 'RS scarf discount';
INSERT INTO PromotionItems (PromotionId, ItemCode) SELECT Id, 'RS-200' FROM Promotions WHERE Description = 'RS belt bonus';
INSERT INTO PromotionItems (PromotionId, ItemCode) SELECT Id, 'RS-300' FROM Promotions WHERE Description = 'RS bag clearance';
INSERT INTO PromotionItems (PromotionId, ItemCode) SELECT Id, 'RS-400' FROM Promotions WHERE Description = 'RS old belt sale';
