/*
 * Shows the component's EQ bands in a three-column grid filled from the "Bands" property, and
 * writes the grid back to that property when the form closes. ComponentName and PropAccess must be
 * set before the form loads.
 */
using System;
using System.Windows.Forms;

namespace CalteZa.Gde
{
    /// <summary>
    /// The pop-up where the user edits the component's EQ bands.
    /// </summary>
    public class ParametricEQGUIForm : Form
    {
        public string ComponentName;
        public IPropertyAccess.IPropertyAccess PropAccess;
        private DataGridView grdBands = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false };

        protected override void OnLoad(EventArgs e)
        {
            Text = ComponentName;
            grdBands.Columns.Add("Frequency", "Frequency");
            grdBands.Columns.Add("Gain", "Gain");
            grdBands.Columns.Add("Q", "Q");
            // Bands are separated by ';' and each band's values by ',', so "100,0,1;200,3,2" gives
            // two rows.
            foreach (string band in PropAccess["Bands"].Split(';'))
            {
                grdBands.Rows.Add(band.Split(','));
            }
            Controls.Add(grdBands);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            string bands = "";
            foreach (DataGridViewRow row in grdBands.Rows)
            {
                // Each row gets a leading ';', which is trimmed below, so the rows rejoin in the
                // load format. Null cells become empty text.
                bands += ";" + row.Cells[0].Value + "," + row.Cells[1].Value + "," + row.Cells[2].Value;
            }
            PropAccess["Bands"] = bands.TrimStart(';');
        }
    }
}
