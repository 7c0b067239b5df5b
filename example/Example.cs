/*
 * Builds one sample item and sends it to the metric logger, first as a received response, then as
 * an error.
 */
#:project ../src
using System;
using SimpleSOAPClient.Logging.TgMetrics;
using WebLogBase;

var item = new Item("u", "urn:a/b/Get", "F", new DateTime(2026, 1, 1), 1500.5);
var logger = new SoapCallTgMetricLogger();
await logger.ResponseReceivedAsync(item, "<r/>");
// The with copy clears SoapAction only for the error call and leaves the original item unchanged.
await logger.ErrorAsync(item with { SoapAction = null });

record Item(string Url, string? SoapAction, string FunctionName, DateTime AccessTime, double CallDuration) : IWebLoggingItem;
