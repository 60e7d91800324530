/*
 * Holds the title, artist, album, year and genre of one track. The title, artist and album setters
 * replace each double quote with two single quotes, and a null value makes them throw.
 */
using System;

namespace Dravira.MusicDrive
{
	public class Id3
	{
		private string title="";
		private string artist="";
		private string album="";
		private string year="";

		private Janl janlType;

		public Id3()
		{
			janlType = new Janl();
		}

		public string Title{get{return(title);} set{title = value.Replace(@"""","''");}}
		public string Artist{get{return(artist);}set{artist = value.Replace(@"""","''");}}
		public string Album{get{return(album);}set{album = value.Replace(@"""","''");}}
		public string Year{get{return(year);}set{year = value;}}
		public Janl JanlType{get{return(janlType);}set{janlType =value;}}
	}
}
