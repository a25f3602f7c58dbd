using Generic_RFID.Utilities;
using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace Generic_RFID.Interfaces {

    /// <summary>
    /// Represents a communication object.
    /// </summary>
    /// <remarks>
    /// This interface imposes encapsulation on
    /// whatever object is holding a connection
    /// to an RFID-reader.
    /// </remarks>
    interface ICommunicator {

        /// <summary>
        /// Connects this object to an RFID-reader.
        /// </summary>
        /// <remarks>
        /// This method is a wrapper for System.IO.Ports.SerialPort.Open();
        /// </remarks>
        /// <param name="port">The port.</param>
        /// <returns>success</returns>
        Commandset Connect(string port);

        /// <summary>
        /// Disconnects this object's reference from the instance of its
        /// connected RFID-reader.
        /// </summary>
        /// <remarks>
        /// This method is a wrapper for System.IO.Ports.SerialPort.Close();
        /// </remarks>
        void Disconnect();

        /// <summary>
        /// Writes the specified data.
        /// </summary>
        /// <remarks>
        /// This method is a wrapper for System.IO.Ports.SerialPort.Write();
        /// </remarks>
        /// <param name="data">The data.</param>
        /// <returns></returns>
        bool Write(string data);

        /// <summary>
        /// Detects any data in the stream, then attempts to parse it.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="SerialDataReceivedEventArgs"/> instance containing the event data.</param>
        void DataReceived(Object sender, SerialDataReceivedEventArgs e);

        /// <summary>
        /// Determines whether the specified frame is a valid set of bytes.
        /// </summary>
        /// <param name="theFrame">The frame, a byte sequence in List form.</param>
        /// <param name="tagType">Type of the tag; an uninitialized byte variable to be passed by reference.</param>
        /// <param name="tagID">The tag identifier; an uninitialized array of bytes to be passed by reference.</param>
        /// <returns></returns>
        bool IsValidFrame(List<char> theFrame, out byte tagType, out byte[] tagID);
    }
}
