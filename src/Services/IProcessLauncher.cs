namespace RoverBTUSW.Services
{
    /// <summary>
    /// Opens a link outside the program.
    /// </summary>
    public interface IProcessLauncher
    {
        /// <summary>
        /// Opens the URL; throws when it can't be opened.
        /// </summary>
        void Launch(string url);
    }
}
