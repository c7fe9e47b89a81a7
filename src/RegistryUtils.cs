/*
 * The add-in's install values, level labels and the values it leaves for the macros, all under one
 * key, Software\Xcelerator: in HKEY_CURRENT_USER until setHKLM points every later read and write at
 * HKEY_LOCAL_MACHINE. Value names match without regard to case, as in Windows' registry.
 */
using System;
using Microsoft.Win32;

namespace Xcelerator
{
    public static class RegistryUtils
    {
        const string KeyName = "Software\\Xcelerator";
        static RegistryKey root = Registry.CurrentUser;

        public static void setHKLM()
        {
            root = Registry.LocalMachine;
        }

        /// <summary>
        /// The named value under the key itself; null when it or the key isn't there.
        /// </summary>
        public static string ReadRegKey(string name)
        {
            return ReadRegKey("", name);
        }

        /// <summary>
        /// The named value under the key's subkey ("" for the key itself); null when it isn't there.
        /// </summary>
        public static string ReadRegKey(string subkey, string name)
        {
            using (RegistryKey key = root.OpenSubKey(subkey == "" ? KeyName : KeyName + "\\" + subkey))
            {
                return key == null ? null : key.GetValue(ValueName(key, name)) as string;
            }
        }

        public static void WriteRegKey(string name, string value)
        {
            using (RegistryKey key = root.CreateSubKey(KeyName))
            {
                key.SetValue(ValueName(key, name), value);
            }
        }

        /// <summary>
        /// The name the key already has for this value, in whatever case; else the name as given.
        /// </summary>
        static string ValueName(RegistryKey key, string name)
        {
            return Array.Find(key.GetValueNames(), n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase)) ?? name;
        }
    }
}
