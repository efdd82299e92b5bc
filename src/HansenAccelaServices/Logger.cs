using log4net;

namespace HansenAccelaServices
{
    /// <summary>
    /// The program's log. It can be written to before InitLogger runs; until then nothing is recorded.
    /// </summary>
    public static class Logger
    {
        public static readonly ILog log = LogManager.GetLogger(typeof(Logger));

        /// <summary>Configures log4net from the log4net section of the application's config file.</summary>
        public static void InitLogger()
        {
            log4net.Config.XmlConfigurator.Configure();
        }
    }
}
