using System;

namespace Reader_CN_Processor.Exceptions
{
    /// <summary>
    /// Thrown by the TransponderID setter for values with characters other than hex digits and
    /// spaces.
    /// </summary>
    class TagIDFormatException : FormatException
    {
        public TagIDFormatException()
        {

        }

        public TagIDFormatException(string message) : base(message)
        {

        }
    }
}
