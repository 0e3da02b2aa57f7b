/*
 * Derives a machine identifier from WMI baseboard and processor values, MD5-hashed after a fixed
 * prefix; the bytes and their hex text are cached in static fields after first use.
 */
using System;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Text;

namespace CommonResource.Utils
{
    public static class WmiExtensions
    {
        private static byte[] _id;
        private static string _hexId;
        /// <summary>
        /// Uppercase hex without dashes, so the 16 hash bytes give 32 characters.
        /// </summary>
        internal static string HexId => _hexId ?? (_hexId = BitConverter.ToString(Id).Replace("-", ""));
        internal static byte[] Id
        {
            get
            {
                if (_id != null) return _id;
                var q = "pat_hcam5upeг" + Value("Win32_BaseBoard", "Manufacturer") + "-" + Value("Win32_BaseBoard", "SerialNumber") +
                    "-" + Value("Win32_Processor", "ProcessorId");
                return _id = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(q));
            }
        }
        /// <summary>
        /// Takes the first non-empty property value among the class's instances, else an empty
        /// string.
        /// </summary>
        private static string Value(string cls, string prop) => new ManagementClass(cls).GetInstances().OfType<ManagementObject>()
            .Select(o => o[prop]?.ToString()).FirstOrDefault(s => !string.IsNullOrEmpty(s)) ?? "";
    }
}
