/*
 * Builds a fixed table of 81 genre entries when the object is constructed, and looks entries up by
 * code or by text. Each entry is a Janl whose code and text are set through setJanl. Lookups
 * return the shared table instances, so any change to a returned entry also changes the table.
 */
namespace Dravira.MusicDrive
{
	public class JanlMaster
	{
		/// <summary>
		/// The size must equal the number of slots filled in JanlInitialize, 0 through 80. A slot
		/// left null would make GetJanl throw when it reads the entry's JanlNumber.
		/// </summary>
		private Janl[] janl = new Janl[81];
		
		public JanlMaster()
		{
			JanlInitialize();
		}

		/// <summary>
		/// Searches linearly and returns the first match in array order. When the code is not
		/// empty, only the code is compared and the text is ignored. The text is used only when the
		/// code is empty. If nothing matches, or both arguments are empty, the method returns a new
		/// undefined Janl, not janl[0]. For example, GetJanl("", "ロック") returns the "017" entry,
		/// because it comes before "078", which has the same text.
		/// </summary>
		public Janl GetJanl(string janlNumber, string janlText)
		{
			Janl SelectedJanl = new Janl();
			foreach(Janl j in janl)
			{
				if(janlNumber != "")
				{
					if(janlNumber == j.JanlNumber)
					{
						SelectedJanl = j;
						break;
					}
				}
				else if(janlText != "")
				{
					if(janlText == j.JanlText)
					{
						SelectedJanl = j;
						break;
					}
				}
			}
			return SelectedJanl;
		}

		private void JanlInitialize()
		{
			// Slot 0 has an empty code, so a lookup by code can never reach it. Only the text
			// "未定義" finds it.
			janl[0]=setJanl("","未定義");

			// Entries are grouped in fours with codes 20 apart, not sorted by code. Since the
			// lookup is linear, this order matters only when two entries share the same text.
			janl[1] =setJanl("000","ブルース");
			janl[2] =setJanl("020","オルタナティヴ");
			janl[3] =setJanl("040","アルタナロック");
			janl[4] =setJanl("060","トップ40");

			janl[5] =setJanl("001","クラシックロック");
			janl[6] =setJanl("021","スカ");
			janl[7] =setJanl("041","ベース");
			janl[8] =setJanl("061","クリスチャンラップ");

			janl[9] =setJanl("002","カントリー");
			janl[10]=setJanl("022","デスメタル");
			janl[11]=setJanl("042","ソウル");
			janl[12]=setJanl("062","ポップ・ファンク");

			janl[13]=setJanl("003","ダンス");
			janl[14]=setJanl("023","プランクス");
			janl[15]=setJanl("043","パンク");
			janl[16]=setJanl("063","ジャングル");

			janl[17]=setJanl("004","ディスコ");
			janl[18]=setJanl("024","サウンドトラック");
			janl[19]=setJanl("044","スペース");
			janl[20]=setJanl("064","ネイティブアメリカン");
			
			janl[21]=setJanl("005","ファンク");
			janl[22]=setJanl("025","ユーロテクノ");
			janl[23]=setJanl("045","メディテイティブ");
			janl[24]=setJanl("065","カバレット");

			janl[25]=setJanl("006","グランジ");
			janl[26]=setJanl("026","アンビエント");
			janl[27]=setJanl("046","インストポップ");
			janl[28]=setJanl("066","ニューウェイブ");

			janl[29]=setJanl("007","ヒップホップ");
			janl[30]=setJanl("027","トリップホップ");
			janl[31]=setJanl("047","インストロック");
			janl[32]=setJanl("067","サイケデリック");

			janl[33]=setJanl("008","ジャズ");
			janl[34]=setJanl("028","ヴォーカル");
			janl[35]=setJanl("048","エスニック");
			janl[36]=setJanl("068","レイブ");

			janl[37]=setJanl("009","メタル");
			janl[38]=setJanl("029","ジャズ+ファンク");
			janl[39]=setJanl("049","ゴシック");
			janl[40]=setJanl("069","ショートゥーン");

			janl[41]=setJanl("010","ニューエイジ");
			janl[42]=setJanl("030","フュージョン");
			janl[43]=setJanl("050","ダークウェイブ");
			janl[44]=setJanl("070","トレーラー");

			janl[45]=setJanl("011","オールディーズ");
			janl[46]=setJanl("031","トランス");
			janl[47]=setJanl("051","テクノ・インダストリアル");
			janl[48]=setJanl("071","ローファイ");

			janl[49]=setJanl("012","etc");
			janl[50]=setJanl("032","クラシカル");
			janl[51]=setJanl("052","エレクトロニック");
			janl[52]=setJanl("072","トライバル");

			janl[53]=setJanl("013","ポップス");
			janl[54]=setJanl("033","インストゥルメンタル");
			janl[55]=setJanl("053","ポップ・フォーク");
			janl[56]=setJanl("073","アシッドパンク");

			janl[57]=setJanl("014","Ｒ＆Ｂ");
			janl[58]=setJanl("034","アシッド");
			janl[59]=setJanl("054","ユーロダンス");
			janl[60]=setJanl("074","アシッドジャズ");

			janl[61]=setJanl("015","ラップ");
			janl[62]=setJanl("035","ハウス");
			janl[63]=setJanl("055","ドリーム");
			janl[64]=setJanl("075","ポルカ");

			janl[65]=setJanl("016","レゲエ");
			janl[66]=setJanl("036","ゲーム");
			janl[67]=setJanl("056","サザンロック");
			janl[68]=setJanl("076","レトロ");

			janl[69]=setJanl("017","ロック");
			janl[70]=setJanl("037","サウンドクリップ");
			janl[71]=setJanl("057","コメディー");
			janl[72]=setJanl("077","ミュージカル");

			janl[73]=setJanl("018","テクノ");
			janl[74]=setJanl("038","ゴスペル");
			janl[75]=setJanl("058","カルト");
			janl[76]=setJanl("078","ロック");

			janl[77]=setJanl("019","インダストリアル");
			janl[78]=setJanl("039","ノイズ");
			janl[79]=setJanl("059","ガングスタ");
			janl[80]=setJanl("079","ハードロック");
		}

		private Janl setJanl(string number, string text)
		{
			Janl j = new Janl();
			j.JanlNumber = number;
			j.JanlText = text;
			return j;
		}

		/// <summary>
		/// Returns the internal array itself, so callers that change it also change what GetJanl
		/// sees.
		/// </summary>
		public Janl[] JanlList{get{return(janl);}}
	}
}
