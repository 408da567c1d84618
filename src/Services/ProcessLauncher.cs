using System.Diagnostics;
using System.Reflection;
using log4net;

namespace RoverBTUSW.Services
{
    /// <summary>
    /// Opens links with the system's default handler.
    /// </summary>
    public class ProcessLauncher : IProcessLauncher
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public void Launch(string url)
        {
            _log.Debug("Opening link: " + url);
            Process.Start(url);
        }
    }
}
