// Stand-in for the Core binding's wrapper factory and memory transactions.
namespace Teigha.Core {
  using System;
  using System.Collections.Generic;
  using System.Linq;

  public static class Helpers {
    // The wrapper class named by the native object's class when it is the requested type or
    // derives from it, else the requested type; null for a zero pointer.
    public static OdRxObject odrxCreateObjectInternalUniversal(Type type, IntPtr ptr, bool own) {
      if (ptr == IntPtr.Zero) return null;
      Type real = wrapperType(CorePINVOKE.OdRxObject_getRealClassName(ptr));
      if (real == null || !type.IsAssignableFrom(real)) real = type;
      return (OdRxObject)Activator.CreateInstance(real, ptr, own);
    }

    public static OdRxObject odrxCreateObjectInternal(IntPtr ptr, bool own) {
      return odrxCreateObjectInternalUniversal(typeof(OdRxObject), ptr, own);
    }

    public static T odCreateObjectInternal<T>(Type type, IntPtr ptr, bool own) where T : class {
      if (ptr == IntPtr.Zero) return null;
      return (T)Activator.CreateInstance(type, ptr, own);
    }

    static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

    static Type wrapperType(string name) {
      lock (types) {
        if (!types.TryGetValue(name, out Type t)) {
          t = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType("Teigha.PRC." + name) ?? a.GetType("Teigha.Core." + name)).FirstOrDefault(x => x != null);
          types[name] = t;
        }
        return t;
      }
    }
  }

  public class MemoryTransaction {
    readonly List<IDisposable> objects = new List<IDisposable>();

    // A null result (a failed cast, say) has nothing to dispose.
    public void AddObject(IDisposable obj) {
      if (obj != null) objects.Add(obj);
    }

    internal void Dispose() {
      foreach (IDisposable obj in objects) obj.Dispose();
      objects.Clear();
    }
  }

  public class MemoryManager {
    static readonly MemoryManager manager = new MemoryManager();
    readonly List<MemoryTransaction> transactions = new List<MemoryTransaction>();

    public static MemoryManager GetMemoryManager() {
      return manager;
    }

    public MemoryTransaction StartTransaction() {
      MemoryTransaction t = new MemoryTransaction();
      transactions.Add(t);
      return t;
    }

    // Stops the transaction and disposes every object added to it.
    public void StopTransaction(MemoryTransaction transaction) {
      transactions.Remove(transaction);
      transaction.Dispose();
    }

    public MemoryTransaction GetCurrentTransaction() {
      return transactions.Count == 0 ? null : transactions[transactions.Count - 1];
    }
  }
}
