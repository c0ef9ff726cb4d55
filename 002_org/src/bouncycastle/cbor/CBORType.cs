namespace org.bouncycastle.cbor
{
    /// <summary>The CBOR major types a CBOR item header can carry.</summary>
    /// <remarks>
    /// The CBOR major types a CBOR item header can carry. Constant values are the major
    /// types themselves, 0 through 7.
    /// </remarks>
    public sealed class CBORType
    {
        /// <summary>Major type 0: unsigned integer.</summary>
        public const int UNSIGNED_INTEGER = 0;

        /// <summary>Major type 1: negative integer.</summary>
        public const int NEGATIVE_INTEGER = 1;

        /// <summary>Major type 2: byte string.</summary>
        public const int BYTE_STRING = 2;

        /// <summary>Major type 3: text string.</summary>
        public const int TEXT_STRING = 3;

        /// <summary>Major type 4: array of data items.</summary>
        public const int ARRAY = 4;

        /// <summary>Major type 5: map of pairs of data items.</summary>
        public const int MAP = 5;

        /// <summary>Major type 6: tagged data item.</summary>
        public const int TAG = 6;

        /// <summary>Major type 7: simple values and floating-point numbers.</summary>
        public const int SIMPLE = 7;

        /// <summary>
        /// Only constants; never instantiated.
        /// </summary>
        private CBORType()
        {
        }
    }
}
