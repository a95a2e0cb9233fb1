/*
 * Turns an Exception and its chain of inner exceptions into a plain object that can be written
 * through IWSerializer. The one-argument constructor picks an ErrorType by testing the exception's
 * class, while the two-argument one takes the type it is given. Both copy Message and StackTrace
 * and wrap InnerException recursively, building a linked chain through InternalException.
 * GetAllExceptionMessages walks that chain to join the messages.
 */
using System;

namespace ValbeTia
{
    public class ErrorHandler
    {
        public ErrorType Type;
        public string Message;
        public string StackTrace;
        public ErrorHandler InternalException;

        public ErrorHandler()
        { 

        }

        public ErrorHandler(Exception e)
        {
            // The first match wins, so a subclass must be tested before its base:
            // FileAlreadyExistsException derives from IntentionalException.
            if (e is SessionExpiredException)
                Type = ErrorType.SessionExpiredException;
            else if (e is FileAlreadyExistsException)
                Type = ErrorType.FileAlreadyExistsException;
            else if (e is IntentionalException)
                Type = ErrorType.IntentionalException;
            else if (e is dBException)
                Type = ErrorType.dBException;
            else if (e is NetworkException)
                Type = ErrorType.NetworkErrorException;
            else if (e is ServiceClientException)
                Type = ErrorType.ServiceClientException;
            else if (e is CrudActionException)
                Type = ErrorType.CrudActionException;
            else
                Type = ErrorType.Unknown;

            if (e.Message != null)
                Message = e.Message;

            if (e.StackTrace != null)
                StackTrace = e.StackTrace;

            if (e.InnerException != null)
                InternalException = new ErrorHandler(e.InnerException);            
        }

        /// <summary>
        /// Every level of the inner chain receives the same t, not a type chosen from its own
        /// class.
        /// </summary>
        public ErrorHandler(Exception e, ErrorType t)
        {
            Type = t;

            if (e.Message != null)
                Message = e.Message;

            if (e.StackTrace != null)
                StackTrace = e.StackTrace;

            if (e.InnerException != null)
                InternalException = new ErrorHandler(e.InnerException, t);
        }

        /// <summary>
        /// Example: messages "A", then inner "B", then inner "C" give "A\r\nB\r\nC".
        /// </summary>
        public string GetAllExceptionMessages()
        {
            return Message + getInnerExceptionMessage(this);
        }

        private string getInnerExceptionMessage(ErrorHandler e)
        {
            // The walk stops at the first inner entry whose Message is empty, so messages deeper
            // than that entry are left out.
            if (e.InternalException != null && e.InternalException.Message.Length > 0)
            {
                return "\r\n" + e.InternalException.Message + getInnerExceptionMessage(e.InternalException);
            }
            else
                return string.Empty;

        }

        #region Interface Implementation

        /// <summary>
        /// Only the type code, message and stack trace are written. InternalException is not
        /// written, so an instance filled by Deserialize keeps whatever InternalException it
        /// already had, which is null on a new instance.
        /// </summary>
        public void Serialize(short dataVersion, IWSerializer serializer)
        {
            serializer.WriteInt16((short)Type);
            serializer.WriteString(Message);
            serializer.WriteString(StackTrace);
        }

        public void Deserialize(byte[] buffer, short dataVersion, IWSerializer serializer)
        {
            Type = (ErrorType)serializer.ReadInt16(buffer);
            Message = serializer.ReadString(buffer);
            StackTrace = serializer.ReadString(buffer);
        }

        #endregion
    }
}
