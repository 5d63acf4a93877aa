using System.Windows.Forms;

namespace NewServerParameters.UserControls
{
    /// <summary>
    /// An IPv4 address entry.
    /// </summary>
    public class IpAddressUserControl : UserControl
    {
        private readonly TextBox textBox = new TextBox { Dock = DockStyle.Fill, MaxLength = 15 };

        public IpAddressUserControl()
        {
            this.Controls.Add(this.textBox);
        }

        /// <summary>The address entered; empty while nothing is.</summary>
        public string IpAddress
        {
            get { return this.textBox.Text.Trim(); }
            set { this.textBox.Text = value; }
        }
    }
}
