using System;
using System.Windows.Forms;
using System.Diagnostics;
using WhiteMacro.Common;
using WhiteMacro.Main.View;

namespace WhiteMacro
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // 多重起動チェック
            if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1)
            {
                // The process count includes this copy, so more than one means another process
                // with the same name is already running; it exits before any window is created.
                MessageBox.Show(ComCst.Msg.Waring.DualRun, ComCst.Msg.Caption.Waring, MessageBoxButtons.OK);
                return;
            }

            // Any exception escaping the main window is swallowed, so the application ends without
            // a message.
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new WhiteMacroMainView());
            }
            catch (Exception)
            {
                // アプリケーション終了
            }
        }
    }
}
