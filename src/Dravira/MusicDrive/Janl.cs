/*
 * Pairs a genre code string with its display text. A new instance has an empty code and the text
 * "未定義", which ToString returns.
 */
namespace Dravira.MusicDrive
{
	public class Janl
	{
		private string janlNumber ="";
		private string janlText ="未定義";


		public Janl()
		{
		}

		public string JanlNumber{get{return(janlNumber);}set{janlNumber =value;}}
		public string JanlText{get{return(janlText);}set{janlText = value;}}

		public override string ToString()
		{
			return janlText;
		}

	}
}
