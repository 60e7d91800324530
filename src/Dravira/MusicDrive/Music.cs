/*
 * Represents one track: its source file path, its tags, and the display settings that
 * ExList.ListRefresh copies into it. Mp3Path derives an output file path from the tags when
 * fileId3 is set. ToString renders one row whose columns line up under the header that ExList
 * builds.
 */
using System;
using System.IO;
using System.Text;

namespace Dravira.MusicDrive
{
	public class Music
	{
		protected Boolean fileId3;
		private string wavPath;
		private Id3 id3Tag;
		private bool displayTitle;
		private bool displayAlbum;
		private bool displayArtist;
		private bool displayJanl;
		private bool displayYear;
		private int lengthPath;
		private int lengthTitle;
		private int lengthAlbum;
		private int lengthArtist;

		public Music()
		{
			id3Tag = new Id3();
		}


		public Boolean FileId3{set{fileId3 = value;}}

		/// <summary>
		/// Joins the non-empty artist, album and title with hyphens, and replaces characters that
		/// Windows does not allow in file names. For example, with wavPath C:\m\a.wav, artist "A",
		/// album "B/C" and an empty title, the result is C:\m\A-B／C.mp3. If every tag is empty, or
		/// fileId3 is false, the result is the wav path with its extension changed to .mp3.
		/// </summary>
		public string Mp3Path
		{
			get{
					string tmp;
					StringBuilder sb = new StringBuilder();
					if(this.fileId3)
					{
						if(id3Tag.Artist != "")
						{
							sb.Append(id3Tag.Artist);
						}
						if(id3Tag.Album != "")
						{
							// A hyphen is added only when something is already in the buffer, so
							// missing parts leave no stray separators.
							if(sb.ToString() != "")
							{
								sb.Append("-");
							}
							sb.Append(id3Tag.Album);
						}
						if(id3Tag.Title != "")
						{
							if(sb.ToString()!="")
							{
								sb.Append("-");
							}
							sb.Append(id3Tag.Title);
						}

						if(sb.ToString() != "")
						{
							sb.Replace("/","／");
							sb.Replace(@"\","￥");
							sb.Replace(":","：");
							sb.Replace("*","＊");
							sb.Replace("?","？");
							sb.Replace(@"""","''");
							sb.Replace("<","＜");
							sb.Replace(">","＞");
							sb.Replace("|","｜");
							tmp = Path.GetDirectoryName(wavPath)+@"\" +sb+".mp3";
						}
						else
						{
							tmp = Path.ChangeExtension(wavPath,".mp3");
						}
					}
					else
					{
						tmp = Path.ChangeExtension(wavPath,".mp3");
					}
					return(tmp);
			}
		}

		public string WavPath{get{return(wavPath);}set{wavPath = value;}}
		public Id3 Id3Tag{get{return(id3Tag);}set{id3Tag = value;}}
		public Boolean DisplayTitle{set{displayTitle= value;}}
		public Boolean DisplayAlbum{set{displayAlbum= value;}}
		public Boolean DisplayArtist{set{displayArtist= value;}}
		public Boolean DisplayJanl{set{displayJanl= value;}}
		public Boolean DisplayYear{set{displayYear= value;}}
		public int LengthPath{set{lengthPath = value;}}
		public int LengthTitle{set{lengthTitle = value;}}
		public int LengthAlbum{set{lengthAlbum = value;}}
		public int LengthArtist{set{lengthArtist = value;}}

		// パディング　：　余白を指定バイト分取る
		protected string PadRightB(string text,int textByte)
		{
			int c = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(text);
			return text+"".PadRight(textByte-c);
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();

			// Zero means ListRefresh has not set widths yet, so the path is shown unpadded.
			if(this.lengthPath == 0)
			{
				sb.Append(this.wavPath);
			}
			else
			{
				sb.Append(PadRightB(this.wavPath,this.lengthPath));
			}

			if(this.displayArtist)
			{
				sb.Append(" | "+PadRightB(this.id3Tag.Artist,this.lengthArtist));
			}
			if(this.displayAlbum)
			{
				sb.Append(" | "+PadRightB(this.id3Tag.Album,this.lengthAlbum));
			}
			if(this.displayTitle)
			{
				sb.Append(" | "+PadRightB(this.id3Tag.Title,this.lengthTitle));
			}
			if(this.displayYear)
			{
				// The year is padded to a fixed 6 bytes, which is the byte width of ExList's "作成年"
				// header.
				sb.Append(" | "+PadRightB(this.id3Tag.Year,6));
			}
			if(this.displayJanl)
			{
				// Genre is the last column, so it is not padded.
				sb.Append(" | "+this.id3Tag.JanlType.JanlText);
			}

			return sb.ToString();
		}
	}
}
