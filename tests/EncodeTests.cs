/*
 * Drives the program's main window end to end to check MP3 encoding, plus one direct check of how
 * Music builds its output path. The window tests set the encoder path and tag fields by control
 * name, drop WAV files made by TestForm.Wav, and press buttons. Encoding finishes in the
 * background, so they poll the status bar with WaitFor before asserting on the queue and the
 * written files. The encoder is the lame.exe found by walking up from the test output directory,
 * and each encoding test works in a fresh temporary directory that it deletes after the form is
 * disposed.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Dravira.MusicDrive.Tests
{
	public class EncodeTests
	{
		/// <summary>stubs/lame.exe of this checkout, the stand-in that hands on to Debian's lame.</summary>
		static string Lame()
		{
			// Climbs from the test assembly's base directory through its parents until a directory
			// holding stubs/lame.exe is found.
			DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
			while(!File.Exists(Path.Combine(dir.FullName, "stubs/lame.exe")))
			{
				dir = dir.Parent;
			}
			return Path.Combine(dir.FullName, "stubs/lame.exe");
		}

		[Fact]
		public void EncodeQueueNamesFilesByTagsAndWritesId3v1()
		{
			string dir = TestForm.TempDir();
			using(TestForm form = new TestForm())
			{
				form.Get<TextBox>("txtLameEncoder").Text = Lame();
				form.Get<CheckBox>("chkFileArt").Checked = true;
				form.Get<CheckBox>("chkBeep").Checked = true;
				form.Drop(TestForm.Wav(dir, "the-longest-file-name-of-the-queue.wav"), TestForm.Wav(dir, "b.wav"));

				// Both rows get artist, album and genre 017, but only row 0 gets a title, so row 0
				// is named Art-Alb-One.mp3 and row 1 is named Art-Alb.mp3.
				form.Select(0, 1);
				form.Get<TextBox>("txtArtist").Text = "Art";
				form.Get<TextBox>("txtAlbum").Text = "Alb";
				form.ChooseGenre("017");
				form.Press("btnId3");
				form.Select(0);
				form.Get<TextBox>("txtTitle").Text = "One";
				form.Press("btnId3");

				form.Press("btnEncode");
				// WaitFor gives up after 60 seconds without failing, so a timeout is reported by
				// the status assertion that follows.
				TestForm.WaitFor(() => form.Status == "完了しました。");

				Assert.Equal("完了しました。", form.Status);
				Assert.Empty(form.List.Items);
				Assert.True(form.Get<Button>("btnEncode").Enabled);
				// The header follows the rows that remain, not the file that finished last.
				Assert.Equal(form.List.ListRefresh(), form.Header);

				Assert.True(File.Exists(Path.Combine(dir, "Art-Alb.mp3")));
				byte[] mp3 = File.ReadAllBytes(Path.Combine(dir, "Art-Alb-One.mp3"));
				// 簡単設定's 標準 size is 192 kbps: bitrate index 11 of an MPEG-1 Layer III frame.
				Assert.Equal(new byte[]{0xFF, 0xFB}, mp3.Take(2));
				// The high four bits of the third header byte hold the bitrate index.
				Assert.Equal(11, mp3[2] >> 4);
				// An ID3v1 tag is the file's last 128 bytes: "TAG", a 30-byte title at 3, a
				// 30-byte artist at 33 and the genre byte at 127, with padding trimmed.
				byte[] tag = mp3.Skip(mp3.Length - 128).ToArray();
				Assert.Equal("TAG", Encoding.ASCII.GetString(tag, 0, 3));
				Assert.Equal("One", Encoding.ASCII.GetString(tag, 3, 30).TrimEnd('\0', ' '));
				Assert.Equal("Art", Encoding.ASCII.GetString(tag, 33, 30).TrimEnd('\0', ' '));
				Assert.Equal(17, tag[127]);
			}
			Directory.Delete(dir, true);
		}

		[Fact]
		public void DropStartsEncodingWhenOptionOnAndEncoderChosen()
		{
			string dir = TestForm.TempDir();
			using(TestForm form = new TestForm())
			{
				form.Get<CheckBox>("chkStartEncode").Checked = true;
				form.Drop(TestForm.Wav(dir, "a.wav"));
				// No encoder is set yet, so the first drop only queues the file; the second drop,
				// made after a path is set, encodes the whole queue, a.wav included.
				Assert.Single(form.List.Items);

				form.Get<TextBox>("txtLameEncoder").Text = Lame();
				form.Drop(TestForm.Wav(dir, "b.wav"));
				TestForm.WaitFor(() => form.Status == "完了しました。");
				Assert.Empty(form.List.Items);
				Assert.True(File.Exists(Path.Combine(dir, "a.mp3")));
				Assert.True(File.Exists(Path.Combine(dir, "b.mp3")));
			}
			Directory.Delete(dir, true);
		}

		[Fact]
		public void FileDroppedDuringEncodingSortsFirstAndIsEncodedToo()
		{
			string dir = TestForm.TempDir();
			using(TestForm form = new TestForm())
			{
				form.Get<TextBox>("txtLameEncoder").Text = Lame();
				form.Get<CheckBox>("chkSort").Checked = true;
				form.Drop(TestForm.Wav(dir, "b.wav"));
				form.Press("btnEncode");
				// With sorting on, a.wav lands ahead of b.wav while b.wav is still being encoded.
				form.Drop(TestForm.Wav(dir, "a.wav"));
				// The encoder's exit is handled on the window's thread, so the queue stays as it is
				// while that thread is busy.
				Thread.Sleep(1000);
				Assert.EndsWith("変換中", form.Status);
				Assert.Equal(2, form.List.Items.Count);

				TestForm.WaitFor(() => form.Status == "完了しました。");
				Assert.Empty(form.List.Items);
				Assert.True(File.Exists(Path.Combine(dir, "a.mp3")));
			}
			Directory.Delete(dir, true);
		}

		[Fact]
		public void Mp3PathSwapsForbiddenCharactersAndFallsBackToWavName()
		{
			Music music = new Music();
			music.WavPath = "/music/a.wav";
			music.Id3Tag.Artist = "AC/DC";
			music.Id3Tag.Title = "Why?";
			// With FileId3 off, the WAV path is kept and only its extension is changed.
			Assert.Equal("/music/a.mp3", music.Mp3Path);
			music.FileId3 = true;
			// With FileId3 on, the name is Artist-Title, joined to the directory with a backslash,
			// and '/' and '?' become their full-width forms.
			Assert.Equal("/music\\AC／DC-Why？.mp3", music.Mp3Path);
			music.Id3Tag = new Id3();
			// An empty tag falls back to the WAV name even while FileId3 is on.
			Assert.Equal("/music/a.mp3", music.Mp3Path);
		}

		[Fact]
		public void MissingEncoderIsReportedAndEncodingAllowedAgain()
		{
			using(TestForm form = new TestForm())
			{
				form.Get<TextBox>("txtLameEncoder").Text = "/nonexistent/lame.exe";
				form.Drop("/music/a.wav");
				form.Press("btnEncode");
				// A failed start leaves the row queued and the encode button usable.
				Assert.StartsWith("変換に失敗しました。", form.Status);
				Assert.True(form.Get<Button>("btnEncode").Enabled);
				Assert.Single(form.List.Items);
			}
		}

		[Fact]
		public void PlayAndStopCallTheSoundLibrary()
		{
			using(TestForm form = new TestForm())
			{
				form.Drop(TestForm.Wav(TestForm.TempDir(), "a.wav"));
				form.Select(0);
				form.Press("btnPlay");
				form.Press("btnSoundStop");
				Assert.Equal("再生中の曲を停止します。", form.Status);
			}
		}
	}
}
