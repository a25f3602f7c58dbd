/*
 * Shows a menu strip that lists the machine's serial ports under a Connect menu and sends the
 * user's choices to an IConnectionModel. The constructor builds the Connect menu (holding Refresh
 * and a separator), the Disconnect item and the current port list. SetModel attaches the model and
 * subscribes to ConnectionChanged, so that each change re-runs Update and toggles which of the two
 * menus is enabled. SetModel has to be called before a port or Disconnect is clicked, because
 * those handlers use the model without a null check.
 */
using ApplicationShared.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace ApplicationShared.Controls
{
    public class ComportMenuStrip : MenuStrip
    {
        private IConnectionModel model = null;
        private ToolStripMenuItem menuItemConnect = null;
        private ToolStripMenuItem menuItemRefresh = null;
        private ToolStripSeparator menuItemSeparator = null; 
        private ToolStripMenuItem menuItemDisconnect = null;
        /// <summary>
        /// Port items are tracked apart from Refresh and the separator so that a refresh can remove
        /// only the port entries.
        /// </summary>
        private List<ToolStripMenuItem> comportMenuItems = null;

        public ComportMenuStrip()
        {
            comportMenuItems = new List<ToolStripMenuItem>();

            menuItemRefresh = new ToolStripMenuItem("Refresh", ApplicationShared.Properties.Resources.refresh_small);
            menuItemSeparator = new ToolStripSeparator();
            menuItemDisconnect = new ToolStripMenuItem("Disconnect");
            // Refresh and the separator are the first children, so port entries are always
            // appended below them.
            menuItemConnect = new ToolStripMenuItem("Connect", null, new ToolStripItem[] { menuItemRefresh, menuItemSeparator });

            // Append makes these items go after the existing items when this strip is merged into
            // another MenuStrip.
            menuItemConnect.MergeAction = MergeAction.Append;
            menuItemDisconnect.MergeAction = MergeAction.Append;

            menuItemRefresh.Click += MenuItemRefresh_Click;
            menuItemDisconnect.Click += MenuItemDisconnect_Click;

            this.Items.Add(menuItemConnect);
            this.Items.Add(menuItemDisconnect);

            GetPorts();
            // With no model yet, Update only repaints, and both menus stay enabled until SetModel
            // runs.
            Update();
        }

        public void SetModel(IConnectionModel model)
        {
            this.model = model;
            model.ConnectionChanged += Model_ConnectionChanged;
            Update();
        }

        private void MenuItemRefresh_Click(object sender, EventArgs e)
        {
            GetPorts(); 
        }    

        /// <summary>
        /// Rebuilds the port entries from scratch: old items are removed and disposed, then one
        /// item is created per name from SerialPort.GetPortNames, in the order returned.
        /// </summary>
        private void GetPorts()
        {
            // Clear port items
            foreach(ToolStripMenuItem port in comportMenuItems)
            {
                menuItemConnect.DropDownItems.Remove(port);
                port.Dispose();
            }

            comportMenuItems.Clear();

            // Refresh menu items
            var ports = SerialPort.GetPortNames();

            // Create a menu entry for any comport items
            foreach(String portname in ports)
            {
                var item = new ToolStripMenuItem(portname);
                item.Click += ComportMenuItem_Click;
                comportMenuItems.Add(item);
                menuItemConnect.DropDownItems.Add(item);
            }
        }

        private void ComportMenuItem_Click(object sender, EventArgs e)
        {
            // The item's Text is the port name it was created with in GetPorts.
            String portname = (sender as ToolStripMenuItem).Text; 

            try
            {
                model.Connect(portname);
            } catch (IOException err)
            {
                // Only IOException and UnauthorizedAccessException are reported here; any other
                // exception from Connect propagates.
                MessageBox.Show("Could not open port " + portname + ": " + err.Message);
            } catch (UnauthorizedAccessException err)
            {
                MessageBox.Show("Could not open port " + portname + ": " + err.Message);
            }
        }

        private void MenuItemDisconnect_Click(object sender, EventArgs e)
        {
            model.Disconnect();
        }

        private void Model_ConnectionChanged(object sender, EventArgs e)
        {
            Update();
        }

        /// <summary>
        /// Hides Control.Update. It repaints, then enables Connect only while disconnected and
        /// Disconnect only while connected.
        /// </summary>
        public new void Update()
        {
            base.Update();
            if (model != null)
            {
                bool connected = model.IsConnected();

                menuItemConnect.Enabled = !connected;
                menuItemDisconnect.Enabled = connected;
            }
        }
    }
}
