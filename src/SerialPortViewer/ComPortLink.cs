/*
 * Represents one COM port as an entry in both a context menu and a ListBox, keeping the two in
 * step. The constructor reads the port's information and adds both entries. Update compares the
 * port against the system's current port names and calls Remove when it has gone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using Spansion.UsbLib.SerialPortAddon;
using SerialPortViewerAndTerminal.Properties;

namespace SerialPortViewer
{
	public class ComPortLink
	{
		public ListBox OverviewList;
		public int OverviewListPosition;
		public ContextMenuStrip Menu;
		public ToolStripItem MenuItem;
		public Object OverviewListItem;
		public int MenuPosition;
		public ComPortInformation Information;

		/// <summary>
		/// Erstellt einen Eintrag für den COM-Port
		/// </summary>
		public ComPortLink(string port, ListBox OverviewList, ContextMenuStrip Menu, EventHandler e)
		{
			this.Information = ComPortFunctions.GetInformationStruct(port);
			this.Menu = Menu;
			this.OverviewList = OverviewList;

			if (Menu.Visible) {
				Menu.Visible = false;
			}

			// The menu icon is picked from the port's display text: a USB Direct Programmer marker
			// wins over CMSIS-DAP, and anything else gets the terminal icon.
			if (Information.ToString().Contains("[Spansion USB Direct Programmer]")) {
				this.MenuItem = this.Menu.Items.Add(Information.ToString(), Resources.usbdirect, e);
			}
			else if (Information.ToString().Contains("CMSIS-DAP")) {
				this.MenuItem = this.Menu.Items.Add(Information.ToString(), Resources.cmsis_dap16x16, e);
			}
			else {
				this.MenuItem = this.Menu.Items.Add(Information.ToString(), Resources.term16x16, e);
			}

			this.OverviewListItem = Information.ToString();
			this.OverviewListPosition = this.OverviewList.Items.Add(Information.ToString());
		}

		/// <summary>
		/// Entfernt den Eintrag aus dem Menu/OverviewList
		/// </summary>
		public void Remove()
		{
			Menu.Items.Remove(MenuItem);
			// The list entry is removed by its text, so if two entries share the same text, the
			// first match goes.
			OverviewList.Items.Remove(this.OverviewListItem);
			this.OverviewListItem = null;
			this.MenuPosition = -1;
			this.OverviewListPosition = -1;
		}

		/// <summary>
		/// Vergleicht COM-Ports
		/// </summary>
		/// <returns>Prüft, ob der Port noch vorhanden ist</returns>
		public bool Update()
		{
			// MenuPosition is never set here, so it stays 0 until Remove sets it to -1. A missing
			// port is therefore removed only once.
			bool found = false;
			foreach (string port in SerialPort.GetPortNames())
			{
				string shortName = port;
				// Trailing non-digits are stripped, so "COM12x" becomes "COM12". A name with no
				// digits ends as "COM_error".
				while ((shortName[shortName.Length - 1] < '0') || (shortName[shortName.Length - 1] > '9'))
				{					 
					shortName = shortName.Remove(shortName.Length - 1);
					if (shortName.Length == 0)
					{
						shortName = "COM_error";
						break;
					}
				}

				if (shortName.Equals(Information.ShortName))
				{
					found = true; break;
				}
			}

			// Nicht gefunden & noch im Menue --> löschen!
			if (!found && this.MenuPosition != -1)
			{
				if (Menu.Visible) {
					Menu.Visible = false;
				}

				this.Remove();
			}

			return found;
		}
	}
}
