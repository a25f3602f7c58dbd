using System;

namespace Reader_CN_Processor.Exceptions
{
    /// <summary>
    /// Thrown by the TransponderID setter for values without any hex digit.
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
