using System;
using System.Linq;

namespace MelvinixDataLib
{
    /// <summary>
    /// Reads and writes this branch's inventory tables (MelvinixDataContext with the default
    /// connection). Item codes are matched on the part number, ignoring case.
    /// </summary>
    public class InventoryDLLINQ
    {
        /// <summary>
        /// A warehouse line to be written by InsertInventoryWarehouseLineCustom.
        /// </summary>
        public class InventoryData
        {
            public string ItemCode { get; set; }
            public double OnHandQty { get; set; }
            public double ConsOnHandQty { get; set; }
            public double LastReceivedCost { get; set; }
            public string Location { get; set; }
            public bool Active { get; set; }
        }

        private static Inventory GetItem(MelvinixDataContext FDC, string ItemCode)
        {
            return FDC.Inventories.Where(x => x.PartNumber.ToUpper() == ItemCode.ToUpper()).FirstOrDefault();
        }

        public static bool IsItemInInventory(string ItemCode)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                return FDC.Inventories.Any(x => x.PartNumber.ToUpper() == ItemCode.ToUpper());
            }
        }

        /// <summary>
        /// The item's barcode, or an empty string when the item is not stocked here.
        /// </summary>
        public static string GetItemBarcode(string ItemCode)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                Inventory Inv = GetItem(FDC, ItemCode);
                return Inv == null ? "" : Inv.Barcode;
            }
        }

        /// <summary>
        /// The item's last received cost, or 0 when the item is not stocked here.
        /// </summary>
        public static double GetLastReceivedCostInventory(string ItemCode)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                Inventory Inv = GetItem(FDC, ItemCode);
                return Inv == null ? 0 : Inv.LastReceivedCost;
            }
        }

        /// <summary>
        /// The item's selling price (UnitPrice), or 0 when the item is not stocked here.
        /// </summary>
        public static double GetSellingPriceInventory(string ItemCode)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                Inventory Inv = GetItem(FDC, ItemCode);
                return Inv == null ? 0 : Inv.UnitPrice;
            }
        }

        /// <summary>
        /// Writes one warehouse line for the item in the given warehouse.
        /// </summary>
        public static bool InsertInventoryWarehouseLineCustom(InventoryData Data, string WareHouse)
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                InventoryWarehouse IW = new InventoryWarehouse();
                IW.PartNumber = Data.ItemCode;
                IW.WareHouse = WareHouse;
                IW.OnHandQty = Data.OnHandQty;
                IW.ConsOnHandQty = Data.ConsOnHandQty;
                IW.LastReceivedCost = Data.LastReceivedCost;
                IW.Location = Data.Location;
                IW.Active = Data.Active;
                FDC.InventoryWarehouses.InsertOnSubmit(IW);
                FDC.SubmitChanges();
                return true;
            }
        }
    }
}
