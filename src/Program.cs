/*
 * Starts the application. It loads logging settings from the app config, enables visual styles,
 * and opens the main window, passing the command-line arguments as the paths to upload.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace com.drarinix.windows.QuaStation
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        /// <param name="args">アップロードするファイル・フォルダのパス</param>
        [STAThread]
        static void Main(string[] args)
        {
            // App.configのlog4netの設定を読み込む
            log4net.Config.XmlConfigurator.Configure();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args.ToList()));
        }
    }
}
