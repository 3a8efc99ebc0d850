/*
 * Keeps a timer that calls Tick for a camera every interval milliseconds; calling Reset delays the
 * next call by a full interval.
 */
using System.Threading;
using SoftwareHouse.CrossFire.Common.VideoObjects;

namespace CalmeLio.HardwareInterface.Garmeria.HardwareInterface
{

    internal class Alert
    {
        private Timer _timer = null;

        private VideoCamera _camera = null;
        private int _interval = -1;

        public Alert(VideoCamera camera, int interval)
        {
            _camera = camera;
            _interval = interval;
            // A due time of zero fires Tick at once.
            _timer = new Timer(Tick, null, 0, interval);
        }

        public void Reset()
        {
            _timer.Change(_interval, _interval);
        }

        public void Tick(object o)
        {
        }
    }
}
