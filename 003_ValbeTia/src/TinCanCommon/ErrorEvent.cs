/*
 * Records a timestamped error with its kind and exposes it through read-only properties plus a
 * readable label. Events are numbered in creation order across the whole process through one
 * static counter.
 */
using System;

namespace ValbeTia.TinCanCommon
{
    public class ErrorEvent
    {
        private static int _eventCounter;

        private int _eventNumber;

        private DateTime _eventTime;
        private string _message;
        private Type _type;

        #region public properties
        public int eventNumber
        {
            get { return _eventNumber; }
        }
        public DateTime eventTime
        {
            get { return _eventTime; }
        }
        public string message
        {
            get
            {
                return _message;
            }
        }

        public Type eventType
        {
            get { return _type; }
        }

        /// <summary>
        /// Inside this class the name Type refers to this enum, not to System.Type.
        /// </summary>
        public enum Type { STIRRUPS_ERR, Outbound, Inbound };
        #endregion

        public ErrorEvent(Type type, string message)
        {
            // The counter is incremented before it is copied, so the first event is 1; it is
            // static and is never reset.
            _eventCounter++;
            _eventNumber = _eventCounter;
            _eventTime = DateTime.Now;
            _type = type;
            _message = message;
        }

        #region getter 
        public string getErrDescription()
        {
            switch (_type)
            {
                case Type.Outbound: return "Outbound Error";
                case Type.Inbound: return "Inbound Error";
                case Type.STIRRUPS_ERR: return "App Err";
                // Reached only when a value outside the enum has been cast in.
                default: return "[unknown]";
            }
        }
        #endregion
    }
}
