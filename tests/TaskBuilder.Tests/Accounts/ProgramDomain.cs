using System;
using System.IO;
using System.Linq;

namespace TaskBuilder.Tests.Accounts
{
    // An application domain of the program with its own .config file (appSettings), as the program reads them at run time
    public static class ProgramDomain
    {
        public static AppDomain Create(string dir, params (string key, string value)[] settings)
        {
            Directory.CreateDirectory(dir);
            var config = Path.Combine(dir, "TaskBuilder.config");
            File.WriteAllText(config, "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>" +
                string.Concat(settings.Select(s => "<add key=\"" + s.key + "\" value=\"" + s.value + "\" />")) +
                "</appSettings></configuration>");
            return AppDomain.CreateDomain("program", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config,
            });
        }

        public static T Run<T>(AppDomain domain) where T : MarshalByRefObject
        {
            return (T)domain.CreateInstanceAndUnwrap(typeof(T).Assembly.FullName, typeof(T).FullName);
        }
    }
}
