/*
 * Looks up a term's translation through LocalizationManager; the one-argument Get also rewrites
 * character names in several scripts whenever the saved PlayerPrefs value KillDickey equals 2,
 * read on every call.
 */
using UnityEngine;
using I2.Loc;

namespace I2.Loc {
	public static class ScriptLocalization {
		public static string Get( string Term ){
			// Uses no RTL fix and a line limit of 0; the other overloads skip the name rewrite.
			string translation = Get(Term, false, 0 );
			/// KillDickey
			if (PlayerPrefs.GetInt("KillDickey",0) == 2){
				/// 한국어
				translation = translation.Replace("Dickie","Shinji");
				// Each Replace swaps every occurrence, so "Dickie Greenleaf" becomes "Shinji
				// Ikari".
				translation = translation.Replace("Greenleaf","Ikari");
				translation = translation.Replace("디키","신지");
				translation = translation.Replace("그린리프","이카리");
				/// 일본어
				translation = translation.Replace("ディッキー","シンジ");
				translation = translation.Replace("グリーンリーフ","碇");
				/// 중국어
				translation = translation.Replace("迪吉","真嗣");
				translation = translation.Replace("格林利夫","碇");
				/// 러시아어
				translation = translation.Replace("Дики","Шиньджи");
				translation = translation.Replace("Гринлиф","Икари");
			}
			return translation;
		}

		public static string Get( string Term, bool FixForRTL ){
			return Get( Term, FixForRTL, 0 );
		}

		public static string Get( string Term, bool FixForRTL, int maxLineLengthForRTL ){
			return LocalizationManager.GetTermTranslation (Term, FixForRTL, maxLineLengthForRTL);
		}
	}
}
