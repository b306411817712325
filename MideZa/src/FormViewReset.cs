namespace MideZa
{
    public class FormViewReset
    {
        /// <summary>
        /// Restarts the controller, basic comm paused around the request.
        /// </summary>
        public static void ResetCommand(int nType)
        {
            if (!FormMain.IsPortReady()) return;

            FormMain.threadComm.PauseBasicComm(true);
            FormMain.myProtocol.SystemReset(Config.nStation, nType);
            FormMain.threadComm.PauseBasicComm(false);
        }
    }
}
