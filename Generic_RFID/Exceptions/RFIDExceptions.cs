/*
 * Declares two exception types that only carry a message, passed unchanged to the base Exception
 * constructor.
 */
using System;

namespace Generic_RFID.Exceptions {
    class RfidDisconnectedException : Exception {
        public RfidDisconnectedException(string message)
            : base(message) { }
    }

    class RfidTimeoutException : Exception {
        public RfidTimeoutException(string message)
            : base(message) { }
    }
}
