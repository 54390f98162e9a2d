-- Demo redundant stock of branch 1 (Main Street): three items not sold for months. Runs after TelvoZo.sql, so its monthly sales leave them out.
INSERT INTO Inventory (ItemCode, Description, InvGroup, InvType, InvBrand, InvCalibre, IsAlias, Supplier) VALUES
('CO-800', 'Wool coat grey', 'CLOTHING', 'COAT', 'ACME', 'NA', 0, 'S001'),
('GL-810', 'Leather gloves', 'ACCESSORIES', 'GLOVES', 'ZETA', 'NA', 0, 'S002'),
('UM-820', 'Umbrella black', 'ACCESSORIES', 'UMBRELLA', 'ZETA', 'NA', 0, 'S002');
INSERT INTO BranchInventory (BranchID, ItemCode, Barcode, CreateDate, LastActionDate, LastSellingDate, LastReceivedDate, LRCost, OnHandQty, Selling, Expired) VALUES
(1, 'CO-800', '6008001', '2022-03-01 00:00:00.000', '2024-01-01 00:00:00.000', strftime('%Y-%m-%d %H:%M:%f','now','localtime','-800 days'), '2022-03-01 00:00:00.000', 450, 6, 799, 0),
(1, 'GL-810', '6008101', '2022-03-01 00:00:00.000', '2024-01-01 00:00:00.000', strftime('%Y-%m-%d %H:%M:%f','now','localtime','-420 days'), '2022-03-01 00:00:00.000', 90, 11, 159, 0),
(1, 'UM-820', '6008201', '2022-03-01 00:00:00.000', '2024-01-01 00:00:00.000', strftime('%Y-%m-%d %H:%M:%f','now','localtime','-200 days'), '2022-03-01 00:00:00.000', 40, 25, 79, 0);
