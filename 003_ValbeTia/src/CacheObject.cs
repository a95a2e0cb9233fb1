using System;

namespace ValbeTia
{
    /// <summary>
    /// Per-client session state kept in cache.
    /// </summary>
    public class CacheObject
    {
        private int empId = 0;
        /// <summary>
        /// Add this offset to client ticks to get server ticks. For example, a client that runs 5
        /// seconds behind gives an offset of 50,000,000.
        /// </summary>
        private long _ticksOffset = 0;  //stores the offset between client's ticks and the local server ticks, stored in ticks
        /// <summary>
        /// Stays at DateTime.MinValue until it is first set, which means the session has not yet
        /// been revalidated.
        /// </summary>
        private DateTime _lastValidation;

        public int EmpId
        {
            get
            {
                return empId;
            }
            set
            {
                empId = value;
            }

        }

        public long ticksOffset
        {
            get
            {
                return _ticksOffset;
            }
            set
            {
                _ticksOffset = value;
            }
        }

        /// <summary>
        /// this is really a LocalValidation property, to indicate when the server has been contacted to revalidate what the client is doing, ansyncronous client side
        /// log validation object
        /// </summary>
        public DateTime lastValidation
        {
            get
            {
                return _lastValidation;
            }
            set
            {
                _lastValidation = value;
            }
        }
    }
}
