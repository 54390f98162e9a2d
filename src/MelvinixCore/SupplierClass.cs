using System.Collections.Generic;
using System.Linq;
using GalviZa;

namespace MelvinixCore.Classes
{
    /// <summary>
    /// This branch's suppliers, as pick lists.
    /// </summary>
    public class SupplierClass
    {
        public class SupplierList
        {
            public string SupplierNumber { get; set; }
            public string SupplierName { get; set; }
        }

        /// <summary>
        /// Every supplier of this branch's Suppliers table, ordered by name.
        /// </summary>
        public static List<SupplierList> GetSupplierListAll()
        {
            using (BranchDataContext BDC = new BranchDataContext())
            {
                return BDC.SupplierBs.OrderBy(x => x.SupplierName).ToList()
                    .Select(x => new SupplierList { SupplierNumber = x.SupplierNumber, SupplierName = x.SupplierName }).ToList();
            }
        }
    }
}
