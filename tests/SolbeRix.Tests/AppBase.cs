using System;
using System.IO;
using System.Reflection;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: TestFramework("SolbeRix.Tests.AppBase", "SolbeRix.Tests")]

namespace SolbeRix.Tests
{
    /// <summary>
    /// Runs before any test: the program builds its paths as BaseDirectory + "db\\...", and .NET gives
    /// BaseDirectory with a trailing separator. Under Mono the test runner's application base has
    /// none, so it is added here.
    /// </summary>
    public class AppBase : XunitTestFramework
    {
        public AppBase(IMessageSink messageSink)
            : base(messageSink)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            PropertyInfo setup = typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance);
            if (!dir.EndsWith(Path.DirectorySeparatorChar.ToString()) && setup != null)
            {
                ((AppDomainSetup)setup.GetValue(AppDomain.CurrentDomain, null)).ApplicationBase = dir + Path.DirectorySeparatorChar;
            }
        }
    }
}
