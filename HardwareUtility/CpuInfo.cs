using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace HardwareUtility
{
    /// <summary>
    /// A fingerprint of this machine's processor and system: the same string on every call on one
    /// machine, another on another machine. The SMS service keys an unregistered user by it.
    /// </summary>
    public class CpuInfo
    {
        public string getStr()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Environment.ProcessorCount).Append('|');
            sb.Append(Environment.OSVersion.Platform).Append('|');
            sb.Append(Environment.MachineName).Append('|');

            // The processor's identity as the system reports it, and the installation's machine id.
            foreach (string file in new[] { "/proc/cpuinfo", "/etc/machine-id" })
            {
                if (File.Exists(file))
                {
                    foreach (string line in File.ReadAllLines(file))
                    {
                        if (file.EndsWith("machine-id") || line.StartsWith("model name") || line.StartsWith("vendor_id") || line.StartsWith("cpu family"))
                        {
                            sb.Append(line.Trim()).Append('|');
                        }
                    }
                }
            }

            sb.Append(Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER"));

            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(sb.ToString()));
                return BitConverter.ToString(hash).Replace("-", string.Empty);
            }
        }
    }
}
