/*
 * Reads and writes string values under subkeys of a registry hive, opening the base key with the
 * default view on every call.
 */
using Microsoft.Win32;

namespace 图片压缩小工具
{
    public class RegisterHelper
    {
        public enum keyType
        {
            /// <summary>
            /// The enum value is cast straight to RegistryHive, so each member must equal a hive's
            /// value.
            /// </summary>
            HKEY_CURRENT_USER = (int)RegistryHive.CurrentUser
        }

        private static RegistryKey Open(keyType type)
        {
            return RegistryKey.OpenBaseKey((RegistryHive)type, RegistryView.Default);
        }

        public bool isExist(keyType type, string item)
        {
            // OpenSubKey yields null for a missing path, which becomes false.
            using (RegistryKey key = Open(type).OpenSubKey(item))
                return key != null;
        }

        public string getValue(keyType type, string item, string name)
        {
            using (RegistryKey key = Open(type).OpenSubKey(item))
                return key?.GetValue(name)?.ToString();
        }

        public void setValue(keyType type, string item, string name, string value)
        {
            // CreateSubKey opens or creates the whole path, so writing to a new item works.
            using (RegistryKey key = Open(type).CreateSubKey(item))
                key.SetValue(name, value);
        }
    }
}
