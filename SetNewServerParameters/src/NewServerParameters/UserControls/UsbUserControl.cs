/*
 * Shows the given COM ports in a drop-down by their Description, preselects one on load, and
 * exposes the chosen port's name through ComPort.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ComDLL;

namespace NewServerParameters.UserControls
{
    public partial class UsbUserControl : UserControl
    {
        public UsbUserControl()
        {
            InitializeComponent();

            cb_USB.DisplayMember = "Description";
            cb_USB.Sorted = false;
        }

        /// <summary>
        /// Empty when nothing is selected.
        /// </summary>
        public string ComPort { get
            {
                if (cb_USB.SelectedItem == null) return string.Empty;
                return (cb_USB.SelectedItem as SetNewServerParameters.COMPortInfo).Port; 
            } 
        }

        public void LoadAllComPorts(List<SetNewServerParameters.COMPortInfo> allComPorts)
        {
            cb_USB.Items.AddRange(allComPorts.ToArray());
            cb_USB.SelectedIndex = allComPorts.Count > 0 ? 0 : -1;

            // Each match overrides the previous one, so the last port whose Description contains
            // USB, case-sensitive, stays selected; with none, the first stays.
            for (int i = 0; i < allComPorts.Count; i++)
            {
                if(allComPorts[i].Description.Contains("USB"))
                {
                    cb_USB.SelectedIndex = i;
                }
            }
        }   

    }
}
