// Stand-in for the remote performance server: serves General.IPerformanceManager over .NET
// Remoting, reading this machine's performance counters through System.Diagnostics.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using General;

namespace Stubs
{
    public class PerformanceManager : MarshalByRefObject, IPerformanceManager
    {
        readonly Dictionary<int, PerformanceCounter> counters = new Dictionary<int, PerformanceCounter>();
        int lastId;

        public string[] GetPerformanceCounterCategory()
        {
            return PerformanceCounterCategory.GetCategories().Select(c => c.CategoryName).ToArray();
        }

        public string[] GetInstance(string Categoryname)
        {
            return new PerformanceCounterCategory(Categoryname).GetInstanceNames();
        }

        public string[] IGetCounter(string Categoryname, string Instancename)
        {
            return Names(new PerformanceCounterCategory(Categoryname).GetCounters(Instancename));
        }

        public string[] CGetCounter(string Instancename)
        {
            return Names(new PerformanceCounterCategory(Instancename).GetCounters());
        }

        static string[] Names(PerformanceCounter[] list)
        {
            return list.Select(c => c.CounterName).ToArray();
        }

        public int Creat_Counter(string Categoryname, string Instancename, string Counter)
        {
            lock (counters)
            {
                counters[++lastId] = new PerformanceCounter(Categoryname, Counter, Instancename, true);
                return lastId;
            }
        }

        public float Get_Value(int id)
        {
            lock (counters)
                return counters[id].NextValue();
        }

        public void Unload_Counter(int id)
        {
            lock (counters)
            {
                counters[id].Dispose();
                counters.Remove(id);
            }
        }
    }
}
