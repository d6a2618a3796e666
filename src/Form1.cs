/*
 * Fills the window with a read-only, scrollable text box that shows the file at Program.openDat,
 * when set, and puts its name in the title.
 */
using System.IO;
using System.Windows.Forms;

namespace JalroRa
{
	/// <summary>
	/// メインウィンドウです。
	/// </summary>
	class Form1 : Form
	{
		public Form1()
		{
			Text = "JalroRa";
			TextBox box = new TextBox();
			box.Multiline = true;
			box.ReadOnly = true;
			box.ScrollBars = ScrollBars.Both;
			// Fill docking makes the box resize with the window.
			box.Dock = DockStyle.Fill;
			Controls.Add(box);
			// コマンドライン引数のDATファイルを開く
			if (Program.openDat != null)
			{
				box.Text = File.ReadAllText(Program.openDat);
				Text = Path.GetFileName(Program.openDat) + " - JalroRa";
			}
		}
	}
}
