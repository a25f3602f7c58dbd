/*
 * Owns one serial port to an RFID reader, pairs command replies with their requests, and turns
 * other incoming lines into TagRead events. Write records a pending entry keyed by the command's
 * first letter. The DataReceived handler fills that entry on the port's event thread, while
 * WaitForReplyOrTimeout polls it on the caller's thread. Connect runs this for V and C, picks a
 * Commandset from the firmware, and stores the flags that IsValidFrame uses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using Generic_RFID.Interfaces;
using Generic_RFID.Models;

namespace Generic_RFID.Utilities
{
    public class Communicator : ICommunicator, IDisposable, INotifyPropertyChanged
    {
        public delegate void TagReadEventHandler(object sender, TagReadEventArgs e);

        public event TagReadEventHandler TagRead;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Number of 10 ms polls in WaitForReplyOrTimeout, so a reply is awaited for at least about
        /// one second.
        /// </summary>
        const int REQUEST_TIMEOUT = 100;
        private SerialPort port;
        /// <summary>
        /// Maps a command's first letter to its reply characters. A null value means the request
        /// was sent but not yet answered; a missing key means no request is pending.
        /// </summary>
        private Dictionary<string, char[]> pendingRequests = new Dictionary<string, char[]>();
        private bool hasChecksum;
        private bool hasTagType;
        private bool isConnected;
        private bool isConnecting;

        private void OnPropertyChanged(string property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }

        public bool HasChecksum
        {
            get { return hasChecksum; }
            set
            {
                this.hasChecksum = value;
                OnPropertyChanged(nameof(HasChecksum));
            }
        }

        public bool HasTagType
        {
            get { return hasTagType; }
            set
            {
                this.hasTagType = value;
                OnPropertyChanged(nameof(HasTagType));
            }
        }

        /// <summary>
        /// Set before the port is opened, so after a failed open or a Disconnect it still names the
        /// last port tried.
        /// </summary>
        public string Portname { get; private set; }

        public bool IsConnected
        {
            get { return isConnected; }
            set
            {
                this.isConnected = value;
                OnPropertyChanged(nameof(IsConnected));
            }
        }
        public bool IsConnecting
        {
            get { return isConnecting; }
            set
            {
                this.isConnecting = value;
                OnPropertyChanged(nameof(IsConnecting));
            }
        }

        public Commandset Connect(string portname)
        {
            Commandset commandSet = null;
            // While a port is already held, Connect does nothing and returns null; call Disconnect
            // first to reconnect.
            if (port == null)
            {
                this.Portname = portname;
                IsConnecting = true;
                port = new SerialPort(portname);
                // Replies and tag frames end in a carriage return, so ReadLine in DataReceived
                // splits the stream into one line per message.
                port.NewLine = "\r";
                port.DataReceived += DataReceived;

                try
                {
                    port.Open();
                }
                catch
                {
                    // A port that failed to open is dropped, so Connect can be tried again.
                    port = null;
                    IsConnecting = false;
                    throw;
                }
                // Write registers the pending V entry; WaitForReplyOrTimeout needs that key to
                // exist.
                Write("V");
                WaitForReplyOrTimeout("V");
                
                // With no reply before the timeout there is no firmware.
                string firmware = null;
                if (pendingRequests["V"] != null)
                {
                    firmware = new string(pendingRequests["V"]);
                    firmware = firmware.Substring(0, firmware.Length - 2);
                }
                // Removing the entry lets a later V command be written again, since Dictionary.Add
                // rejects a duplicate key.
                pendingRequests.Remove("V");

                if (firmware != null)
                {
                    // The checks run in order, so a firmware string that matches both patterns
                    // gets the 6xx set.
                    if (firmware.Contains("L573") || firmware.Contains("L575"))
                    {
                        commandSet = new Commandset57x(firmware);
                    }
                    if (firmware.Contains("L650665") && (!firmware.Contains("L650665N")))
                    {
                        commandSet = new Commandset6xx_232(firmware);
                    }
                }

                // A firmware that neither set knows, or no reply to "C", leaves no configuration.
                char[] configReply = null;
                if (commandSet != null)
                {
                    Write("C");
                    WaitForReplyOrTimeout("C");
                    configReply = pendingRequests["C"];
                    pendingRequests.Remove("C");
                }

                if (configReply != null)
                {
                    List<char> config = configReply.ToList();
                    // Drops the last two reply characters, as with the firmware reply, before
                    // GetConfig indexes into the rest.
                    config = config.GetRange(0, config.Count - 2);

                    // The flags are written straight into the fields, so no PropertyChanged event
                    // is raised for HasChecksum or HasTagType here.
                    commandSet.GetConfig(config.ToArray(), out hasChecksum, out hasTagType);
                    IsConnecting = false;
                    IsConnected = true;
                }
                else
                {
                    commandSet = null;
                    IsConnecting = false;
                    // The port is released, so Connect can be tried again.
                    Disconnect();
                }
            }
            return commandSet;
        }

        public void DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // The handler reads only once more than three bytes are buffered, then reads whole
            // lines until the buffer is empty. ReadLine blocks until a carriage return arrives.
            if (port.BytesToRead > 3)
            {
                while (port.BytesToRead > 0)
                {
                    string result = port.ReadLine();
                    List<char> charList = result.ToCharArray().ToList();

                    char c = charList.First();

                    switch (c)
                    {
                        // Replies to C, E, V and s are stored under that letter. C and E are hex
                        // digits too, so a line starting with either is a tag frame unless such a
                        // request is pending.
                        case 'C':
                        case 'E':
                            if (!pendingRequests.ContainsKey(c + ""))
                                goto default;
                            pendingRequests[c + ""] = charList.ToArray();
                            break;
                        case 'V':
                        case 's':
                            pendingRequests[c + ""] = charList.ToArray();
                            break;

                        default:
                            byte[] tagID;
                            byte tagType;
                            // Frames that fail validation are dropped without notice; valid ones
                            // raise TagRead with the decoded ID bytes and type.
                            if (IsValidFrame(charList, out tagType, out tagID))
                            {
                                TagRead?.Invoke(this, new TagReadEventArgs(tagID, tagType));
                            }
                            break;
                    }
                }
            }
        }

        public bool Write(string data)
        {
            if (port.IsOpen)
            {
                // Only the first letter keys the request, so "C3" and "C" share the key "C".
                // Adding while a request with that letter is still pending throws
                // ArgumentException.
                pendingRequests.Add(data[0]+"", null);//e.g c3, v01: "C", "V", etc
                port.Write(data + "\r");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sends a command and blocks until its reply arrives or the wait runs out. It returns the
        /// raw reply characters, or null on timeout, and removes the pending entry either way.
        /// </summary>
        public char[] DoCommand(string data)
        {
            if (Write(data))
            {
                WaitForReplyOrTimeout(data[0]+"");
                char[] reply = pendingRequests[data[0]+""];
                pendingRequests.Remove(data[0]+"");
                return reply;
            }
            // Reached only when the port is closed, in which case Write added no pending entry.
            throw new InvalidOperationException("Cannot write data to SerialPort handle '" + Portname + "'; the port handle is in an invalid state.");
        }

        private void WaitForReplyOrTimeout(string command)
        {
            int c = 0;
            // Polls every 10 ms, up to REQUEST_TIMEOUT times. The key must already exist, or the
            // indexer throws KeyNotFoundException.
            while (c < REQUEST_TIMEOUT && pendingRequests[command] == null)
            {
                Thread.Sleep(10);
                c++;
            }
        }

        public void Disconnect()
        {
            if (port != null)
            {
                if (port.IsOpen)
                {
                    port.Close();
                }
                // Unhooking the handler and dropping the port lets Connect create a new port
                // later. Calling this again with no port does nothing.
                port.DataReceived -= DataReceived;
                port = null;
                IsConnected = false;
            }
        }

        public void Dispose()
        {
            Disconnect();
        }

        #region RFID150_interface
        /// <summary>
        /// Same frame rule as BaseReaderCommandSet232, but it reads this object's HasTagType and
        /// HasChecksum, which Connect sets.
        /// </summary>
        public bool IsValidFrame(List<char> theFrame, out byte tagType, out byte[] tagID)
        {
            bool isValid = false;
            List<char> data = new List<char>();
            bool isDecimal = false;
            if (HasTagType)
            {
                var c1 = theFrame[0];
                var c2 = theFrame[1];
                // Example with both flags on: "051234A" gives type 0x05, ID digits "1234" summing
                // to 0x0A and matching the given A, and ID bytes 0x12 0x34.
                tagType = byte.Parse(c1.ToString() + c2, NumberStyles.HexNumber);
                isDecimal = !TransponderType.IsHex(tagType);
                data = theFrame.GetRange(2, theFrame.Count - 2);
            }
            else
            {
                tagType = (byte)ETransponderType.TrovanUnique;
                data = theFrame;
            }
            //Compute checksum
            if (HasChecksum)
            {
                //get original checksum
                byte givenChecksum = byte.Parse(data.Last().ToString(), NumberStyles.HexNumber);
                //remove checksum byte
                data = data.GetRange(0, data.Count - 1);
                byte calcChecksum = GetChecksum(data, isDecimal);
                //checksum is 4-bit so the second hex digit should be the same
                var gChecksum = givenChecksum.ToString("X2")[1];
                var cChecksum = calcChecksum.ToString("X2")[1];
                if (gChecksum == cChecksum)
                    isValid = true;
            }
            else
            {
                isValid = true;
            }
            tagID = CharArrayToByteArray(data).ToArray();
            return isValid;
        }

        /// <summary>
        /// Odd-length data yields no bytes, so a valid frame with an odd number of ID digits raises
        /// TagRead with an empty ID.
        /// </summary>
        public List<byte> CharArrayToByteArray(List<char> array)
        {
            List<byte> bArray = new List<byte>();
            if (array.Count % 2 == 0)
            {
                for (int i = 0; i < array.Count; i += 2)
                {
                    char c1 = array[i];
                    char c2 = array[i + 1];
                    if (c1 == ' ') c1 = '0';
                    if (c2 == ' ') c2 = '0';
                    byte b = byte.Parse(c1.ToString() + c2, NumberStyles.HexNumber);
                    bArray.Add(b);
                }
            }

            return bArray;
        }

        public byte GetChecksum(List<char> characters, bool isDecimal)
        {
            byte sum = 0;
            foreach (char c in characters)
            {
                //whitespace is not a decimal so we convert it to a 0, but also leave the actual ID untouched
                var d = c;
                if (d == ' ') d = '0';
                NumberStyles ns = isDecimal ? NumberStyles.None : NumberStyles.HexNumber;
                // Decimal mode parses with NumberStyles.None, so each character must be a single
                // digit 0–9; the sum wraps modulo 256.
                byte b = byte.Parse(d.ToString(), ns);
                sum += b;
            }
            return sum;
        }
        #endregion
    }
}
