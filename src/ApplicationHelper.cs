/*
 * Holds helpers shared by the rest of the program: a check that the running executable still
 * exists, string values stored under one per-user registry key, and Japanese display text for
 * counts of seconds and bytes. The registry getter and setter work as a pair: the setter deletes
 * the name when given null, and the getter returns a null Value when the key or name is missing,
 * so callers fall back to a default with ??.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

namespace com.drarinix.windows.QuaStation
{
    /// <summary>
    /// アプリケーション共通処理
    /// </summary>
    public class ApplicationHelper
    {
        /// <summary>
        /// アンインストール確認（実行中に本体が削除されていないか）
        /// </summary>
        /// <param name="owner">メッセージを表示するフォーム</param>
        /// <returns>本体が存在すればtrue</returns>
        public static bool CheckUninstall(Form owner)
        {
            if (File.Exists(Assembly.GetExecutingAssembly().Location))
            {
                return true;
            }
            MessageBox.Show(owner, Properties.Message.Error001, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// レジストリ値の取得（未設定時はValueがnull）
        /// </summary>
        /// <param name="name">値の名前</param>
        public KeyValuePair<string, string> GetRegistoryValue(string name)
        {
            // OpenSubKey returns null when the key has never been created, and the ?. chain turns
            // that into a null Value instead of an exception.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Constract.REG_KEY))
            {
                return new KeyValuePair<string, string>(name, key?.GetValue(name)?.ToString());
            }
        }

        /// <summary>
        /// レジストリ値の保存（nullは削除）
        /// </summary>
        /// <param name="name">値の名前</param>
        /// <param name="value">値</param>
        public void SetRegistoryValue(string name, string value)
        {
            // CreateSubKey creates the key when it is absent, so the first save works. DeleteValue
            // with false ignores a name that is not there.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Constract.REG_KEY))
            {
                if (value == null)
                    key.DeleteValue(name, false);
                else
                    key.SetValue(name, value);
            }
        }

        /// <summary>
        /// 秒数を表示用の文字列にする
        /// </summary>
        /// <param name="seconds">秒数</param>
        public string GetFormatTimeString(long seconds)
        {
            TimeSpan time = TimeSpan.FromSeconds(seconds);
            // TotalHours folds whole days into hours, so 90061 seconds gives 25時間1分. Under an
            // hour, 125 seconds gives 2分5秒, and under a minute, 42 gives 42秒.
            if (time.TotalHours >= 1)
                return string.Format("{0}時間{1}分", (long)time.TotalHours, time.Minutes);
            if (time.Minutes > 0)
                return string.Format("{0}分{1}秒", time.Minutes, time.Seconds);
            return string.Format("{0}秒", time.Seconds);
        }

        /// <summary>
        /// バイト数を表示用の文字列にする
        /// </summary>
        /// <param name="bytes">バイト数</param>
        public string GetFormatSizeString(long bytes)
        {
            string[] units = { "バイト", "KB", "MB", "GB", "TB" };
            double size = bytes;
            int unit = 0;
            // Divides by 1024 until the value is below 1024 or the unit reaches TB. For example,
            // 1536 gives 1.5 KB and 5 gives 5 バイト; the format keeps at most one decimal place.
            while (size >= 1024 && unit < units.Length - 1)
            {
                size /= 1024;
                unit++;
            }
            return string.Format("{0:0.#} {1}", size, units[unit]);
        }
    }
}
