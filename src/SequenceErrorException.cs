/*
 * Defines a serializable exception type with no state of its own; its public constructors hand any
 * message and inner exception straight to the base Exception.
 */
using System;
using System.Runtime.Serialization;

namespace com.drarinix.windows.QuaStation
{
    /// <summary>
    /// シーケンスに沿わないエラー発生時にスローされる例外クラス。
    /// </summary>
    [Serializable]
    public class SequenceErrorException : Exception
    {
        public SequenceErrorException()
        {
        }

        public SequenceErrorException(string message) : base(message)
        {
        }

        /// <summary>
        /// Keeps the causing exception as InnerException, so a handler can still reach the
        /// underlying failure.
        /// </summary>
        public SequenceErrorException(string message, Exception inner) : base(message, inner)
        {
        }

        protected SequenceErrorException(SerializationInfo info, StreamingContext context)
        {
        }
    }
}
