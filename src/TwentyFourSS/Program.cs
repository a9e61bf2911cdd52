/*
 * Chooses which form to run from the first command-line argument: /c opens the options form, /s or
 * no argument opens the screen-saver form, /p exits at once, and anything else shows an error box.
 * Handlers for unhandled exceptions are hooked up first and report the message and stack trace in
 * a message box.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using TwentyFourSS.Properties;

namespace TwentyFourSS
{
	static class Program
	{
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			// Registered before any form runs, so exceptions thrown inside Application.Run reach
			// these handlers.
			Application.ThreadException += MainThreadUnhandledException;
			Thread.GetDomain().UnhandledException += ThreadUnhandledException;		
			if (args.Length > 0) {
				// Only the first two characters count after trimming and lowercasing, so "/S:1234"
				// becomes "/s".
				string argsName = args[0].ToLower(System.Globalization.CultureInfo.InvariantCulture).Trim().Substring(0, 2);
				switch (argsName) {
					case "/p":
						// No form is run, so Main returns and the process ends.
						break;
					case "/c":
						ShowOptions();
						break;
					case "/s":
						ShowScreenSaver();
						break;
					default:
						MessageBox.Show("コマンド ライン引数が無効です :" + argsName, "コマンド ライン引数が無効です。", MessageBoxButtons.OK, MessageBoxIcon.Error);
						break;
				}
			}
			else {
				ShowScreenSaver();
			}				
		}

		private static void ShowOptions() {
			OptionsForm Form = new OptionsForm();
			Application.Run(Form);
		}

		private static void ShowScreenSaver() {
			ScreenSaverForm Form = new ScreenSaverForm();
			Application.Run(Form);		
		}

		public static void MainThreadUnhandledException(object sender, ThreadExceptionEventArgs e) {
			ShowErrorMessage(e.Exception, "MainThreadUnhandledException");
		}

		public static void ThreadUnhandledException(object sender, UnhandledExceptionEventArgs e) {
			ShowErrorMessage(e.ExceptionObject as Exception, "ThreadUnhandledException");
		}
		
		public static void ShowErrorMessage(Exception ex, string extraMessage) {
			MessageBox.Show(extraMessage + " \n――――――――\n\nエラーが発生しました、ご迷惑をおかけして申し訳ありません。\n\n【エラー内容】\n" + ex.Message + "\n\n【スタックトレース】\n" + ex.StackTrace);
		}
	}
}
