using System;
using System.Runtime.Serialization;

namespace MoreLinq
{
    /// <summary>
    /// Special exception used to indicate sequence errors such as First() and Last().
    /// </summary>
    [Serializable]
    public class SequenceException : Exception
    {
        /// <summary>
        /// This text is used whenever no message, or an empty one, is given.
        /// </summary>
        const string defaultMessage = "Error in sequence.";

        /// <summary>
        /// Passes a null message on, which ends up as the default message.
        /// </summary>
        public SequenceException() : this(null) { }

        public SequenceException(string message) : this(message, null) { }

        /// <summary>
        /// A null or empty message is replaced by the default text, so Message is never empty.
        /// </summary>
        public SequenceException(string message, Exception innerException) :
            base(string.IsNullOrEmpty(message) ? defaultMessage : message, innerException) { }

        /// <remarks>
        /// This constructor is required for serialization.
        /// </remarks>

        protected SequenceException(SerializationInfo info, StreamingContext context) :
            base (info, context) { }
    }
}
