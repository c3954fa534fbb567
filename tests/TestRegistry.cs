/*
 * Gives the tests a registry folder of their own next to the test assembly. RecordDotNet4 writes
 * the NDP keys that Tools.GetDotNetVersion is checked against.
 */
using Microsoft.Win32;
using System;
using System.IO;

namespace Run.Tests
{
    /// <summary>
    /// 测试自己的注册表目录（Mono 从 MONO_REGISTRY_PATH 读取），首次使用时清空
    /// </summary>
    static class TestRegistry
    {
        static TestRegistry()
        {
            // The static constructor runs once, before RecordDotNet4 first opens the registry, so
            // the variable is set by then and no earlier run's keys survive.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "registry");
            if (Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", path);
        }

        /// <summary>
        /// 注册表中总有 .NET 2.0；recorded 时另有 .NET 4.0（v4\Full），否则没有
        /// </summary>
        public static void RecordDotNet4(bool recorded)
        {
            using (RegistryKey ndp = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP"))
            {
                using (RegistryKey v2 = ndp.CreateSubKey("v2.0.50727"))
                {
                    v2.SetValue("Version", "2.0.50727.4927");
                }
                // With false, a missing v4 key raises no error, so the call works on a fresh
                // registry and when repeated.
                ndp.DeleteSubKeyTree("v4", false);
                if (recorded)
                {
                    using (RegistryKey full = ndp.CreateSubKey(@"v4\Full"))
                    {
                        full.SetValue("Version", "4.0.30319");
                    }
                }
            }
        }
    }
}
