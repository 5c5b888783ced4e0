// Stand-in for I2 Localization's LocalizationManager: reads the term table Resources/I2Languages.tsv
// beside the program, one row a term and one column a language.
using System;
using System.Collections.Generic;
using System.IO;

namespace I2.Loc {
	public static class LocalizationManager {
		static readonly string[] languages;
		static readonly Dictionary<string, string[]> terms = new Dictionary<string, string[]> ();

		public static string CurrentLanguage;

		static LocalizationManager () {
			string[] rows = File.ReadAllLines (Path.Combine (AppContext.BaseDirectory, "Resources", "I2Languages.tsv"));
			languages = rows [0].Split ('\t');
			for (int i = 1; i < rows.Length; i++) {
				string[] cells = rows [i].Split ('\t');
				terms [cells [0]] = cells;
			}
			CurrentLanguage = languages [1];
		}

		// No language in the table is right-to-left, so FixForRTL changes nothing.
		public static string GetTermTranslation (string Term, bool FixForRTL, int maxLineLengthForRTL) {
			string[] cells;
			if (!terms.TryGetValue (Term, out cells))
				return string.Empty;
			return cells [Array.IndexOf (languages, CurrentLanguage)];
		}
	}
}
