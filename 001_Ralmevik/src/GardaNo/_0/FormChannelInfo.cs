using System.Windows.Forms;

namespace GardaNo._0
{
    /// <summary>
    /// The channel list that FormChannelEdit refreshes after a save: one grid row per channel.
    /// </summary>
    public class FormChannelInfo : Form
    {
        public DataGridView dGV = new DataGridView();

        public FormChannelInfo()
        {
            dGV.Dock = DockStyle.Fill;
            dGV.ReadOnly = true;
            dGV.AllowUserToAddRows = false;
            Controls.Add(dGV);
        }

        public void LoadData(Data.DataChannelInfo[] dat)
        {
            // The grid is bound afresh, so that it shows the array's current values.
            dGV.DataSource = null;
            dGV.DataSource = dat;
        }
    }
}
