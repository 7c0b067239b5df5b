/*
 * Defines the public logging entry points for SOAP calls, each forwarding to a protected abstract
 * hook that a subclass implements.
 */
using System.Threading.Tasks;
using WebLogBase;

namespace SimpleSOAPClient.Logging;

public abstract class SoapCallLoggerBase
{
    /// <summary>
    /// Both public methods return the hook's task unchanged, so callers await the subclass's work
    /// and see its exceptions.
    /// </summary>
    public Task ResponseReceivedAsync(IWebLoggingItem logItem, string xmlResponse) => OnResponseReceivedAsync(logItem, xmlResponse);

    public Task ErrorAsync(IWebLoggingItem logItem) => OnErrorAsync(logItem);

    protected abstract Task OnBeforeRequestAsync(IWebLoggingItem logItem, string requestXml);

    protected abstract Task OnResponseReceivedAsync(IWebLoggingItem logItem, string xmlResponse);

    protected abstract Task OnProcessedAsync(IWebLoggingItem logItem);

    protected abstract Task OnErrorAsync(IWebLoggingItem logItem);
}
