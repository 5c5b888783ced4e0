using UnityEngine;
using I2.Loc;

namespace I2.Loc {
	public static class ScriptLocalization {
		public static string Get( string Term ){
		string temp = string.Empty;
			// Right-to-left fixing is off here. Only this one-argument overload swaps the names
			// below; the other overloads return the translation unchanged.
			temp = Get(Term, false, 0 );
			/// KillDickey
			if (PlayerPrefs.GetInt("KillDickey",0) == 2){
				/// 한국어
				temp = temp.Replace("Dickie","Shinji");
				// Replace matches substrings, so any longer word that contains one of these names
				// is changed too.
				temp = temp.Replace("Greenleaf","Ikari");
				temp = temp.Replace("디키","신지");
				temp = temp.Replace("그린리프","이카리");
				/// 일본어
				temp = temp.Replace("ディッキー","シンジ");
				temp = temp.Replace("グリーンリーフ","碇");
				/// 중국어
				temp = temp.Replace("迪吉","真嗣");
				temp = temp.Replace("格林利夫","碇");
				/// 러시아어
				temp = temp.Replace("Дики","Шиньджи");
				temp = temp.Replace("Гринлиф","Икари");
			}
			return temp;
		}

		public static string Get( string Term, bool FixForRTL ){
			return Get( Term, FixForRTL, 0 );
		}

		public static string Get( string Term, bool FixForRTL, int maxLineLengthForRTL ){
			return LocalizationManager.GetTermTranslation (Term, FixForRTL, maxLineLengthForRTL);
		}
	}
}
