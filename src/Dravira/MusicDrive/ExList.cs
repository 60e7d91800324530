/*
 * A list box for Music items that lays each item out as a text row of aligned columns. ListRefresh
 * measures every item's path and tag fields in Shift_JIS bytes to get column widths, and builds a
 * header row from those widths. It then copies the widths and the column flags into each Music
 * item and redraws every row, so each item's ToString output lines up under the header. Changing
 * the Display properties has no visible effect until ListRefresh is called again.
 */
using System.Windows.Forms;
using System.Text;

namespace Dravira.MusicDrive
{
	public class ExList : ListBox
	{
		protected bool displayTitle;
		protected bool displayAlbum;
		protected bool displayArtist;
		protected bool displayYear;
		protected bool displayJanl;

		/// <summary>
		/// Appends spaces until the Shift_JIS byte count of the result reaches textByte, so a
		/// full-width character takes two columns. For example, "アルバム" is 8 bytes, and with
		/// textByte 12 it gets 4 spaces. textByte must not be less than the text's byte count, or
		/// PadRight throws.
		/// </summary>
		protected string PadRightB(string text, int textByte)
		{
				int c = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(text);
				return text+"".PadRight(textByte-c);
		}

		public string ListRefresh()
		{
			StringBuilder sbDisplay = new StringBuilder();
			// Widths start at the byte count of each header label, so no column is narrower than
			// its heading; for example, "ファイル名" gives 10. The year width is never widened by
			// items, and it stays 6 to match the fixed year padding in Music.ToString.
			int lenPath = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount("ファイル名");
			int lenArtist = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount("アーティスト");
			int lenAlbum = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount("アルバム");
			int lenTitle = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount("タイトル");
			int lenYear = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount("作成年");

			//--処理ロジック作成
			foreach(Music file in this.Items)
			{
				// Widths are measured for every item, whether or not their column is shown. Each
				// width ends as the maximum over the header and all items, which keeps every
				// PadRightB call below from getting a negative pad.
				if(System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(file.WavPath)>lenPath)
				{
					lenPath = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(file.WavPath);
				}

				if(System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(file.Id3Tag.Artist)>lenArtist)
				{
					lenArtist = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(file.Id3Tag.Artist);
				}

				if(System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(file.Id3Tag.Album)>lenAlbum)
				{
					lenAlbum = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(file.Id3Tag.Album);
				}

				if(System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(file.Id3Tag.Title)>lenTitle)
				{
					lenTitle = System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(file.Id3Tag.Title);
				}
			}

			//--ヘッダ部表示処理
			sbDisplay.Append(PadRightB("ファイル名",lenPath));

			// Header columns are appended in the same order that Music.ToString uses: artist,
			// album, title, year, then genre. Changing this order here without changing it there
			// misaligns the rows.
			if(displayArtist)
			{
				sbDisplay.Append(" | "+PadRightB("アーティスト",lenArtist));
			}
			if(displayAlbum)
			{
				sbDisplay.Append(" | "+PadRightB("アルバム",lenAlbum));
			}
			if(displayTitle)
			{
				sbDisplay.Append(" | "+PadRightB("タイトル",lenTitle));
			}
			if(displayYear)
			{
				sbDisplay.Append(" | "+PadRightB("作成年",lenYear));
			}
			if(displayJanl)
			{
				// The genre column is last, so it is not padded.
				sbDisplay.Append(" | "+"ジャンル");
			}

			foreach(Music file in this.Items)
			{
				// Every item receives the same widths and flags. Music has no year width, because
				// it pads the year to a constant.
				file.LengthPath = lenPath;

				file.DisplayArtist = displayArtist;
				file.LengthArtist = lenArtist;
				
				file.DisplayAlbum = displayAlbum;
				file.LengthAlbum = lenAlbum;

				file.DisplayTitle = displayTitle;
				file.LengthTitle = lenTitle;

				file.DisplayYear = displayYear;

				file.DisplayJanl = displayJanl;
			}

			// This must run after the loop above. RefreshItem makes the list box read each item's
			// ToString again; without it the rows keep their old text.
			for(int i = 0 ; i < this.Items.Count ; i++)
			{
				this.RefreshItem(i);
			}

			// Only the header text is returned, and it is not added to the list.
			return sbDisplay.ToString();
		}

		public bool DisplayTitle{get{return(displayTitle);} set{displayTitle = value;} }
		public bool DisplayAlbum{get{return(displayAlbum);} set{displayAlbum = value;}}
		public bool DisplayArtist{get{return(displayArtist);} set{displayArtist = value;}}
		public bool DisplayYear{get{return(displayYear);} set{displayYear = value;}}
		public bool DisplayJanl{get{return(displayJanl);} set{displayJanl = value;}}
	}
}
