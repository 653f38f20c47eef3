/*
 * Declares performance-counter access: list categories, then instances, then counters by name.
 * Creat_Counter returns an int id, which Get_Value reads and Unload_Counter releases, so creation
 * must come first.
 */
using System.Web;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
using Microsoft.Win32;

using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace General
{
    public interface IPerformanceManager
    { 
        string[] GetPerformanceCounterCategory();
        string[] GetInstance(string Categoryname);
        string[] IGetCounter(string Categoryname, string Instancename);
        string[] CGetCounter(string Instancename);
        int Creat_Counter(string Categoryname, string Instancename, string Counter);
        float Get_Value(int id);
        void Unload_Counter(int id);
    }
}
