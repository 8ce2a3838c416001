using System;

namespace CryptoLib
{
    /// <summary>
    /// Class to hold event Arguments.
    /// </summary>
    public class CryptoEventArgs : IDisposable
    {
        /// <summary>
        /// Holds progress for one delete or encrypt run. Every value stays at its default (zero,
        /// DateTime.MinValue, false) until the library sets it.
        /// </summary>
        private long _bytesDone;
        private long _bytesTotal;
        private double _percentageDone;
        private DateTime _startTime;
        private DateTime _endTime;
        private bool _cancel;

        /// <summary>
        /// Constructor. Takes no parameters.
        /// </summary>
        public CryptoEventArgs() {
        }
       
        /// <summary>
        /// Implements IDisposable. Do not call directly.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Called by Dispose(). Do not call directly.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
        }
        
        public long BytesDone
        {
            get { return _bytesDone; }
        }

        /// <summary>
        /// The setters are internal and write-only, so code outside this assembly can read progress
        /// but not change it. Cancel is the only value callers can write.
        /// </summary>
        internal long BytesDoneInternal
        {
            set { _bytesDone = value; }
        }

        public long BytesTotal
        {
            get { return _bytesTotal; }
        }

        internal long BytesTotalInternal
        {
            set { _bytesTotal = value; }
        }

        public DateTime StartTime
        {
            get { return _startTime; }
        }

        internal DateTime StartTimeInternal
        {
            set { _startTime = value; }
        }

        public DateTime EndTime
        {
            get { return _endTime; }
        }

        internal DateTime EndTimeInternal
        {
            set { _endTime = value; }
        }

        /// <summary>
        /// The current percentage of bytes of the file that have been deleted/encrypted.
        /// </summary>
        public double PercentageDone
        {
            get
            {
                // Casting to double keeps the fraction, so 25 of 200 bytes gives 12.5. A total of
                // zero gives NaN or infinity instead of throwing.
                return (double)_bytesDone / _bytesTotal * 100;
            }
        }

        /// <summary>
        /// The estimate number of bytes deleted/encrypted per second.
        /// </summary>
        public double BytesPerSecond
        {
            get
            {
                // EndTime is read as the current moment, so set it before reading this. For
                // example, 50,000,000 bytes over 10 seconds gives 5,000,000 per second.
                return _bytesDone / _endTime.Subtract(_startTime).TotalSeconds;
            }
        }
        
        /// <summary>
        /// An estimate of the time remaining to delete/encrypt the file.
        /// </summary>
        public TimeSpan TimeLeft
        {
            get
            {
                // For example, 50,000,000 of 100,000,000 bytes at 5,000,000 per second leaves 10
                // seconds. A rate of zero makes FromSeconds throw OverflowException.
                return TimeSpan.FromSeconds(checked(_bytesTotal - _bytesDone) / BytesPerSecond);
            }
        }

        /// <summary>
        /// Set to true to cancel the operation.
        /// </summary>
        public bool Cancel
        {
            get { return _cancel; }
            set { _cancel = value; }
        }
    }
}
