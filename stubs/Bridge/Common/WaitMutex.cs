// Stand-in for the missing Bridge library (lorrevia.com.Bridge.Common): a named
// System.Threading.Mutex, waited for on construction and held until Dispose.
using System;
using System.Threading;

namespace lorrevia.com.Bridge.Common
{
    /// <summary>Holds a named mutex from construction to Dispose</summary>
    public class WaitMutex : IDisposable
    {
        /// <summary>Range of the name; both ranges are the session's here</summary>
        public enum MutexRangeCode
        {
            Local,
            Local200
        }

        private Mutex m_Mutex;

        public WaitMutex(string inName) : this(inName, MutexRangeCode.Local)
        {
        }

        public WaitMutex(string inName, MutexRangeCode inRange)
        {
            m_Mutex = new Mutex(false, "Local\\" + inName);
            try
            {
                m_Mutex.WaitOne();
            }
            catch (AbandonedMutexException)
            {
                // The holder ended without releasing it; the mutex is ours now.
            }
        }

        public void Dispose()
        {
            m_Mutex.ReleaseMutex();
            m_Mutex.Dispose();
        }
    }
}
