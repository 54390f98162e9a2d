/*
 * Looks up one item in this branch's inventory and, if it is found, shows its fields as
 * field/value rows in a two-column list inside a modal window. If the item is not found, only an
 * information message appears. AddRow turns each value into text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalviZa;
using MelvinixDataLib;

namespace MelvinixCore
{
    /// <summary>
    /// Small read-only windows for looking at records.
    /// </summary>
    public static class clsFormView
    {
        /// <summary>
        /// Shows the item of this branch's inventory in a modal window, or a message when this
        /// branch does not stock it.
        /// </summary>
        public static void ViewInventory(string itemCode)
        {
            Inventory Inv = clsBranchInventory.GetInventoryItemOnly(itemCode);
            // A null result means this branch has no row for the code. The early return is needed
            // because every row below reads members of Inv.
            if (Inv == null)
            {
                XtraMessageBox.Show("Item " + itemCode + " is not in this branch's inventory.", "Inventory", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            ListView lvItem = new ListView();
            lvItem.View = View.Details;
            lvItem.FullRowSelect = true;
            lvItem.Dock = DockStyle.Fill;
            lvItem.Columns.Add("Field", 160);
            lvItem.Columns.Add("Value", 300);
            AddRow(lvItem, "Item Code", Inv.PartNumber);
            AddRow(lvItem, "Description", Inv.Description);
            AddRow(lvItem, "Barcode", Inv.Barcode);
            AddRow(lvItem, "Group", Inv.InventoryGroup);
            AddRow(lvItem, "Type", Inv.InventoryType);
            AddRow(lvItem, "Category", Inv.Category);
            AddRow(lvItem, "Supplier", Inv.Supplier);
            AddRow(lvItem, "On Hand", Inv.OnHandQty);
            AddRow(lvItem, "On Order", Inv.OnOrderQty);
            AddRow(lvItem, "Last Received Cost", Inv.LastReceivedCost);
            AddRow(lvItem, "Selling Price", Inv.UnitPrice);
            AddRow(lvItem, "Last Received", Inv.LastReceivedDate);
            AddRow(lvItem, "Last Sold", Inv.LastSellingDate);
            AddRow(lvItem, "Active", Inv.Active);

            // Once ShowDialog returns, the using block disposes the form, along with the list view
            // added to its controls.
            using (XtraForm frm = new XtraForm())
            {
                frm.Text = "Inventory - " + Inv.PartNumber;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ClientSize = new Size(480, 360);
                frm.Controls.Add(lvItem);
                frm.ShowDialog();
            }
        }

        private static void AddRow(ListView lv, string Field, object Value)
        {
            // A null value, such as an unset LastReceivedDate, shows as an empty cell. Any other
            // value goes through ToString, so dates and doubles use the current culture's format.
            lv.Items.Add(new ListViewItem(new string[] { Field, Value == null ? "" : Value.ToString() }));
        }
    }
}
