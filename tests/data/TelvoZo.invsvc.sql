-- Inventory service test rows (items IS-*), on top of the base data (branches 1 and 2).
-- Top products (group ISTOP): IS-A1 stocked by both branches and by this branch's Inventory, sold 5 by
-- branch 1 two months back and 3 by branch 2 last month (1 credited); IS-B2 only at branch 2, 20 days
-- old, sold 2 ten days back; IS-C3 not sold within the year.
INSERT INTO Inventory (ItemCode, Description, InvGroup, InvType, InvBrand, InvCalibre, IsAlias, Supplier) VALUES
  ('IS-A1', 'IS drill', 'ISTOP', 'TOOL', 'INVSVC', 'NA', 0, 'S1'),
  ('IS-B2', 'IS saw', 'ISTOP', 'TOOL', 'INVSVC', 'NA', 0, 'B2S1'),
  ('IS-C3', 'IS plane', 'ISTOP', 'TOOL', 'INVSVC', 'NA', 0, 'B2S1');
INSERT INTO BranchInventory (BranchID, ItemCode, Barcode, CreateDate, LastActionDate, LastSellingDate, LastReceivedDate, LRCost, OnHandQty, Selling, Expired) VALUES
  (1, 'IS-A1', '730001', datetime('now','localtime','-400 days'), '2025-01-01 00:00:00.000', datetime('now','localtime','-60 days'), '2025-01-01 00:00:00.000', 6, 7, 10, 0),
  (2, 'IS-A1', '730001', datetime('now','localtime','-300 days'), '2025-01-01 00:00:00.000', datetime('now','localtime','-30 days'), '2025-01-01 00:00:00.000', 7, 2, 12, 0),
  (2, 'IS-B2', '730002', datetime('now','localtime','-20 days'), '2025-01-01 00:00:00.000', datetime('now','localtime','-10 days'), '2025-01-01 00:00:00.000', 30, 4, 50, 0),
  (2, 'IS-C3', '730003', datetime('now','localtime','-20 days'), '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', '2025-01-01 00:00:00.000', 9, 1, 15, 0);
INSERT INTO BranchSales (BranchID, ItemCode, AliasItemcode, InvoiceDate, SalesQty, Selling) VALUES
  (1, 'IS-A1', '', datetime('now','localtime','start of month','-2 months','+3 days'), 5, 10),
  (2, 'IS-A1', '', datetime('now','localtime','start of month','-1 months','+3 days'), 3, 12),
  (2, 'IS-B2', '', datetime('now','localtime','-10 days'), 2, 50),
  (2, 'IS-C3', '', datetime('now','localtime','-400 days'), 1, 15);
INSERT INTO BranchCredits (BranchID, CNLineID, ItemCode, CreditNoteNumber, CreditNoteDate, CreditQty, Cost, Selling, AliasItemcode) VALUES
  (2, 1, 'IS-A1', 'CN-IS-1', datetime('now','localtime','start of month','-1 months','+4 days'), 7, 7, 12, '');

-- Redundant stock (brand ISRED), branch 1: IS-R0 last sold 30 days back by its sales (row date 40
-- months back), IS-R1 130 days, IS-R2 250 days, IS-R3 450 days, IS-R4 900 and IS-R6 800 days back;
-- IS-R5 expired, IS-R7 none on hand, IS-R2 also at branch 2. Costs: ISRA 20+20, ISRB 60+20+20+20.
INSERT INTO Inventory (ItemCode, Description, InvGroup, InvType, InvBrand, InvCalibre, IsAlias, Supplier) VALUES
  ('IS-R0', 'IS red 0', 'ISRA', 'T', 'ISRED', 'NA', 0, 'S1'),
  ('IS-R1', 'IS red 1', 'ISRA', 'T', 'ISRED', 'NA', 0, 'S1'),
  ('IS-R2', 'IS red 2', 'ISRB', 'T', 'ISRED', 'NA', 0, 'S1'),
  ('IS-R3', 'IS red 3', 'ISRB', 'T', 'ISRED', 'NA', 0, 'S1'),
  ('IS-R4', 'IS red 4', 'ISRB', 'T', 'ISRED', 'NA', 0, 'S1'),
  ('IS-R5', 'IS red 5', 'ISRB', 'T', 'ISRED', 'NA', 0, 'S1'),
  ('IS-R6', 'IS red 6', 'ISRB', 'U', 'ISRED', 'NA', 0, 'S1'),
  ('IS-R7', 'IS red 7', 'ISRB', 'T', 'ISRED', 'NA', 0, 'S1');
INSERT INTO BranchInventory (BranchID, ItemCode, Barcode, CreateDate, LastActionDate, LastSellingDate, LastReceivedDate, LRCost, OnHandQty, Selling, Expired) VALUES
  (1, 'IS-R0', '', '2020-01-01 00:00:00.000', '2025-01-01 00:00:00.000', datetime('now','localtime','-40 months'), '2025-01-01 00:00:00.000', 10, 2, 15, 0),
  (1, 'IS-R1', '', '2020-01-01 00:00:00.000', '2025-01-01 00:00:00.000', datetime('now','localtime','-130 days'), '2025-01-01 00:00:00.000', 5, 4, 8, 0),
  (1, 'IS-R2', '', '2020-01-01 00:00:00.000', '2025-01-01 00:00:00.000', datetime('now','localtime','-250 days'), '2025-01-01 00:00:00.000', 10, 6, 15, 0),
  (2, 'IS-R2', '', '2020-01-01 00:00:00.000', '2025-01-01 00:00:00.000', datetime('now','localtime','-250 days'), '2025-01-01 00:00:00.000', 10, 1, 15, 0),
  (1, 'IS-R3', '', '2020-01-01 00:00:00.000', '2025-01-01 00:00:00.000', datetime('now','localtime','-450 days'), '2025-01-01 00:00:00.000', 20, 1, 30, 0),
  (1, 'IS-R4', '', '2020-01-01 00:00:00.000', '2025-01-01 00:00:00.000', datetime('now','localtime','-900 days'), '2025-01-01 00:00:00.000', 4, 5, 6, 0),
  (1, 'IS-R5', '', '2020-01-01 00:00:00.000', '2025-01-01 00:00:00.000', datetime('now','localtime','-900 days'), '2025-01-01 00:00:00.000', 4, 3, 6, 1),
  (1, 'IS-R6', '', '2020-01-01 00:00:00.000', '2025-01-01 00:00:00.000', datetime('now','localtime','-800 days'), '2025-01-01 00:00:00.000', 10, 2, 12, 0),
  (1, 'IS-R7', '', '2020-01-01 00:00:00.000', '2025-01-01 00:00:00.000', datetime('now','localtime','-900 days'), '2025-01-01 00:00:00.000', 10, 0, 12, 0);
INSERT INTO BranchSales (BranchID, ItemCode, AliasItemcode, InvoiceDate, SalesQty, Selling) VALUES
  (1, 'IS-R0', '', datetime('now','localtime','-30 days'), 1, 15),
  (2, 'IS-R1', '', datetime('now','localtime','-5 days'), 1, 8);
