using System.Collections.Generic;
using System.Linq;
using GalviZa;

namespace MelvinixDataLib
{
    /// <summary>
    /// Supplier lists from this branch's Suppliers table.
    /// </summary>
    public static class SupplierLINQ
    {
        /// <summary>
        /// The suppliers flagged as non-stock suppliers, ordered by name.
        /// </summary>
        public static List<SupplierB> GetSupplierListNonStock()
        {
            using (BranchDataContext BDC = new BranchDataContext())
            {
                return BDC.SupplierBs.Where(x => x.NonStock == true).OrderBy(x => x.SupplierName).ToList();
            }
        }
    }
}
