using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dravira.MusicDrive.Tests
{
	/// <summary>
	/// The program's own window, shown as Main shows it, with its named controls reached by name.
	/// </summary>
	public class TestForm : mainForm
	{
		public TestForm()
		{
			Show();
			Application.DoEvents();
		}

		public T Get<T>(string name) where T : Control
		{
			return (T)Controls.Find(name, true)[0];
		}

		public void Press(string name)
		{
			Get<Button>(name).PerformClick();
		}

		/// <summary>Opens the 音質設定 tab and turns on 詳細設定, as a user does before using the sliders.</summary>
		public void ShowDetailedOptions()
		{
			Get<TabControl>("tabOption").SelectedIndex = 0;
			Get<CheckBox>("OptionEnable").Checked = true;
		}

		public void ChooseGenre(string number)
		{
			ComboBox genre = Get<ComboBox>("comJanl");
			genre.SelectedItem = genre.Items.Cast<Janl>().First(j => j.JanlNumber == number);
		}

		public void Drop(params string[] files)
		{
			OnDragDrop(new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
		}

		/// <summary>
		/// Presses a button that opens a file dialog, then in that dialog types the file name and
		/// presses Open, or presses Cancel when the name is null.
		/// </summary>
		public void PressAndAnswerDialog(string name, string file)
		{
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
			timer.Interval = 500;
			timer.Tick += delegate
			{
				timer.Stop();
				Form dialog = Application.OpenForms.Cast<Form>().Last();
				if(file == null)
				{
					dialog.CancelButton.PerformClick();
					return;
				}
				dialog.ActiveControl.Text = file;
				((Button)dialog.AcceptButton).PerformClick();
			};
			timer.Start();
			Press(name);
			timer.Dispose();
		}

		public void Select(params int[] rows)
		{
			List.ClearSelected();
			foreach(int row in rows)
			{
				List.SetSelected(row, true);
			}
		}

		public ExList List{get{return Get<ExList>("musicList");}}
		public string Header{get{return (string)Get<ListBox>("listHeader").Items[0];}}
		public string Status{get{return Get<StatusBar>("statusBar").Text;}}

		public static string TempDir()
		{
			string dir = Path.Combine(Path.GetTempPath(), "md-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			return dir;
		}

		/// <summary>A tenth of a second of silence, 44.1 kHz 16-bit stereo PCM.</summary>
		public static string Wav(string dir, string name)
		{
			string path = Path.Combine(dir, name);
			int data = 44100 * 4 / 10;
			using(BinaryWriter w = new BinaryWriter(File.Create(path)))
			{
				w.Write(Encoding.ASCII.GetBytes("RIFF"));
				w.Write(36 + data);
				w.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
				w.Write(16);
				w.Write((short)1);
				w.Write((short)2);
				w.Write(44100);
				w.Write(44100 * 4);
				w.Write((short)4);
				w.Write((short)16);
				w.Write(Encoding.ASCII.GetBytes("data"));
				w.Write(data);
				w.Write(new byte[data]);
			}
			return path;
		}

		public static void WaitFor(Func<bool> done)
		{
			DateTime end = DateTime.Now.AddSeconds(60);
			while(!done() && DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(50);
			}
		}
	}
}
