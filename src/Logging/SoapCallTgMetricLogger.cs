/*
 * Reports finished SOAP calls and failed SOAP calls as counter metrics, tagged with the app name,
 * URL, SOAP function and logged function name; the request and processed hooks send nothing.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using TG.Helpers;
using TG.Metrics.SoapClient;
using WebLogBase;

namespace SimpleSOAPClient.Logging.TgMetrics;

public class SoapCallTgMetricLogger : SoapCallLoggerBase
{
    protected override Task OnBeforeRequestAsync(IWebLoggingItem logItem, string requestXml) => Task.CompletedTask;

    protected override Task OnResponseReceivedAsync(IWebLoggingItem logItem, string xmlResponse)
    {
        // Takes the last '/' segment of the action, so "svc/Orders/GetOrder" gives "GetOrder"; a
        // null action gives null.
        var soapFunctionName = logItem.SoapAction?.Split('/').LastOrDefault();

        // The timestamp is the access time read as UTC plus the call duration in milliseconds,
        // which is when the call ended.
        CallCounter.Send(DiagnosticHelper.AppName, logItem.Url, soapFunctionName, logItem.FunctionName, new DateTimeOffset(logItem.AccessTime, TimeSpan.Zero).AddMilliseconds(logItem.CallDuration), CancellationToken.None);
        return Task.CompletedTask;
    }

    protected override Task OnProcessedAsync(IWebLoggingItem logItem)
    {
        return Task.CompletedTask;
    }

    protected override Task OnErrorAsync(IWebLoggingItem logItem)
    {
        var soapFunctionName = logItem.SoapAction?.Split('/').LastOrDefault();
        // Uses the same name and end-time derivation as the success path, but sends to the error
        // counter.
        CallErrorCounter.Send(DiagnosticHelper.AppName, logItem.Url, soapFunctionName, logItem.FunctionName, new DateTimeOffset(logItem.AccessTime, TimeSpan.Zero).AddMilliseconds(logItem.CallDuration), CancellationToken.None);
        return Task.CompletedTask;
    }
}
