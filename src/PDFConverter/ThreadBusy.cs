/*
 * Runs background work and can hold the main thread until that work signals it is done. A positive
 * ThreadNum set on MainThread marks the state busy and blocks that same thread in a 100 ms sleep
 * loop. Another thread then sets ThreadNum to zero or less, which clears the waiting flag and
 * releases the loop. StartWork runs a handler on a BackgroundWorker and wires its completion
 * handler.
 */
using System.Threading;
using System.ComponentModel;

namespace PDFConverter
{
    /// <summary>
    /// 线程忙，处理字体加载时导致UI一直兴趣的问题
    /// </summary>
    public static class ThreadBusy
    {
        /// <summary>
        /// Volatile because the polling loop on the main thread reads these flags while another
        /// thread writes them.
        /// </summary>
        static volatile bool _isWaiting;
        static volatile bool _isBusy = false;
        static int _threadNum = 0;      //线程个数

        /// <summary>
        /// 主线程
        /// </summary>
        public static System.Threading.Thread MainThread;

        public static int ThreadNum
        {
            get { return _threadNum; }
            set 
            {
                //非主线程赋值无效
                if (value > 0)
                {
                    // If MainThread was never assigned it stays null, so this check fails on every
                    // thread and positive values are ignored.
                    if (Thread.CurrentThread != MainThread)
                        return;
                    _threadNum = value;
                    // A second positive value while already busy only updates the count and does
                    // not start another wait.
                    if (!_isBusy)
                    {
                        _isBusy = true;
                        Start();
                    }
                }
                else
                {
                    _threadNum = 0;
                    if (_isBusy)
                    {
                        Completed();
                        _isBusy = false;
                    }
                }
                
            }
        }

        static void Completed()
        {
            _isWaiting = false;
        }

        static void Start()
        {
            _isWaiting = true;

            // Blocks the main thread here and returns only after Completed or the busy reset runs
            // on another thread.
            while (_isWaiting && _isBusy)
            {
                Thread.Sleep(100);
            }
        }

        #region Background Thread

        public static void StartWork(DoWorkEventHandler startFunc, RunWorkerCompletedEventHandler completedFunc)
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(startFunc);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(completedFunc);
            worker.RunWorkerAsync();
        }

        #endregion
    }
}
