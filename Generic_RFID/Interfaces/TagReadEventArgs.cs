using Generic_RFID.Models;

namespace Generic_RFID.Interfaces {

    /// <summary>
    /// Represents an RFID-Reading's data-structure.
    /// </summary>
    /// <remarks>
    /// This class represents a single RFID-Reading that was
    /// returned from an RFID-Reader. It stores the transponder
    /// that was read and the reader unit.
    /// </remarks>
    public class TagReadEventArgs {

        #region Properties

        /// <summary>
        /// Gets the transponder that was read.
        /// </summary>
        /// <value>The transponder.</value>
        public Transponder TagInfo {
            // The setter is private, so the transponder cannot change once the event arguments
            // have been built.
            get; private set;
        }

        /// <summary>
        /// Gets the unit.
        /// </summary>
        /// <value>The unit.</value>
        public byte Unit {
            // No constructor sets Unit, so it always reads 0 unless it is assigned inside this
            // class.
            get; private set;
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TagReadEventArgs"/> class.
        /// </summary>
        /// <param name="tag">The tag.</param>
        public TagReadEventArgs(Transponder tag) {
            this.TagInfo = tag;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="TagReadEventArgs"/> class.
        /// </summary>
        /// <param name="tagID">The tag identifier.</param>
        /// <param name="tagType">Type of the tag.</param>
        public TagReadEventArgs(byte[] tagID, byte tagType) {
            // The raw ID bytes and type byte are handed straight to Transponder, so decoding an
            // unknown type byte is left to that class.
            this.TagInfo = new Transponder(tagID, tagType);
        }

        #endregion Constructor
    }
}
