// Example: subscribes a handler to each of the four event interfaces on the stand-in COM object,
// has the stand-in raise one event of each, and prints what each handler received.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using ConceptComTimeSurvey;
using NorvoRa;
using Stubs;
using WelraVan;

if (args.Length < 2 || !int.TryParse(args[0], out int errNumber)) {
  Console.Error.WriteLine("usage: dotnet run --project example -- <error number> <description>");
  return 2;
}

ComObjectStandIn component = new ComObjectStandIn(typeof(__cptTimeSurveyQty), typeof(__xnErrors), typeof(__xnDialogs), typeof(__xnTimer));
__xnErrors_Event errors = Provider<__xnErrors_Event>(component);
__cptTimeSurveyQty_Event survey = Provider<__cptTimeSurveyQty_Event>(component);
__xnTimer_Event timer = Provider<__xnTimer_Event>(component);
__xnDialogs_Event dialogs = Provider<__xnDialogs_Event>(component);

bool cancelReceived = true;
errors.OnError += (number, description, source, helpFile, helpContext, lastDllError) =>
  Console.WriteLine($"OnError: {number} \"{description}\" from \"{source}\", help file \"{helpFile}\", help context {helpContext}, last DLL error {lastDllError}");
survey.ChangeRilRight += () => Console.WriteLine("ChangeRilRight: received");
timer.OnTimer += () => Console.WriteLine("OnTimer: received");
dialogs.DialogOK += (ref bool bCancel) => { cancelReceived = bCancel; bCancel = true; };

component.Raise(typeof(__xnErrors), "OnError", errNumber, args[1], "example", "", 0, 0);
component.Raise(typeof(__cptTimeSurveyQty), "ChangeRilRight");
component.Raise(typeof(__xnTimer), "OnTimer");
object[] dialogOK = { false };
component.Raise(typeof(__xnDialogs), "DialogOK", dialogOK);
Console.WriteLine($"DialogOK: received cancel {cancelReceived}, set it; the flag came back {((bool) dialogOK[0] ? "set" : "clear")}");

foreach (IDisposable provider in new object[] { errors, survey, timer, dialogs }) {
  provider.Dispose();
}
return 0;

// The runtime's part on Windows: create the provider that the event interface's ComEventInterface
// attribute names, with the COM object.
static T Provider<T>(object component) {
  Type provider = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
  return (T) Activator.CreateInstance(provider, component);
}
