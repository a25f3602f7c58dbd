/*
 * Defines what a serial connection must offer ComportMenuStrip: connect by port name, disconnect,
 * state and port queries, and a change event.
 */
using System;

namespace ApplicationShared.Models
{
    public delegate void ConnectionChangedEventHandler(object sender, EventArgs e);

    public interface IConnectionModel
    {
        event ConnectionChangedEventHandler ConnectionChanged;
        void Connect(String portname);
        void Disconnect();
        Boolean IsConnected();
        String GetPortName();
    }
}
