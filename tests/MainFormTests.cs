/*
 * Checks the main window's behaviour apart from the encoding itself: encoder path rules, what gets
 * queued, column layout, sorting, tag editing, key filtering, option presets and the settings
 * saved at close. Each test builds a TestForm, reaches controls by name, clicks buttons with
 * PerformClick, and reads the status bar, list rows and header back. Column alignment is measured
 * in Shift_JIS bytes, where a full-width character takes two bytes, just as it takes two cells in
 * a fixed-width Japanese font. The last test rewrites the program's .config file and puts the
 * saved text back in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Dravira.MusicDrive.Tests
{
	public class MainFormTests
	{
		/// <summary>
		/// Shift_JIS encodes Japanese characters in two bytes and ASCII in one, which matches cell
		/// widths in a fixed-width Japanese font.
		/// </summary>
		static readonly Encoding ShiftJis = Encoding.GetEncoding("Shift_JIS");

		/// <summary>Byte offsets of the column separators, as a fixed-width Japanese font shows them.</summary>
		static int[] Separators(string row)
		{
			byte[] bytes = ShiftJis.GetBytes(row);
			// For example, "あ|b" encodes as four bytes with '|' at index 2, so this returns {2}.
			return Enumerable.Range(0, bytes.Length).Where(i => bytes[i] == (byte)'|').ToArray();
		}

		[Fact]
		public void StartWithoutEncoderAsksForLameOnSetupTab()
		{
			using(TestForm form = new TestForm())
			{
				Assert.False(form.Get<Button>("btnEncode").Enabled);
				// Tab index 2 is the tab that holds the encoder path.
				Assert.Equal(2, form.Get<TabControl>("tabOption").SelectedIndex);
				Assert.Contains("lame.exe", form.Status);
			}
		}

		[Fact]
		public void EncoderPathMustEndInLameExe()
		{
			using(TestForm form = new TestForm())
			{
				TextBox path = form.Get<TextBox>("txtLameEncoder");
				// The name check ignores case and does not require the file to exist.
				path.Text = "/opt/LAME/LAME.EXE";
				Assert.Equal("準備完了", form.Status);
				Assert.True(form.Get<Button>("btnEncode").Enabled);

				path.Text = "/opt/lame/lame";
				Assert.False(form.Get<Button>("btnEncode").Enabled);

				// A real empty file is written so that the Open dialog can pick it.
				string lame = Path.Combine(TestForm.TempDir(), "lame.exe");
				File.WriteAllText(lame, "");
				form.PressAndAnswerDialog("btnLame", lame);
				Assert.Equal(lame, path.Text);
				path.Text = "/opt/LAME/LAME.EXE";
				// Cancelling the dialog leaves the path that was already there.
				form.PressAndAnswerDialog("btnLame", null);
				Assert.Equal("/opt/LAME/LAME.EXE", path.Text);
			}
		}

		[Fact]
		public void DroppedWavFilesAreQueuedAndOthersSkipped()
		{
			using(TestForm form = new TestForm())
			{
				// Only .wav is accepted, in any case, and drop order is kept.
				form.Drop("/music/a.wav", "/music/b.mp3", "/music/C.WAV");
				Assert.Equal(new[]{"/music/a.wav", "/music/C.WAV"}, form.List.Items.Cast<Music>().Select(m => m.WavPath));
			}
		}

		[Fact]
		public void AddDialogQueuesChosenFileAndCancelAddsNothing()
		{
			using(TestForm form = new TestForm())
			{
				string wav = TestForm.Wav(TestForm.TempDir(), "a.wav");
				form.PressAndAnswerDialog("btnAddFile", wav);
				form.PressAndAnswerDialog("btnAddFile", null);
				Assert.Equal(new[]{wav}, form.List.Items.Cast<Music>().Select(m => m.WavPath));
			}
		}

		[Fact]
		public void ColumnButtonsToggleColumnsAndHeaderLinesUpInShiftJisWidths()
		{
			using(TestForm form = new TestForm())
			{
				// The long Japanese file name and artist are wider than their headings, so the
				// columns must widen, and every row's separators must still line up with the
				// header's.
				form.Drop("/music/長い曲の名前です.wav", "/music/b.wav");
				form.Select(0);
				form.Get<TextBox>("txtArtist").Text = "とても長いアーティスト名";
				form.Press("btnId3");

				Assert.StartsWith("ファイル名", form.Header);
				Assert.Contains("アーティスト", form.Header);
				foreach(object row in form.List.Items)
				{
					Assert.Equal(Separators(form.Header), Separators(row.ToString()));
				}

				// btnArtist toggles the artist column, removing the heading and the row text
				// together; a second press brings the column back.
				form.Press("btnArtist");
				Assert.DoesNotContain("アーティスト", form.Header);
				Assert.DoesNotContain("とても長い", form.List.Items[0].ToString());
				Assert.Equal(Separators(form.Header), Separators(form.List.Items[0].ToString()));

				form.Press("btnArtist");
				Assert.Contains("アーティスト", form.Header);
			}
		}

		[Fact]
		public void SortOptionOrdersListByFileName()
		{
			using(TestForm form = new TestForm())
			{
				form.Drop("/music/b.wav", "/music/a.wav");
				form.Get<CheckBox>("chkSort").Checked = true;
				// Turning sorting on reorders rows that were queued earlier too, and "0" sorts
				// before letters.
				form.Drop("/music/0.wav");
				Assert.Equal(new[]{"/music/0.wav", "/music/a.wav", "/music/b.wav"}, form.List.Items.Cast<Music>().Select(m => m.WavPath));
			}
		}

		[Fact]
		public void Id3RegisterWritesSelectionAndGetBlanksDisagreements()
		{
			using(TestForm form = new TestForm())
			{
				form.Drop("/music/a.wav", "/music/b.wav");
				ComboBox genre = form.Get<ComboBox>("comJanl");

				form.Select(0);
				form.Get<TextBox>("txtTitle").Text = "One";
				form.Get<TextBox>("txtArtist").Text = "Art";
				form.Get<TextBox>("txtAlbum").Text = "First";
				form.Get<TextBox>("txtYear").Text = "1999";
				form.ChooseGenre("017");
				form.Press("btnId3");

				// The artist box still holds "Art", so row 1 is registered with that artist as
				// well.
				form.Select(1);
				form.Get<TextBox>("txtTitle").Text = "";
				form.Get<TextBox>("txtAlbum").Text = "Second";
				form.Get<TextBox>("txtYear").Text = "2001";
				form.ChooseGenre("000");
				form.Press("btnId3");

				form.Select(0);
				form.Press("btnId3Get");
				Assert.Equal("One", form.Get<TextBox>("txtTitle").Text);
				Assert.Equal("First", form.Get<TextBox>("txtAlbum").Text);
				Assert.Equal("1999", form.Get<TextBox>("txtYear").Text);
				Assert.Equal("ロック", genre.Text);

				form.Select(0, 1);
				// Reading two rows keeps only the values they share: the album is blanked, the
				// year becomes the current year and the genre resets to index 0.
				form.Press("btnId3Get");
				Assert.Equal("Art", form.Get<TextBox>("txtArtist").Text);
				Assert.Equal("", form.Get<TextBox>("txtAlbum").Text);
				Assert.Equal(DateTime.Now.Year.ToString(), form.Get<TextBox>("txtYear").Text);
				Assert.Equal(0, genre.SelectedIndex);

				// With two rows the title box is locked and the title is not written.
				Assert.False(form.Get<TextBox>("txtTitle").Enabled);
				form.Get<TextBox>("txtArtist").Text = "Both";
				form.Press("btnId3");
				Music[] rows = form.List.Items.Cast<Music>().ToArray();
				// Row 1's title stays as the empty string it was registered with.
				Assert.Equal(new[]{"One", ""}, rows.Select(m => m.Id3Tag.Title));
				Assert.Equal(new[]{"Both", "Both"}, rows.Select(m => m.Id3Tag.Artist));
			}
		}

		[Fact]
		public void YearBoxTakesDigitsAndBackspaceOnly()
		{
			using(TestForm form = new TestForm())
			{
				// OnKeyPress is protected, so it is reached by reflection; Handled set to true
				// means the key was rejected.
				MethodInfo keyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
				foreach(char key in "7\ba")
				{
					KeyPressEventArgs press = new KeyPressEventArgs(key);
					keyPress.Invoke(form.Get<TextBox>("txtYear"), new object[]{press});
					Assert.Equal(key == 'a', press.Handled);
				}
			}
		}

		[Fact]
		public void PresetsSetSlidersAndValueLabels()
		{
			using(TestForm form = new TestForm())
			{
				form.ShowDetailedOptions();
				form.Press("btnQuality");
				Assert.Equal("音質重視のプリセットです。", form.Status);
				// The quality preset shows 192/256/320 kbps and a quality label of 1.
				Assert.Equal(new[]{"192", "256", "320", "1"},
					new[]{"lblMinBps", "lblAvgBps", "lblMaxBps", "lblDisplayQuality"}.Select(n => form.Get<Label>(n).Text));
				Assert.True(form.Get<CheckBox>("CbrEnable").Checked);

				form.Press("btnSpeed");
				Assert.Equal(new[]{"128", "192", "320", "9"},
					new[]{"lblMinBps", "lblAvgBps", "lblMaxBps", "lblDisplayQuality"}.Select(n => form.Get<Label>(n).Text));
				Assert.False(form.Get<CheckBox>("chkPsychology").Checked);
			}
		}

		[Fact]
		public void ModeSetFollowsVbrModeAndShowsAutomaticForZero()
		{
			using(TestForm form = new TestForm())
			{
				form.ShowDetailedOptions();
				// A value of 0 on these sliders is shown as the automatic label instead of a
				// number.
				form.Get<TrackBar>("barMinBps").Value = 0;
				form.Get<TrackBar>("barSound").Value = 0;
				// Quality mode enables the sound slider and locks the average bitrate slider;
				// bitrate mode swaps them.
				form.Get<RadioButton>("rdoCbrQuality").Checked = true;
				form.Get<CheckBox>("CbrEnable").Checked = true;
				Assert.Equal("自動", form.Get<Label>("lblMinBps").Text);
				Assert.Equal("自動", form.Get<Label>("lblSound").Text);
				Assert.True(form.Get<TrackBar>("barSound").Enabled);
				Assert.False(form.Get<TrackBar>("barAvgBps").Enabled);

				form.Get<RadioButton>("rdoCbrBitrate").Checked = true;
				Assert.False(form.Get<TrackBar>("barSound").Enabled);
				Assert.True(form.Get<TrackBar>("barAvgBps").Enabled);

				// The popup implies the beep.
				form.Get<CheckBox>("chkPop").Checked = true;
				Assert.True(form.Get<CheckBox>("chkBeep").Checked);
				Assert.False(form.Get<CheckBox>("chkBeep").Enabled);
			}
		}

		[Fact]
		public void CloseWritesSettingsBackIntoExeConfig()
		{
			// The config file sits next to the program's assembly; its text is kept so the finally
			// block can restore it for the later tests.
			string config = typeof(mainForm).Assembly.Location + ".config";
			string original = File.ReadAllText(config);
			try
			{
				// Close, not Dispose, is what writes the settings back.
				TestForm form = new TestForm();
				form.Get<TextBox>("txtLameEncoder").Text = "/opt/lame/lame.exe";
				form.ShowDetailedOptions();
				form.Press("btnQuality");
				form.Get<CheckBox>("chkSort").Checked = true;
				form.Close();

				XmlDocument saved = new XmlDocument();
				saved.Load(config);
				Func<string, string> value = key => saved.SelectSingleNode("/configuration/appSettings/add[@key='" + key + "']/@value").Value;
				Assert.Equal("/opt/lame/lame.exe", value("txtLameEncoder.Text"));
				// The quality preset stores a slider value of 9, even though its label showed 1.
				Assert.Equal("9", value("barQuality.Value"));
				Assert.Equal("True", value("CbrEnable.Checked"));
				Assert.Equal("True", value("chkSort.Checked"));
				// Exactly 16 settings are saved, so adding a new setting means changing this
				// count.
				Assert.Equal(16, saved.SelectNodes("/configuration/appSettings/add").Count);
			}
			finally
			{
				File.WriteAllText(config, original);
			}
		}
	}
}
