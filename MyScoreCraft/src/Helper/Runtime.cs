/*
 * Wraps a Stopwatch to time a span and read it as whole seconds or its millisecond part.
 */
using System.Diagnostics;

namespace Helper
{
    public class Runtime
    {
        private Stopwatch stopWatch = new Stopwatch();
        public Runtime() { }
        public void start()
        {
            stopWatch.Start();
        }
        public void stop()
        {
            stopWatch.Stop();
        }
        public void reset()
        {
            stopWatch.Reset();
        }
        #region GETTER
        public int get_seconds()
        {
            return (int)stopWatch.Elapsed.TotalSeconds;
        }
        public int get_milliseconds()
        {
            // Millisecond part only, 0 to 999: 2.345 s gives 345, and get_seconds gives 2.
            return stopWatch.Elapsed.Milliseconds;
        }
        #endregion
    }
}
