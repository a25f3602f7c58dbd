/*
 * Talks to RFID readers on an RS-485 serial line at 19200 baud. Connect opens the port and
 * broadcasts a firmware request. For 5 s it records each unit that answers; if none answers, the
 * port is closed. Otherwise a 5 s check timer repeats the broadcast and compares the units that
 * answered the last round with the first set, disconnecting after five empty rounds in a row.
 * Incoming bytes gather in a shared buffer until the DLE helper reports a whole packet; firmware
 * replies update the unit lists, and tag packets raise TagRead.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Text;
using System.ComponentModel;
using System.Timers;

namespace Generic_RFID.Utilities
{
	public class RS485Communicator : IDisposable
	{
		public delegate void TagReadEventHandler (byte[] transponderID, byte transponderType, byte unitFrom);

		private SerialPort m_port;
		/// <summary>
		/// Units found during the start window; filled only while IsInitializing is true.
		/// </summary>
		private List<RfidUnit> m_connectedUnits = new List<RfidUnit> ();
		/// <summary>
		/// Units that answered since the last check round; compared by count with m_connectedUnits
		/// and cleared before each new broadcast once units are known.
		/// </summary>
		private List<RfidUnit> m_newConnectedUnits = new List<RfidUnit> ();

		private int m_numReadersFound;

		private DLE.DLE8bit m_dle = new DLE.DLE8bit ();

		private System.Timers.Timer connectTimeout = new System.Timers.Timer (5000);
		private int numConsecutiveTotalDisconnects;
		private bool m_working;
		private bool m_isInitializing;
		private System.Timers.Timer m_checkConnectionTimer = new System.Timers.Timer (5000);
		private RfidStates m_currentRfidState;
		/// <summary>
		/// First payload bytes accepted as tag types; in the Connected state a packet starting with
		/// any other byte except 86 is dropped.
		/// </summary>
		private readonly int[] m_validTransponderTypes = { 0x80, 0x40, 0x20, 0x13, 0x15, 0x17, 0x08, 0x09, 0x0C,
			0x0D, 0x0F, 0x01
		};
		/// <summary>
		/// Bytes read so far toward the next packet; kept across DataReceived events so a packet
		/// split between events still completes.
		/// </summary>
		private List<byte> m_rfidData = new List<byte> ();
		private Thread threadBroadcastFirmwareRequest = null;
		private Thread threadBroadcastFirmwareRequestForHandhelds = null;
		/// <summary>
		/// Set after five empty check rounds; it stops the check handler's work and ends the
		/// broadcast loops early.
		/// </summary>
		private bool totalDisconnect = false;

		private enum RfidStates
		{
			Disconnected,
			Unverified,
			Connected
		}

		public RS485Communicator ()
		{
			// Runs 5 s after Connect. With no unit found, the port is closed and Working is false;
			// otherwise Working is set and periodic checking starts.
			connectTimeout.Elapsed += new ElapsedEventHandler ((s, e) =>
			{
				if (m_port != null)
				{
					if (m_connectedUnits.Count == 0)
					{
						Working = false;
						IsInitializing = false;
						connectTimeout.Stop ();

						m_port.Close ();

						return;
					}

					Working = true;
					IsInitializing = false;
					connectTimeout.Stop ();
					m_checkConnectionTimer.Start ();
				}
			});

			// The timer stops itself first so rounds never overlap, and restarts only while the
			// state is not Disconnected. The check looks at replies gathered since the previous
			// broadcast, before RequestFirmwareVersionFromReaders clears them.
			m_checkConnectionTimer.Elapsed += new ElapsedEventHandler ((s, e) =>
			{
				if (!totalDisconnect) {
					m_checkConnectionTimer.Stop ();

					if (m_port != null && m_port.IsOpen && !m_isInitializing)
					{
						CheckIfUnitsHaveChanged ();
						RequestFirmwareVersionFromReaders ();

						if (m_currentRfidState != RfidStates.Disconnected)
						{
							m_checkConnectionTimer.Start ();
						}
					}
				}
			});
		}

		public bool Working
		{
			get
			{
				return m_working;
			}
			set
			{
				m_working = value;
				OnPropertyChanged("Working");
			}
		}

		public bool IsInitializing
		{
			get
			{
				return m_isInitializing;
			}
			set
			{
				m_isInitializing = value;
				OnPropertyChanged ("IsInitializing");
			}
		}

		public bool IsConnected
		{
			get
			{
				return m_port != null && m_port.IsOpen;
			}
		}

		public string FirstFirmwareVersion
		{
			get
			{
				// Reports the firmware of the first unit found, or unknown when there is none.
				return m_connectedUnits.FirstOrDefault()?.FirmwareVersion ?? "unknown";
			}
		}

		public string Portname
		{
			get
			{
				return m_port?.PortName ?? "";
			}
		}

		public int NumReadersFound
		{
			get
			{
				return m_numReadersFound;
			}
			set
			{
				m_numReadersFound = value;
				OnPropertyChanged ("NumReadersFound");
			}
		}

		public event TagReadEventHandler TagRead;
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Closes the port and stops both timers; only the thread held in
		/// threadBroadcastFirmwareRequest is aborted.
		/// </summary>
		public void Dispose ()
		{
			if (m_port != null)
			{
				m_port.Close ();
				m_port.Dispose ();
			}

			if (connectTimeout != null)
				connectTimeout.Stop ();

			if (m_checkConnectionTimer != null)
				m_checkConnectionTimer.Stop ();

			if (threadBroadcastFirmwareRequest != null)
				threadBroadcastFirmwareRequest.Abort ();
		}

		/// <summary>
		/// An existing port object is reused; a new one is made only after Disconnect has set
		/// m_port to null. If Open or a later step throws, the port is dropped and the exception is
		/// passed on.
		/// </summary>
		public void Connect(string portname)
		{
			if (m_port == null)
			{
				m_port = new SerialPort (portname);
				m_port.BaudRate = 19200;

				m_port.DataReceived += new SerialDataReceivedEventHandler (Port_DataReceived);
			}

			if (m_port != null && !m_port.IsOpen)
			{
				try
				{
					m_port.Open ();
					// Units, disconnect rounds and the total-disconnect flag of an earlier session
					// are forgotten, so the readers are looked for afresh.
					m_connectedUnits.Clear ();
					numConsecutiveTotalDisconnects = 0;
					totalDisconnect = false;
					NumReadersFound = 0;
					IsInitializing = true;
					connectTimeout.Start ();

					RequestFirmwareVersionFromReaders ();
					RequestFirmwareVersionFromHandhelds ();
				}
				catch (Exception)
				{
					Disconnect ();
					throw;
				}
			}
		}

		private void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged (this, new PropertyChangedEventArgs (propertyName));
			}
		}

		/// <summary>
		/// Every exception is swallowed, including one from a null m_port, and m_port is always set
		/// to null so the next Connect builds a fresh port. Removing a new delegate works because
		/// delegates with the same target and method compare equal.
		/// </summary>
		public void Disconnect()
		{
			try
			{
				m_currentRfidState = RfidStates.Disconnected;

				m_port.DataReceived -= new SerialDataReceivedEventHandler (Port_DataReceived);
				m_port.Close ();

				m_checkConnectionTimer.Stop ();
			}
			catch (System.IO.IOException) { }
			catch (Exception) { }
			finally
			{
				m_port = null;
			}
		}

		private void OnTagRead(byte[] transponderID, byte transponderType, byte unitFrom)
		{
			TagRead?.Invoke (transponderID, transponderType, unitFrom);
		}

		private void RequestFirmwareVersionFromReaders ()
		{
			// Send a broadcast firmware request command to all RFID boards
			if (m_connectedUnits.Count == 0)
			{
				// With no known units the state goes back to Unverified, so a firmware reply is
				// needed again before tag packets are accepted.
				m_currentRfidState = RfidStates.Unverified;
				m_connectedUnits.Clear ();
			}
			else
			{
				m_newConnectedUnits.Clear ();
			}

			// A new thread starts only when none is running, so a call during a broadcast still in
			// progress sends nothing extra.
			if (threadBroadcastFirmwareRequest == null || !threadBroadcastFirmwareRequest.IsAlive)
			{
				threadBroadcastFirmwareRequest = new Thread (BroadcastFirmwareRequest);
				threadBroadcastFirmwareRequest.Start ();
			}
		}

		private void RequestFirmwareVersionFromHandhelds ()
		{
			// Send a broadcast firmware request command to all RFID boards
			if (m_connectedUnits.Count == 0)
			{
				m_currentRfidState = RfidStates.Unverified;
				m_connectedUnits.Clear ();
			}
			else
			{
				m_newConnectedUnits.Clear ();
			}

			if (threadBroadcastFirmwareRequest == null || !threadBroadcastFirmwareRequest.IsAlive)
			{
				threadBroadcastFirmwareRequest = new Thread (BroadcastFirmwareRequest);
				threadBroadcastFirmwareRequest.Start ();
			}
		}

		private void BroadcastFirmwareRequest()
		{
			// Sends the request five times 500 ms apart, about 2.5 s, inside the 5 s start window.
			// Write errors are swallowed, so on a closed port the loop just runs out its tries.
			for (int x = 0; x < 5 && !totalDisconnect; x++)
			{
				try
				{
					List<byte> firmwarePacket = new List<byte> ();
					firmwarePacket.Add (86);
					// The single payload byte 86 is wrapped by the DLE helper with both address
					// arguments 0; replies whose first data byte is 86 are treated as firmware
					// answers.
					firmwarePacket = m_dle.PrepareRS485Packet (0, 0, firmwarePacket);
					m_port.Write (firmwarePacket.ToArray (), 0, firmwarePacket.Count);
					Thread.Sleep (500);
				}
				catch
				{ }
			}
		}

		private void BroadcastFirmwareRequestForHandhelds()
		{
			// Same five-try loop and packet as BroadcastFirmwareRequest.
			for (int x = 0; x < 5 && !totalDisconnect; x++)
			{
				try
				{
					List<byte> firmwarePacket = new List<byte>();
					firmwarePacket.Add (86);
					firmwarePacket = m_dle.PrepareRS485Packet (0,0, firmwarePacket);
					m_port.Write (firmwarePacket.ToArray (), 0, firmwarePacket.Count);
					Thread.Sleep (500);
				}
				catch
				{}
			}
		}

		private void CheckIfUnitsHaveChanged()
		{
			// Acts only when the number of units that answered differs from the number found at
			// start. For example, with 2 found at start, a round with 0 adds one to the counter,
			// while a round with 1 resets it. A round where the counts match leaves the counter
			// unchanged.
			if (!totalDisconnect && m_newConnectedUnits.Count != m_connectedUnits.Count)
			{
				if (m_newConnectedUnits.Count == 0)
				{
					numConsecutiveTotalDisconnects++;

					// The check runs every 5 s, so five empty rounds in a row take about 25 s.
					// Connect clears totalDisconnect again.
					if (numConsecutiveTotalDisconnects >= 5) {
						totalDisconnect = true;
						m_checkConnectionTimer.Stop ();
						Disconnect ();
					}
				}
				else
				{
					numConsecutiveTotalDisconnects = 0;
				}
			}
		}

		private void FirmwareReceived(byte unitNumber, string firmwareVersion)
		{
			// During the start window answers extend the main list and update NumReadersFound;
			// afterwards they only go into the per-round list. Each list keeps one entry per
			// UnitID.
			if (m_isInitializing)
			{
				if (!m_connectedUnits.Any (r => (r.UnitID == unitNumber)))
				{
					m_connectedUnits.Add (new RfidUnit (unitNumber, firmwareVersion));

					NumReadersFound = m_connectedUnits.Count;
					OnPropertyChanged ("FirstFirmwareVersion");
					OnPropertyChanged ("IsConnected");
				}
			}
			else
			{
				if (!m_newConnectedUnits.Any (r => (r.UnitID == unitNumber)))
				{
					m_newConnectedUnits.Add (new RfidUnit (unitNumber, firmwareVersion));
				}
			}
		}

		private void Port_DataReceived(object sender, SerialDataReceivedEventArgs args)
		{
			// A fresh helper per event, but the byte buffer is the shared m_rfidData field.
			DLE.DLE8bit dle = new DLE.DLE8bit ();
			byte unit = 0;
			byte transponderType = 0;
			List<byte> data = new List<byte> ();

			while (m_port.BytesToRead > 0)
			{
				byte input = (byte)(m_port.ReadByte ());
				m_rfidData.Add (input);

				if (dle.CheckDlePacket (m_rfidData, ref unit, ref transponderType, ref data))
				{
					// Cleared once a packet is complete, so the next byte starts a new packet.
					m_rfidData.Clear ();

					switch (m_currentRfidState)
					{
					case RfidStates.Disconnected:
						break;

					case RfidStates.Unverified:
						// In Unverified only firmware replies count; the first one moves the state
						// to Connected, and any other packet is dropped.
						if (data [0] == 86)
						{
							// The whole payload, command byte included, is decoded as UTF-8 for
							// the version string.
							string firmwareVersion = Encoding.UTF8.GetString (data.ToArray ());
							FirmwareReceived (unit, firmwareVersion);

							m_currentRfidState = RfidStates.Connected;
						}
						break;

					case RfidStates.Connected:
						if (data [0] == 86)
						{
							string firmwareVersion = Encoding.UTF8.GetString (data.ToArray ());
							FirmwareReceived (unit, firmwareVersion);
						}
						if (data[0] != 86)
						{
							if (m_validTransponderTypes.Any (t => (t == data [0])))
							{
								// For payload 13 AA BB, TagRead gets ID AA BB, type 0x13 and the
								// sending unit.
								OnTagRead (data.Skip(1).ToArray(), data[0], unit);
							}
						}
						break;
					}
				}
			}
		}

	}
}
