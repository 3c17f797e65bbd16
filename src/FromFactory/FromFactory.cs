namespace demo302.FromFactory
{
    public static class FromFactory
    {
        /// <summary>
        /// The main window of this program (SoftId 302).
        /// </summary>
        public static IFormVersion GetMainFrom(string softId)
        {
            return new MainForm302();
        }
    }
}
