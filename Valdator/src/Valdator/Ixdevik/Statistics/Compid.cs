/*
 * Builds one identifier string for this machine and session from several sources: WMI properties,
 * a platform call, a registry value and the process session id. The parts are joined with "|".
 * Create builds the single shared instance on first use and returns it afterwards. Every read
 * swallows its errors and yields null, which ends up as an empty field.
 */
using System;
using System.Diagnostics;
using System.Management;
using Microsoft.Win32;

namespace Valdator.Ixdevik.Statistics
{
    static class Extensions
    {
        /// <summary>
        /// Replaces "|" inside a value with "-" so a value cannot add fields, e.g. "ab|c" becomes
        /// "ab-c"; null stays null.
        /// </summary>
        public static string SeparatorSafe(this string s) => s?.Replace(Compid.Separator, "-");
    }

    class Compid
    {
        static object s_instanceLock = new object();
        static Compid s_instance;

        public static string Separator
        {
            get { return "|"; }
        }
        
        public string A { get; private set; }
        public string B { get; private set; }
        public string C { get; private set; }
        public string D { get; private set; }
        public string E { get; private set; }

        public string F { get; private set; }
        public string G { get; private set; }
        public string H { get; private set; }
        public string I { get; private set; }

        private Compid()
        {
        }

        /// <summary>
        /// Create a new compid object
        /// </summary>
        /// <returns>A new compid object</returns>
        public static Compid Create()
        {
            // The outer check skips the lock once the instance exists; the inner check stops two
            // threads that both passed the outer check from creating two instances.
            if (s_instance == null)
            {
                lock (s_instanceLock)
                {
                    if (s_instance == null)
                        s_instance = CreateNewInstance();
                }
            }
            return s_instance;
        }

        private static Compid CreateNewInstance()
        {
            Compid instance = new Compid();
            instance.A = ReadWmi("Win32_BIOS", "SerialNumber");
            instance.B = ReadWmi("Win32_BaseBoard", "SerialNumber");
            instance.C = ReadWmi("Win32_ComputerSystemProduct", "IdentifyingNumber");
            instance.D = ReadWmi("Win32_ComputerSystemProduct", "Uuid");
            instance.E = ReadWmi("Win32_OperatingSystem", "SerialNumber");

            Valdator.UWP.SysIdPubInfo pubInfo = GetSysIdPubWrapper();
            // The null-conditional yields null for both fields when the platform call failed.
            instance.F = pubInfo?.Source;
            instance.G = pubInfo?.ValueString;
            instance.H = ReadRegId();
            // Session id of the current process, so different sessions on one machine give
            // different strings.
            instance.I = Process.GetCurrentProcess().SessionId.ToString();

            return instance;
        }

        public override string ToString()
        {
            // Always nine fields and eight separators; string.Join writes null entries as empty
            // strings, so all-null values give "||||||||".
            string[] compid = new string[]
            {
                this.A.SeparatorSafe(),
                this.B.SeparatorSafe(),
                this.C.SeparatorSafe(),
                this.D.SeparatorSafe(),
                this.E.SeparatorSafe(),
                this.F.SeparatorSafe(),
                this.G.SeparatorSafe(),
                this.H.SeparatorSafe(),
                this.I.SeparatorSafe(),
            };
            return string.Join(Compid.Separator, compid);
        }

        /// <summary>
        /// Returns the first instance's property that is non-null and not whitespace, or null when
        /// none qualifies or WMI throws.
        /// </summary>
        private static string ReadWmi(string className, string propertyName)
        {
            try
            {
                ManagementClass mgmtClass = new ManagementClass(className);
                ManagementObjectCollection collection = mgmtClass.GetInstances();

                if (collection == null)
                    return null;

                foreach (ManagementBaseObject obj in collection)
                {
                    if (obj == null)
                        continue;
                    
                    object data = obj[propertyName];
                    if (data == null)
                        continue;

                    string result = data.ToString();
                    if (string.IsNullOrWhiteSpace(result))
                        continue;
                    
                    return result;
                }

                return null;
            }
            catch
            {
                return null;
            }
        }

        private static Valdator.UWP.SysIdPubInfo GetSysIdPubWrapper()
        {
            try
            {
                return Valdator.UWP.Platform.GetSysIdPub();
            }
            catch
            {
                return null;
            }
        }

        private static string ReadRegId()
        {
            try
            {
                // Opens the 64-bit registry view whatever the process bitness. A missing subkey
                // makes OpenSubKey return null, and the resulting exception is caught as null. A
                // missing value yields "n/a"; a non-string value becomes null through the as cast.
                RegistryKey localMachineKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                RegistryKey registryKey = localMachineKey.OpenSubKey(@"SOFTWARE\Microsoft\Cryptography");
                return registryKey.GetValue("MachineGuid", "n/a") as string;
            }
            catch
            {
                return null;
            }
        }
    }
}
