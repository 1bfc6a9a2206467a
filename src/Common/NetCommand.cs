/*
 * Runs the Windows net command with the given arguments and no window, returns its trimmed error
 * output, and reports success when the exit code is zero.
 */
using System.Diagnostics;

namespace com.drarinix.windows.QuaStation.Common
{
    /// <summary>
    /// netコマンドの実行
    /// </summary>
    public static class NetCommand
    {
        /// <summary>
        /// netコマンドを実行する
        /// </summary>
        /// <param name="arguments">引数</param>
        /// <param name="errorMessage">エラー出力</param>
        /// <returns>正常終了ならtrue</returns>
        public static bool Run(string arguments, out string errorMessage)
        {
            ProcessStartInfo info = new ProcessStartInfo("net", arguments)
            {
                CreateNoWindow = true,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using (Process process = Process.Start(info))
            {
                // Standard output is read to the end and thrown away before the exit wait; only
                // the error text is handed back to the caller.
                process.StandardOutput.ReadToEnd();
                errorMessage = process.StandardError.ReadToEnd().Trim();
                process.WaitForExit();
                return process.ExitCode == 0;
            }
        }
    }
}
