-- Redundant stock test rows of branch 1 (items RS-*): RS-100 and RS-200 (group RSTEST) and RS-400 (RSBAGS) last sold
-- 900 days back (class 4), RS-300 (RSBAGS) 400 days back (class 3).
INSERT INTO Inventory (ItemCode, Description, InvGroup, InvType, InvBrand, InvCalibre, IsAlias, Supplier) VALUES
  ('RS-100', 'Wool scarf', 'RSTEST', 'RSTYPE', 'RSBRAND', 'NA', 0, 'S1'),
  ('RS-200', 'Leather belt', 'RSTEST', 'RSTYPE', 'RSBRAND', 'NA', 0, 'S1'),
  ('RS-300', 'Canvas bag', 'RSBAGS', 'RSTYPE', 'RSBRAND', 'NA', 0, 'S1'),
  ('RS-400', 'Cotton cap', 'RSBAGS', 'RSTYPE', 'RSBRAND', 'NA', 0, 'S1');
INSERT INTO BranchInventory (BranchID, ItemCode, Barcode, CreateDate, LastActionDate, LastSellingDate, LastReceivedDate, LRCost, OnHandQty, Selling, Expired) VALUES
  (1, 'RS-100', '740100', '2020-01-01 00:00:00.000', '2025-01-01 00:00:00.000', datetime('now','localtime','-900 days'), '2021-01-01 00:00:00.000', 60, 5, 100, 0),
  (1, 'RS-200', '740200', '2020-01-01 00:00:00.000', '2025-01-01 00:00:00.000', datetime('now','localtime','-900 days'), '2021-01-01 00:00:00.000', 30, 3, 50, 0),
  (1, 'RS-300', '740300', '2020-01-01 00:00:00.000', '2025-01-01 00:00:00.000', datetime('now','localtime','-400 days'), '2021-01-01 00:00:00.000', 25, 2, 40, 0),
  (1, 'RS-400', '740400', '2020-01-01 00:00:00.000', '2025-01-01 00:00:00.000', datetime('now','localtime','-900 days'), '2021-01-01 00:00:00.000', 10, 6, 20, 0);
