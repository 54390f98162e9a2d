-- Test rows of the Advanced Branch Inventories view (item codes V2-*), on top of the base data (branches 1 and 2).
-- V2-A100: branch 2 only, 10 days old; V2-B200: branch 2 only, 60 days old, two aliases; V2-C300: branches 1 and 2, 5 days old; V2-D400: branch 2 only, two years old.
INSERT INTO Inventory (ItemCode, Description, InvGroup, InvType, InvBrand, InvCalibre, IsAlias, Supplier) VALUES ('V2-A100', 'V2 steel kettle', 'V2TEST', 'KITCHEN', 'ACME', 'NA', 0, 'B2S1');
INSERT INTO Inventory (ItemCode, Description, InvGroup, InvType, InvBrand, InvCalibre, IsAlias, Supplier) VALUES ('V2-B200', 'V2 linen shirt', 'V2TEST', 'SHIRT', 'ZETA', 'NA', 1, 'B2S1');
INSERT INTO Inventory (ItemCode, Description, InvGroup, InvType, InvBrand, InvCalibre, IsAlias, Supplier) VALUES ('V2-C300', 'V2 garden hose', 'V2TEST', 'GARDEN', 'ACME', 'NA', 0, 'B2S1');
INSERT INTO Inventory (ItemCode, Description, InvGroup, InvType, InvBrand, InvCalibre, IsAlias, Supplier) VALUES ('V2-D400', 'V2 brass lamp', 'V2TEST', 'LIGHT', 'ZETA', 'NA', 0, 'B2S1');

INSERT INTO BranchInventory (BranchID, ItemCode, Barcode, CreateDate, LastActionDate, LastSellingDate, LastReceivedDate, LRCost, OnHandQty, Selling, Expired)
VALUES (2, 'V2-A100', '720100', strftime('%Y-%m-%d %H:%M:%f','now','localtime','-10 days'), '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', 11, 5, 19.5, 0);
INSERT INTO BranchInventory (BranchID, ItemCode, Barcode, CreateDate, LastActionDate, LastSellingDate, LastReceivedDate, LRCost, OnHandQty, Selling, Expired)
VALUES (2, 'V2-B200', '720200', strftime('%Y-%m-%d %H:%M:%f','now','localtime','-60 days'), '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', 20, 7, 35, 0);
INSERT INTO BranchInventory (BranchID, ItemCode, Barcode, CreateDate, LastActionDate, LastSellingDate, LastReceivedDate, LRCost, OnHandQty, Selling, Expired)
VALUES (1, 'V2-C300', '720300', strftime('%Y-%m-%d %H:%M:%f','now','localtime','-5 days'), '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', 6, 2, 10, 0);
INSERT INTO BranchInventory (BranchID, ItemCode, Barcode, CreateDate, LastActionDate, LastSellingDate, LastReceivedDate, LRCost, OnHandQty, Selling, Expired)
VALUES (2, 'V2-C300', '720300', strftime('%Y-%m-%d %H:%M:%f','now','localtime','-5 days'), '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', 6, 8, 10, 0);
INSERT INTO BranchInventory (BranchID, ItemCode, Barcode, CreateDate, LastActionDate, LastSellingDate, LastReceivedDate, LRCost, OnHandQty, Selling, Expired)
VALUES (2, 'V2-D400', '720400', strftime('%Y-%m-%d %H:%M:%f','now','localtime','-730 days'), '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', 14, 1, 25, 0);

INSERT INTO BranchInventoryAlias (BranchID, ItemCode, Alias, AliasBarcode, AltCost, AltSelling, Colour, Size, LastSellingDate, LastReceivedDate, OnHandQty)
VALUES (2, 'V2-B200', 'V2-B200-W', '720201', 19, 34, 'WHITE', 'M', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', 3);
INSERT INTO BranchInventoryAlias (BranchID, ItemCode, Alias, AliasBarcode, AltCost, AltSelling, Colour, Size, LastSellingDate, LastReceivedDate, OnHandQty)
VALUES (2, 'V2-B200', 'V2-B200-K', '720202', 21, 36, 'BLACK', 'L', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', 4);
