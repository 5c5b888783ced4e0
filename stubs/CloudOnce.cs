// Stand-in for the CloudOnce plug-in (CloudOnce.Internal, .CloudPrefs). The game services
// behind it are not rebuilt: an achievement only keeps its IDs, and a cloud int is kept locally in
// PlayerPrefs under its key.
using UnityEngine;

namespace CloudOnce.Internal {
	public class UnifiedAchievement {
		public string InternalId { get; private set; }
		public string PlatformId { get; private set; }

		public UnifiedAchievement (string internalId, string platformId) {
			InternalId = internalId;
			PlatformId = platformId;
		}
	}
}

namespace CloudOnce.CloudPrefs {
	public enum PersistenceType {
		Latest
	}

	public class CloudInt {
		readonly string key;
		readonly int defaultValue;

		public CloudInt (string key, PersistenceType persistenceType, int defaultValue) {
			this.key = key;
			this.defaultValue = defaultValue;
		}

		public int Value {
			get { return PlayerPrefs.GetInt (key, defaultValue); }
			set { PlayerPrefs.SetInt (key, value); }
		}
	}
}
