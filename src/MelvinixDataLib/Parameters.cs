using System.Linq;

namespace MelvinixDataLib
{
    /// <summary>
    /// Values of this branch's InventoryParameters row.
    /// </summary>
    public static class Parameters
    {
        /// <summary>
        /// The company name of the first InventoryParameters row, or an empty string when there is
        /// none.
        /// </summary>
        public static string GetCompanyName()
        {
            using (MelvinixDataContext FDC = new MelvinixDataContext())
            {
                return FDC.InventoryParameters.Select(x => x.CompanyName).FirstOrDefault() ?? "";
            }
        }
    }
}
