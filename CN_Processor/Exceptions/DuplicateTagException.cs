/*
 * Signals that a tag ID being added is already present.
 */
namespace CN_Processor.Exceptions
{
    class DuplicateTagException : System.Exception
    {
        public DuplicateTagException(string message) : base(message)
        {

        }
    }
}
