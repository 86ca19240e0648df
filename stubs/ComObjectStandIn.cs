// Stand-in for a COM component's connection points, for machines without COM: made with the source
// interfaces that it serves, it advises sinks the way a component does, and Raise is the component
// calling every advised sink. It is not any component itself.
namespace Stubs {
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Reflection;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;

  public sealed class ComObjectStandIn : IConnectionPointContainer {
    private const int CONNECT_E_NOCONNECTION = unchecked((int) 0x80040200);
    private const int CONNECT_E_CANNOTCONNECT = unchecked((int) 0x80040202);

    private readonly Dictionary<Guid, ConnectionPoint> m_Points = new Dictionary<Guid, ConnectionPoint>();

    public ComObjectStandIn(params Type[] sourceInterfaces) {
      foreach (Type sourceInterface in sourceInterfaces) {
        this.m_Points.Add(sourceInterface.GUID, new ConnectionPoint(sourceInterface));
      }
    }

    public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) {
      if (!this.m_Points.TryGetValue(riid, out ConnectionPoint point)) {
        throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
      }
      ppCP = point;
    }

    public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) {
      throw new NotSupportedException();
    }

    /// <summary>
    /// Calls the source interface's method on every advised sink, in the order they were advised,
    /// with the same arguments array, so what a sink writes to a ref argument comes back in it.
    /// </summary>
    public void Raise(Type sourceInterface, string method, params object[] args) {
      ConnectionPoint point = this.m_Points[sourceInterface.GUID];
      MethodInfo call = sourceInterface.GetMethod(method);
      foreach (object sink in point.Sinks.Values.ToList()) {
        call.Invoke(sink, args);
      }
    }

    private sealed class ConnectionPoint : IConnectionPoint {
      private readonly Type m_SourceInterface;
      private int m_LastCookie;
      internal readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();

      internal ConnectionPoint(Type sourceInterface) {
        this.m_SourceInterface = sourceInterface;
      }

      public void Advise(object pUnkSink, out int pdwCookie) {
        if (!this.m_SourceInterface.IsInstanceOfType(pUnkSink)) {
          throw new COMException("The sink does not implement " + this.m_SourceInterface.Name, CONNECT_E_CANNOTCONNECT);
        }
        pdwCookie = ++this.m_LastCookie;
        this.Sinks.Add(pdwCookie, pUnkSink);
      }

      public void Unadvise(int dwCookie) {
        if (!this.Sinks.Remove(dwCookie)) {
          throw new COMException("No sink under cookie " + dwCookie, CONNECT_E_NOCONNECTION);
        }
      }

      public void GetConnectionInterface(out Guid pIID) {
        throw new NotSupportedException();
      }

      public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) {
        throw new NotSupportedException();
      }

      public void EnumConnections(out IEnumConnections ppEnum) {
        throw new NotSupportedException();
      }
    }
  }
}
