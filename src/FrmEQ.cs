/*
 * Shows an equaliser dialog whose sliders are built at run time, one slider and one frequency
 * label per entry of BASSHelper.EQCenters, each starting from the stored gain. Moving a slider
 * passes its band and value to BASSHelper.SetEQGain, which applies it at once when the equaliser
 * is on. The handler also writes the value to the EQ section of the ini file under the key Band
 * followed by the band index.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Avatar
{
    public partial class FrmEQ : XtraForm
    {
        public FrmEQ()
        {
            InitializeComponent();
            // Bands are added after InitializeComponent because they go into panelBands, which it
            // creates.
            AddBands();
        }

        private void FrmEQ_Load(object sender, EventArgs e)
        {
            AHelper.SetIcon(this);
        }

        private void FrmEQ_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// One vertical slider per band of BASSHelper.EQCenters (−15…+15 dB), named trackBand0..,
        /// with the centre frequency below it.
        /// </summary>
        private void AddBands()
        {
            for (int i = 0; i < BASSHelper.EQCenters.Length; i++)
            {
                float hz = BASSHelper.EQCenters[i];
                TrackBar track = new TrackBar();
                track.Name = "trackBand" + i;
                track.Orientation = Orientation.Vertical;
                track.Minimum = -15;
                track.Maximum = 15;
                track.TickFrequency = 5;
                // The stored gain is rounded and clamped to the slider range, so 2.6 dB shows as
                // 3. Value is set before the ValueChanged handler is attached, so building the
                // sliders writes nothing back.
                track.Value = Math.Max(-15, Math.Min(15, (int)Math.Round(BASSHelper.EQGains[i])));
                track.Tag = i;
                // Each band gets a 50-pixel column: band 3's slider starts at x 152 and its label
                // at x 150.
                track.SetBounds(i * 50 + 2, 0, 45, 175);
                track.ValueChanged += trackBand_ValueChanged;

                Label lbl = new Label();
                // 10000 is shown as 10k and 1000 as 1k. Values below 1000 are shown whole, such as
                // 80.
                lbl.Text = hz >= 1000 ? (hz / 1000).ToString("0.#", CultureInfo.InvariantCulture) + "k"
                                      : hz.ToString("0", CultureInfo.InvariantCulture);
                lbl.TextAlign = ContentAlignment.MiddleCenter;
                lbl.SetBounds(i * 50, 178, 50, 20);

                panelBands.Controls.Add(track);
                panelBands.Controls.Add(lbl);
            }
            // The panel widens to fit every band, and the form width follows the panel's right
            // edge plus a 12-pixel margin. Ten bands need 500 pixels.
            panelBands.Width = Math.Max(panelBands.Width, BASSHelper.EQCenters.Length * 50);
            ClientSize = new Size(panelBands.Right + 12, ClientSize.Height);
        }

        private void trackBand_ValueChanged(object sender, EventArgs e)
        {
            TrackBar track = (TrackBar)sender;
            // Tag holds the band index set in AddBands, which is also the index into EQGains and
            // EQCenters.
            int band = (int)track.Tag;
            BASSHelper.SetEQGain(band, track.Value);
            // The invariant culture writes a decimal point whatever the user's locale is.
            IniHelper.WriteString("EQ", "Band" + band, ((float)track.Value).ToString(CultureInfo.InvariantCulture));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
