using System;
using System.Threading;
using Ats.Comm;

namespace MideZa
{
    /// <summary>
    /// Polls the controller in the background while the port is ready and basic comm is not
    /// paused: first its model, then the memory view through procViewMemory.
    /// </summary>
    public class ThreadComm
    {
        public delegate void CallBackComm();
        public static CallBackComm procViewMemory;
        public static EnumModel eModel = EnumModel.NONE;

        private Thread thread;
        private bool bRun = false;
        private bool bPauseBasicComm = false;
        private object lockComm = new object();

        public void Start()
        {
            bRun = true;
            thread = new Thread(ThreadProc);
            thread.IsBackground = true;
            thread.Start();
        }
        public void Stop()
        {
            bRun = false;
            if (thread != null) thread.Join();
        }
        /// <summary>
        /// Takes the poll lock, so PauseBasicComm(true) returns only once the poll under way has
        /// ended.
        /// </summary>
        public void PauseBasicComm(bool bPause)
        {
            lock (lockComm)
            {
                bPauseBasicComm = bPause;
            }
        }

        private void ThreadProc()
        {
            while (bRun)
            {
                lock (lockComm)
                {
                    if (!bPauseBasicComm && FormMain.IsPortReady()) Poll();
                }
                Thread.Sleep(20);
            }
        }
        private void Poll()
        {
            if (eModel == EnumModel.NONE)
            {
                // A name the enum lacks leaves NONE.
                if (FormMain.myProtocol.SystemGetModel(Config.nStation) == EnumProtocolReturnCode.NONE)
                    Enum.TryParse(FormMain.myProtocol.ReturnData as string, out eModel);
            }
            CallBackComm proc = procViewMemory;
            if (proc != null) proc();
        }
    }
}
