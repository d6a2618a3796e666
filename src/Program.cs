/*
 * Starts the Windows Forms app as a single instance through a named mutex, switches to en-US
 * unless the UI culture is Japanese or US English, and records a file path from the command line
 * before running Form1.
 */
using System;
using System.Windows.Forms;

using System.Runtime.InteropServices;
using System.Threading;
using System.Globalization;
using System.IO;

namespace JalroRa
{
	/// <summary>
	/// アプリケーションのメイン エントリ ポイントです。
	/// </summary>
	static class Program
	{
		public const int SRCCOPY = 13369376;

		/// <summary>
		/// Holds the last command-line argument that names an existing file, and stays null when
		/// none does.
		/// </summary>
		public static string openDat;

		[DllImport("gdi32.dll")]
		public static extern bool BitBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop);

		[STAThread]
		static void Main()
		{
			string appName = "JalroRa";
			bool createdNew;
			// ミューテックスオブジェクトの作成
			Mutex mt = new Mutex(true, appName, out createdNew);
			// すでに起動しているかチェック
			if (createdNew == false)
			{
				mt.Close();
				return;
			}
			if (Thread.CurrentThread.CurrentUICulture.Name.StartsWith("ja-JP") == false
			 && Thread.CurrentThread.CurrentUICulture.Name.StartsWith("en-US") == false)
			{
				CultureInfo c = CultureInfo.CreateSpecificCulture("en-US");
				Thread.CurrentThread.CurrentCulture = c;
				Thread.CurrentThread.CurrentUICulture = c;
			}

			// コマンドライン引数のDATファイルを読み込む
			int i = 0;
			foreach (string arg in Environment.GetCommandLineArgs())
			{
				// Index 0 is the executable's own path, so it is skipped.
				if (1 <= i)
				{
					if (File.Exists(arg))
					{
						openDat = arg;
					}
				}
				++i;
			}

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Form1());
			// Keeps the mutex reachable until the form closes, so the single-instance lock is held
			// while the app runs.
			GC.KeepAlive(mt);
		}
	}
}
