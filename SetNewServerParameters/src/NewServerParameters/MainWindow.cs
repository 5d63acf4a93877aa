/*
 * Main form: it shows the product name as its title and gives the serial ports present to the USB
 * control.
 */
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using SetNewServerParameters;

namespace NewServerParameters
{
    public partial class MainWindow : Form
    {
        public MainWindow()
        {
            InitializeComponent();

            Text = Application.ProductName;
            // Each port's description is just its name.
            usbUserControl.LoadAllComPorts(SerialPort.GetPortNames().Select(port => new COMPortInfo { Port = port, Description = port }).ToList());
        }
    }
}
