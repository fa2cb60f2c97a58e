using System;
using System.IO;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;

namespace BaseLib
{
    /// <summary>
    /// The program's log: log4net writing to FaceDominator.log beside the program and to the console.
    /// </summary>
    public class JalnotecLogHelper
    {
        public static readonly ILog log = Configure();

        private static ILog Configure()
        {
            PatternLayout layout = new PatternLayout("%date [%thread] %-5level %message%newline");
            layout.ActivateOptions();
            FileAppender file = new FileAppender
            {
                File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FaceDominator.log"),
                AppendToFile = true,
                Layout = layout,
                Threshold = log4net.Core.Level.Info
            };
            file.ActivateOptions();
            ConsoleAppender console = new ConsoleAppender { Layout = layout, Threshold = log4net.Core.Level.Info };
            console.ActivateOptions();
            BasicConfigurator.Configure(LogManager.GetRepository(typeof(JalnotecLogHelper).Assembly), file, console);
            return LogManager.GetLogger(typeof(JalnotecLogHelper));
        }
    }
}
