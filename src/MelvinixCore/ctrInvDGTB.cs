using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalviZa;

namespace MelvinixCore
{
    /// <summary>
    /// Division, group, type and brand filter combos, in one row. Each holds "*" (no filter, selected at
    /// start) and then the distinct InvGroup, InvType and InvBrand values of the central
    /// inventory, loaded when the control loads; no table holds a division, so cmbDivisions holds
    /// "*" alone. When the central database cannot be reached the combos keep "*" only.
    /// </summary>
    public class ctrInvDGTB : XtraUserControl
    {
        public ComboBoxEdit cmbDivisions;
        public ComboBoxEdit cmbGroups;
        public ComboBoxEdit cmbTypes;
        public ComboBoxEdit cmbBrands;

        /// <summary>
        /// Set by callers that filter inventory items.
        /// </summary>
        public bool IsInventory { get; set; }

        public ctrInvDGTB()
        {
            cmbDivisions = AddCombo("Division", "cmbDivisions", 0);
            cmbGroups = AddCombo("Group", "cmbGroups", 1);
            cmbTypes = AddCombo("Type", "cmbTypes", 2);
            cmbBrands = AddCombo("Brand", "cmbBrands", 3);
            this.Name = "ctrInvDGTB";
            this.Size = new Size(1060, 34);
            this.Load += new EventHandler(this.ctrInvDGTB_Load);
        }

        private ComboBoxEdit AddCombo(string Caption, string Name, int Row)
        {
            LabelControl lbl = new LabelControl();
            lbl.Text = Caption;
            lbl.Location = new Point(8 + Row * 265, 10);
            lbl.Size = new Size(52, 16);
            ComboBoxEdit cmb = new ComboBoxEdit();
            cmb.Name = Name;
            cmb.Location = new Point(64 + Row * 265, 6);
            cmb.Size = new Size(180, 22);
            cmb.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmb.Properties.Items.Add("*");
            cmb.SelectedIndex = 0;
            this.Controls.Add(lbl);
            this.Controls.Add(cmb);
            return cmb;
        }

        private void ctrInvDGTB_Load(object sender, EventArgs e)
        {
            bool IsAvailable = false;
            string Connection = clsDashBoard.GetConnection(ref IsAvailable);
            if (!IsAvailable)
            {
                return;
            }
            try
            {
                using (TelvoZoDataContext BDC = new TelvoZoDataContext(Connection))
                {
                    Fill(cmbGroups, BDC.InventoryWs.Select(x => x.InvGroup).Distinct().ToList());
                    Fill(cmbTypes, BDC.InventoryWs.Select(x => x.InvType).Distinct().ToList());
                    Fill(cmbBrands, BDC.InventoryWs.Select(x => x.InvBrand).Distinct().ToList());
                }
            }
            catch (Exception)
            {
            }
        }

        private static void Fill(ComboBoxEdit cmb, List<string> Values)
        {
            foreach (string Value in Values.Where(x => !string.IsNullOrEmpty(x)).OrderBy(x => x))
            {
                cmb.Properties.Items.Add(Value);
            }
        }
    }
}
