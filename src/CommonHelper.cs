/*
 * Reads and writes compression settings as strings under an item in the current user's registry
 * hive, using the SetKey member names as value names. Reading seeds defaults first if the item is
 * missing.
 */
using Microsoft.Win32;

namespace 图片压缩小工具
{
    public class CommonHelper
    {
        /// <summary>
        /// 获取注册表中的值
        /// </summary>
        public static string GetValue(string item,SetKey key) 
        {
            RegisterHelper register = new RegisterHelper();
            // On a first read the defaults are written, so asking for Percent returns "0.95".
            if (!register.isExist(RegisterHelper.keyType.HKEY_CURRENT_USER, item)) 
            {
                register.setValue(RegisterHelper.keyType.HKEY_CURRENT_USER,item,"SaveType","1");
                register.setValue(RegisterHelper.keyType.HKEY_CURRENT_USER, item, "LimitSize", "512");
                register.setValue(RegisterHelper.keyType.HKEY_CURRENT_USER, item, "Percent", "0.95");
            }
            // The value name is the enum name, so SetKey.LimitSize reads "LimitSize".
            return register.getValue(RegisterHelper.keyType.HKEY_CURRENT_USER, item, key.ToString());
        }

        public static void SetValue(string item, SetKey key,string value)
        {
            RegisterHelper register = new RegisterHelper();
            // Writing does not seed the other defaults.
            register.setValue(RegisterHelper.keyType.HKEY_CURRENT_USER, item, key.ToString(), value);
        }
    }

    public enum SetKey
    {
        SaveType=0,
        LimitSize,
        Percent
    }
}
