/*
 * Reads and writes string values under the game's key in HKEY_LOCAL_MACHINE; reads throw when the
 * key or value is missing, and writes create the key and need write access to that hive.
 */
using Microsoft.Win32;

namespace Sims4ModManage
{
    /// <summary>
    /// 游戏注册表信息(HKEY_LOCAL_MACHINE\SOFTWARE\Maxis\The Sims 4)读写
    /// </summary>
    class RegistryCls
    {
        private const string GameKey = @"SOFTWARE\Maxis\The Sims 4";

        /// <summary>
        /// 游戏语言(如 zh_TW)，没有游戏注册信息时抛出异常
        /// </summary>
        public static string getBaseLocale()
        {
            return getGameValue("Locale");
        }

        public static string getGameValue(string name)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(GameKey))
            {
                // A missing key or value gives null here, so either case throws
                // NullReferenceException, which callers catch.
                return key.GetValue(name).ToString();
            }
        }

        /// <summary>
        /// 写入游戏注册信息，注册项不存在时创建
        /// </summary>
        public static void setGameValue(string name, string value)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(GameKey))
            {
                key.SetValue(name, value, RegistryValueKind.String);
            }
        }
    }
}
