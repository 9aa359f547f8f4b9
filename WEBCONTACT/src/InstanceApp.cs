/*
 * Detects whether another copy of the program already holds a named system mutex. Isrunning tries
 * to take the mutex without waiting, and Dispose releases it only if that call took ownership.
 */
using System.Threading;


namespace WEBCONTACT
{
    class InstanceApp
    {
        private Mutex _mutexApp;
        private bool _ismutexOwner;

        public InstanceApp(string nom)
        {
            _mutexApp = new Mutex(false, nom);
            _ismutexOwner = false;
        }

        public bool Isrunning()
        {
            try
            {
                _ismutexOwner = _mutexApp.WaitOne(0, false);
            }
            catch (AbandonedMutexException)
            {
                // An abandoned mutex still gives ownership to this thread, so it counts as owned
                // and not as another running copy.
                _ismutexOwner = true;
            }
            return !_ismutexOwner;
        }

        public void Dispose()
        {
            if (_ismutexOwner)
            {
                _mutexApp.ReleaseMutex();
            }
            _mutexApp.Close();
        }
    }
}
