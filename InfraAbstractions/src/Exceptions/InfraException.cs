/*
 * Defines an exception that carries an error code and separate debug details alongside the base
 * message.
 */
using System;

namespace Infra.Abstractions.Exceptions
{
    public class InfraException : Exception
    {
        public string ErrorCode { get; }
        public string DebugMessage { get; }

        /// <summary>
        /// The details argument is stored as DebugMessage, while only Message goes to the base
        /// exception.
        /// </summary>
        public InfraException(string errorCode, string Message, string details)
            : base(Message)
        {
            ErrorCode = errorCode;
            DebugMessage = details;
        }
    }
}
