// Stand-in for the SDK's Java classes under com.belledex.tools (see README).
namespace com.belledex.tools.device.features {
	public class MissingDeviceFeatures {
		readonly bool featuresMissing;
		readonly string missingFeatureMessage;

		public MissingDeviceFeatures (bool featuresMissing, string missingFeatureMessage)
		{
			this.featuresMissing = featuresMissing;
			this.missingFeatureMessage = missingFeatureMessage;
		}

		public bool areFeaturesMissing () => featuresMissing;
		public string getMissingFeatureMessage () => missingFeatureMessage;
	}
}

namespace com.belledex.tools.services {
	public class PlatformService {
		/// <summary>The service's state; the SDK ships this enum with obfuscated names.</summary>
		public sealed class State : java.lang.Enum {
			public static State b = new State ("b", 0);
			public static State c = new State ("c", 1);

			State (string name, int ordinal) : base (name, ordinal) { }

			/// <summary>values()</summary>
			public static State [] a () => new [] { b, c };

			/// <summary>valueOf(String)</summary>
			public static State a (string name) => valueOf (a (), name);
		}
	}
}
