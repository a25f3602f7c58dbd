/*
 * Shared base for the window models. It owns one Communicator and keeps the Commandset that
 * Connect returns. It raises ConnectionChanged, PropertyChanged and NotificationSent for the
 * window to show. Connect and Disconnect set or clear the command set, so RfidFirmware is null
 * while no reader has answered.
 */
using System;
using System.ComponentModel;
using Generic_RFID.Utilities;

namespace ApplicationShared.Models
{
    public delegate void NotificationEventHandler(string message);

    /// <summary>
    /// The windows' models: a reader connection through one Communicator, keeping the command
    /// set that the reader's firmware chose, plus the change and message events a window shows.
    /// </summary>
    public abstract class ReaderConnectionModel : IConnectionModel, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Created with the model and never replaced, so subclasses can subscribe to its events in
        /// their constructors.
        /// </summary>
        protected readonly Communicator communicator = new Communicator();
        protected Commandset commandset;

        public event ConnectionChangedEventHandler ConnectionChanged;
        public event PropertyChangedEventHandler PropertyChanged;
        public event NotificationEventHandler NotificationSent;

        public string RfidFirmware => commandset?.Firmware;
        public bool HasChecksum => communicator.HasChecksum;
        public bool HasTagType => communicator.HasTagType;

        protected void OnPropertyChanged(string property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }

        protected void Notify(string message)
        {
            NotificationSent?.Invoke(message);
        }

        public void Connect(string portname)
        {
            // A null result means no reader answered. ConnectionChanged is raised either way so
            // the window refreshes, and only after that is the message sent.
            commandset = communicator.Connect(portname);
            ConnectionChanged?.Invoke(this, EventArgs.Empty);
            if (commandset == null)
                Notify("No reader answered on " + portname + ".");
        }

        public void Disconnect()
        {
            communicator.Disconnect();
            // Cleared before ConnectionChanged is raised, so handlers already see the disconnected
            // state.
            commandset = null;
            ConnectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public bool IsConnected()
        {
            return communicator.IsConnected;
        }

        public string GetPortName()
        {
            return communicator.Portname;
        }

        public void Dispose()
        {
            Disconnect();
        }
    }
}
