namespace demo302
{
    /// <summary>
    /// A main window as the login window opens it.
    /// </summary>
    public interface IFormVersion
    {
        void Show();
    }
}
