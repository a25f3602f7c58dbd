using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;

namespace Generic_RFID.Interfaces {

    /// <summary>
    /// A holder for reader-functionality.
    /// </summary>
    /// <remarks>Any object (read:view holder) holding an RFID-Reader must use this
    /// interface to communicate.
    /// <para>The interface ensures that all data
    /// are handled in the same way (ideally), and any exceptions
    /// generated can be handled in a common way also.</para>
    ///  <para>Additionally, the interface allows for direct communicating to
    /// a reader, without a complete functionality wrapper available for the
    /// type of reader connected.</para></remarks>
    public interface IRfidCommunicator : INotifyPropertyChanged, IDisposable {

        #region Events

        /// <summary>
        /// Arguments when a tag is read in from a reader.
        /// </summary>
        event TagReadEventHandler TagRead;

        #endregion Events

        #region Methods that must be implemented

        /// <summary>
        /// Connects this object to an RFID-reader.
        /// </summary>
        /// <param name="port">The port.</param>
        void Connect(String port);

        /// <summary>
        /// Disconnects this instance from its RFID-reader.
        /// </summary>
        void Disconnect();

        /// <summary>
        /// Determines whether this instance is connected to an RFID-reader.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is connected to an RFID-reader; otherwise, <c>false</c>.
        /// </returns>
        bool IsConnected();

        /// <summary>
        /// Determines whether this instance is connecting to an RFID-reader.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is connecting to an RFID-reader; otherwise, <c>false</c>.
        /// </returns>
        bool IsConnecting();

        /// <summary>
        /// Determines whether this instance has tag type.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance has tag type; otherwise, <c>false</c>.
        /// </returns>
        bool HasTagType();

        /// <summary>
        /// Gets the firmware version loaded in the RFID Reader.
        /// </summary>
        /// <returns></returns>
        string GetFirmware();

        /// <summary>
        /// Gets the portname to which this instance is connected.
        /// </summary>
        /// <returns></returns>
        string GetPortname();

        /// <summary>
        /// The DataReceived handler for the connected RFID Reader's port.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e"></param>
        void DataReceived(Object sender, SerialDataReceivedEventArgs e);

        /// <summary>
        /// Determines whether the RFID-reader has checksum error checking.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance has checksum; otherwise, <c>false</c>.
        /// </returns>
        bool HasChecksum();

        /// <summary>
        /// Resends the configuration sequence which was uploaded, and we wait for a response.
        /// </summary>
        void RequestConfiguration();

        /// <summary>
        /// Returns data which was gathered from the RFID Reader after uploading its configuration sequence.
        /// </summary>
        /// <param name="data">The data.</param>
        void ConfigurationReceived(List<char> data);

        /// <summary>
        /// Determines whether this instance can do custom name upload.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can do custom name upload; otherwise, <c>false</c>.
        /// </returns>
        bool CanDoCustomNameUpload();

        /// <summary>
        /// Gets the current command set.
        /// </summary>
        /// <returns></returns>
        IReaderCommandSet GetCurrentCommandSet();

        /// <summary>
        /// Writes the specified frame to the connected RFID Reader.
        /// </summary>
        /// <param name="data">The data.</param>
        void Write(String data);

        #endregion Methods that must be implemented
    }

    /// <summary>
    /// <para>Delegate event handler which occurs whenever a new RFID-Tag has been read
    /// by the attached RFID-Reader. Introduced because the RFID-Readers do not
    /// sustain a sane communications standard for tag reading.</para>
    /// <para>
    /// Instead, they will repeatedly output the same tag, ID, and extraneous output until the tag
    /// is out of range.
    /// </para>
    /// <para>
    /// This event resolves the inconsistant output, and keeps control of iterative readings in
    /// the control of a separate assembly and actual source code.
    /// </para></summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e"></param>
    public delegate void TagReadEventHandler(object sender, TagReadEventArgs e);
}
