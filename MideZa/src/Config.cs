namespace MideZa
{
    public class Config
    {
        /// <summary>
        /// The station the program talks to.
        /// </summary>
        public static int nStation = 1;
    }
}
