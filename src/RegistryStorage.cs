using Microsoft.Win32;

namespace ipchange
{
    /// <summary>
    /// 程序设置: string values under one HKCU key of the program. A missing value reads as "".
    /// </summary>
    public static class RegistryStorage
    {
        public const string KeyPath = @"Software\ipchange";

        public static string ReadConfiger(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath))
            {
                object value = key == null ? null : key.GetValue(name);
                return value == null ? "" : value.ToString();
            }
        }

        public static void SaveInfo(string name, string value)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                key.SetValue(name, value ?? "");
            }
        }
    }
}
