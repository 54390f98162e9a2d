-- Demo promotions of branch 1 (Main Street) on slow items; the partner stand-in's demo store (partner-promotions.xml) holds the two running ones.
INSERT INTO Inventory (PartNumber, Description, InventoryGroup, Supplier, OnHandQty, LastReceivedCost, UnitPrice, Active) VALUES
('CO-800', 'Wool coat grey', 'CLOTHING', 'S001', 6, 450, 799, 1),
('GL-810', 'Leather gloves', 'ACCESSORIES', 'S002', 11, 90, 159, 1),
('UM-820', 'Umbrella black', 'ACCESSORIES', 'S002', 25, 40, 79, 1);
INSERT INTO Promotions (Description, Status, StatusDescription, PromType, CalcMethod, Value, FromDate, ToDate) VALUES
('Winter coat clearance', 'PROC', 'Active', 'Stock', 'PERV', 30, strftime('%Y-%m-%d 00:00:00.000','now','localtime','-10 days'), strftime('%Y-%m-%d 00:00:00.000','now','localtime','+50 days')),
('Gloves bonus points', 'PROC', 'Active', 'Bonus', 'AMTV', 15, strftime('%Y-%m-%d 00:00:00.000','now','localtime','-5 days'), strftime('%Y-%m-%d 00:00:00.000','now','localtime','+25 days')),
('Spring umbrella sale', 'STAI', 'Inactive', 'Discount', 'FIXP', 59, '2025-09-01 00:00:00.000', '2025-10-31 00:00:00.000');
INSERT INTO PromotionItems (PromotionId, ItemCode) SELECT Id, 'CO-800' FROM Promotions WHERE Description = 'Winter coat clearance';
INSERT INTO PromotionItems (PromotionId, ItemCode) SELECT Id, 'GL-810' FROM Promotions WHERE Description = 'Gloves bonus points';
INSERT INTO PromotionItems (PromotionId, ItemCode) SELECT Id, 'UM-820' FROM Promotions WHERE Description = 'Spring umbrella sale';
