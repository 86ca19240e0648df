namespace Tests {
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Reflection;
  using System.Runtime.InteropServices;
  using ConceptComTimeSurvey;
  using NorvoRa;
  using Stubs;
  using WelraVan;
  using Xunit;

  public class EventTests {
    private readonly ComObjectStandIn component = new ComObjectStandIn(typeof(__cptTimeSurveyQty), typeof(__xnErrors), typeof(__xnDialogs), typeof(__xnTimer));

    // The runtime's part on Windows: create the provider that the event interface's
    // ComEventInterface attribute names, with the COM object.
    private object Provider(Type eventInterface) {
      return Activator.CreateInstance(eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider, this.component);
    }

    private T Provider<T>() {
      return (T) this.Provider(typeof(T));
    }

    [Fact]
    public void ChangeRilRightReachesTheHandler() {
      int calls = 0;
      this.Provider<__cptTimeSurveyQty_Event>().ChangeRilRight += () => calls++;
      this.component.Raise(typeof(__cptTimeSurveyQty), "ChangeRilRight");
      Assert.Equal(1, calls);
    }

    [Fact]
    public void OnErrorReachesTheHandlerWithItsSixValues() {
      object[] received = null;
      this.Provider<__xnErrors_Event>().OnError += (number, description, source, helpFile, helpContext, lastDllError) =>
        received = new object[] { number, description, source, helpFile, helpContext, lastDllError };
      object[] sent = { 13, "Type mismatch", "Module1", "help.chm", 5, 87 };
      this.component.Raise(typeof(__xnErrors), "OnError", sent);
      Assert.Equal(sent, received);
    }

    [Fact]
    public void InitDialogReachesTheHandler() {
      int received = 0;
      this.Provider<__xnDialogs_Event>().InitDialog += hDlg => received = hDlg;
      this.component.Raise(typeof(__xnDialogs), "InitDialog", 4242);
      Assert.Equal(4242, received);
    }

    [Fact]
    public void OnTimerReachesTheHandler() {
      int calls = 0;
      this.Provider<__xnTimer_Event>().OnTimer += () => calls++;
      this.component.Raise(typeof(__xnTimer), "OnTimer");
      Assert.Equal(1, calls);
    }

    // The rules of subscribing, on one event of each provider.

    public static TheoryData<Type, string, object[]> Events = new TheoryData<Type, string, object[]> {
      { typeof(__cptTimeSurveyQty_Event), "ChangeRilRight", new object[0] },
      { typeof(__xnErrors_Event), "OnError", new object[] { 13, "Type mismatch", "Module1", "help.chm", 5, 87 } },
      { typeof(__xnDialogs_Event), "DialogClose", new object[0] },
      { typeof(__xnTimer_Event), "OnTimer", new object[0] },
    };

    /// <summary>
    /// Counts the calls of the handlers made from it, one overload for each event signature.
    /// </summary>
    private sealed class Hits {
      public int Count;
      public void Hit() { this.Count++; }
      public void Hit(int hDlg) { this.Count++; }
      public void Hit(ref bool bCancel) { this.Count++; }
      public void Hit(int hDlg, ref int wParam, ref int lParam) { this.Count++; }
      public void Hit(int number, string description, string source, string helpFile, int helpContext, int lastDllError) { this.Count++; }
    }

    private sealed class Subscriptions {
      private readonly EventTests owner;
      private readonly EventInfo info;
      private readonly Type source;
      private readonly object[] args;
      public readonly object Provider;

      public Subscriptions(EventTests owner, Type eventInterface, string name, object[] args) {
        this.owner = owner;
        this.info = eventInterface.GetEvent(name);
        this.source = eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>().SourceInterface;
        this.args = args;
        this.Provider = owner.Provider(eventInterface);
      }

      public void Add(Hits hits) { this.info.AddEventHandler(this.Provider, Handler(this.info, hits)); }
      public void Remove(Hits hits) { this.info.RemoveEventHandler(this.Provider, Handler(this.info, hits)); }
      public void Raise() { this.owner.component.Raise(this.source, this.info.Name, this.args); }
    }

    // Made anew at each call, equal for the same Hits.
    private static Delegate Handler(EventInfo info, Hits hits) {
      return Delegate.CreateDelegate(info.EventHandlerType, hits, nameof(Hits.Hit));
    }

    [Theory, MemberData(nameof(Events))]
    public void ASecondHandlerReceivesTooAndRemovingOneLeavesTheOther(Type eventInterface, string name, object[] args) {
      Subscriptions subscriptions = new Subscriptions(this, eventInterface, name, args);
      Hits first = new Hits(), second = new Hits();
      subscriptions.Add(first);
      subscriptions.Add(second);
      subscriptions.Raise();
      subscriptions.Remove(first);
      subscriptions.Raise();
      Assert.Equal(1, first.Count);
      Assert.Equal(2, second.Count);
    }

    [Theory, MemberData(nameof(Events))]
    public void RemovingTakesOnlyTheFirstEqualHandler(Type eventInterface, string name, object[] args) {
      Subscriptions subscriptions = new Subscriptions(this, eventInterface, name, args);
      Hits twice = new Hits();
      subscriptions.Add(twice);
      subscriptions.Add(twice);
      subscriptions.Remove(twice);
      subscriptions.Raise();
      Assert.Equal(1, twice.Count);
    }

    [Theory, MemberData(nameof(Events))]
    public void RemovingAHandlerNeverAddedChangesNothing(Type eventInterface, string name, object[] args) {
      Subscriptions subscriptions = new Subscriptions(this, eventInterface, name, args);
      Hits added = new Hits(), neverAdded = new Hits();
      subscriptions.Remove(neverAdded);
      subscriptions.Add(added);
      subscriptions.Remove(neverAdded);
      subscriptions.Raise();
      Assert.Equal(1, added.Count);
    }

    [Theory, MemberData(nameof(Events))]
    public void DisposeUnadvisesEverySink(Type eventInterface, string name, object[] args) {
      Subscriptions subscriptions = new Subscriptions(this, eventInterface, name, args);
      Hits first = new Hits(), second = new Hits();
      subscriptions.Add(first);
      subscriptions.Add(second);
      ((IDisposable) subscriptions.Provider).Dispose();
      subscriptions.Raise();
      Assert.Equal(0, first.Count + second.Count);
    }

    // The dialog events.

    [Fact]
    public void EachDialogEventReachesOnlyItsOwnHandler() {
      object dialogs = this.Provider(typeof(__xnDialogs_Event));
      Dictionary<string, Hits> hits = typeof(__xnDialogs_Event).GetEvents().ToDictionary(e => e.Name, e => new Hits());
      foreach (EventInfo info in typeof(__xnDialogs_Event).GetEvents()) {
        info.AddEventHandler(dialogs, Handler(info, hits[info.Name]));
      }
      Assert.Equal(7, hits.Count);
      foreach (MethodInfo method in typeof(__xnDialogs).GetMethods()) {
        object[] args = method.GetParameters().Select(p => Activator.CreateInstance(p.ParameterType.GetElementType() ?? p.ParameterType)).ToArray();
        this.component.Raise(typeof(__xnDialogs), method.Name, args);
        Assert.Equal(1, hits[method.Name].Count);
        Assert.Equal(1, hits.Values.Sum(h => h.Count));
        hits[method.Name].Count = 0;
      }
    }

    [Fact]
    public void WMCommandAndDialogOKRefArgumentsComeBackToTheComponent() {
      __xnDialogs_Event dialogs = this.Provider<__xnDialogs_Event>();
      dialogs.WMCommand += (int hDlg, ref int wParam, ref int lParam) => { wParam = hDlg + 1; lParam = hDlg + 2; };
      dialogs.DialogOK += (ref bool bCancel) => bCancel = true;
      object[] command = { 10, 0, 0 };
      object[] ok = { false };
      this.component.Raise(typeof(__xnDialogs), "WMCommand", command);
      this.component.Raise(typeof(__xnDialogs), "DialogOK", ok);
      Assert.Equal(new object[] { 10, 11, 12 }, command);
      Assert.Equal(true, ok[0]);
    }
  }
}
