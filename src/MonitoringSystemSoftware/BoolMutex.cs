/*
 * Guards one bool with a Mutex: each get and set of Value waits for the lock, touches the field,
 * then releases it.
 */
using System.Runtime.InteropServices;
using System.Threading;

namespace MonitoringSystemSoftware
{
    public class BoolMutex
    {
        // boolの排他処理
        public BoolMutex()
        {
            //ミューテックスを作成
            mutex = new Mutex();
        }

        private System.Threading.Mutex mutex;
        private bool value;

        public bool Value
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                this.mutex.WaitOne();

                // Copied into a local so the value returned is the one read while the lock was
                // held.
                bool b = this.value;

                this.mutex.ReleaseMutex();

                return b;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                mutex.WaitOne();

                this.value = value;

                mutex.ReleaseMutex();
            }
        }
    }
}
