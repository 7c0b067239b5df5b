// Stands in for the WebLogBase and TG packages.
using System;
using System.Threading;

namespace WebLogBase
{
    public interface IWebLoggingItem
    {
        string Url { get; }

        string SoapAction { get; }

        string FunctionName { get; }

        DateTime AccessTime { get; }

        double CallDuration { get; }
    }
}

namespace TG.Helpers
{
    public static class DiagnosticHelper
    {
        public static string AppName => AppDomain.CurrentDomain.FriendlyName;
    }
}

namespace TG.Metrics.SoapClient
{
    public abstract class Counter<T>
    {
        public static void Send(string app, string url, string soapFunction, string function, DateTimeOffset time, CancellationToken token) =>
            Console.WriteLine($"{typeof(T).Name} {app} {url} {soapFunction} {function} {time:O}");
    }

    public class CallCounter : Counter<CallCounter> { }

    public class CallErrorCounter : Counter<CallErrorCounter> { }
}
