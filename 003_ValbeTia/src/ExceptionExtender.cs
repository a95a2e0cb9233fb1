/*
 * Exception types that each report an ErrorLevel through the abstract errLevel property, so a
 * handler can branch on the level instead of the concrete type. Intentional and SessionExpired map
 * to their own levels, five types (ActionRequired, dB, Network, ServiceClient, CrudAction) report
 * ActionRequired, and FileAlreadyExists reports Unhandled.
 */
using System;

namespace ValbeTia
{
    public abstract class ExceptionExtender : Exception
    {
        public ExceptionExtender()
        { }
        public ExceptionExtender(string message)
            : base(message)
        { }

        /// <summary>
        /// Every concrete subclass must supply a level; the property is read-only and computed, not
        /// stored, so it is the same for every instance of a type.
        /// </summary>
        public abstract ErrorLevel errLevel { get; }
    }

    public class IntentionalException : ExceptionExtender
    {
        public IntentionalException()
        { }
        public IntentionalException(string message) : base(message) { }

        public override ErrorLevel errLevel
        {
            get { return ErrorLevel.Intentional; }
        }
    }

    public class SessionExpiredException : ExceptionExtender
    {
        public SessionExpiredException()
        { }
        public SessionExpiredException(string message) : base(message) { }

        public override ErrorLevel errLevel
        {
            get { return ErrorLevel.SessionExpired; }
        }
    }

    public class FileAlreadyExistsException : IntentionalException
    {
        /// <summary>
        /// Only a message constructor exists, so unlike its base it cannot be created without a
        /// message.
        /// </summary>
        public FileAlreadyExistsException(string message) : base(message) { }

        /// <summary>
        /// Overrides the inherited Intentional level: a catch for IntentionalException still
        /// catches this type, but its errLevel reads Unhandled.
        /// </summary>
        public override ErrorLevel errLevel
        {
            get { return ErrorLevel.Unhandled; }
        }
    }

    public class ActionRequiredException : ExceptionExtender
    {
        public ActionRequiredException(string message) : base(message) { }

        public override ErrorLevel errLevel
        {
            get { return ErrorLevel.ActionRequired; }
        }
    }

    public class dBException : ExceptionExtender
    {
        public dBException(string message) : base(message) { }

        public override ErrorLevel errLevel
        {
            get { return ErrorLevel.ActionRequired; }
        }
    }

    public class NetworkException : ExceptionExtender
    {
        public NetworkException(string message) : base(message) { }

        public override ErrorLevel errLevel
        {
            get { return ErrorLevel.ActionRequired; }
        }
    }

    public class ServiceClientException : ExceptionExtender
    {
        public ServiceClientException(string message) : base(message) { }

        public override ErrorLevel errLevel
        {
            get { return ErrorLevel.ActionRequired; }
        }
    }

    public class CrudActionException : ExceptionExtender
    {
        public CrudActionException(string message) : base(message) { }

        public override ErrorLevel errLevel
        {
            get { return ErrorLevel.ActionRequired; }
        }
    }

}
