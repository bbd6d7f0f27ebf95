/*
 * Checks that the C# bindings of MissingDeviceFeatures and PlatformService.State hand back what
 * the Java objects hold.
 */
using Belledex.Tools.Device.Features;
using Belledex.Tools.Services;
using Xunit;

namespace Belledex.SDK.Tests {
	public class ToolsTests {
		[Fact]
		public void MissingDeviceFeatures_ReturnsWhatTheJavaObjectHolds ()
		{
			var missing = new MissingDeviceFeatures (true, "no gyroscope");
			var present = new MissingDeviceFeatures (false, "");

			Assert.True (missing.AreFeaturesMissing ());
			Assert.Equal ("no gyroscope", missing.getMissingFeatureMessage ());
			Assert.False (present.AreFeaturesMissing ());
		}

		[Fact]
		public void PlatformServiceState_ConstantsValuesAndLookup ()
		{
			var b = PlatformServiceState.B;
			var all = PlatformServiceState.A ();

			Assert.Equal (2, all.Length);
			Assert.Same (b, all [0]);
			// Lookup by name returns the same instance as the values array.
			Assert.Same (b, PlatformServiceState.A ("b"));
			Assert.Equal ("c", all [1].Name ());
			// An unknown name throws IllegalArgumentException, as Java's Enum.valueOf does, with
			// the name in its message.
			var e = Assert.Throws<Java.Lang.IllegalArgumentException> (() => PlatformServiceState.A ("z"));
			Assert.Contains ("z", e.Message);
		}
	}
}
