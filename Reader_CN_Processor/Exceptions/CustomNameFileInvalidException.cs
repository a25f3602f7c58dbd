/*
 * Raised when saving a custom name file whose records are not all valid.
 */
using System;

namespace Reader_CN_Processor.Exceptions
{
    public class CustomNameFileInvalidException : Exception
    {
        public CustomNameFileInvalidException()
        {

        }

        public CustomNameFileInvalidException(string message) : base(message)
        {

        }
    }
}
