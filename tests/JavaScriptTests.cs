/*
 * Checks that a world's script reaches the app as JSON objects and architectsdk URLs, and that
 * unsubscribing stops both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Belledex.Architect;
using Xunit;

namespace Belledex.SDK.Tests {
	public class JavaScriptTests {
		const string Script = "AR.platform.sendJSONObject({ name: 'first', n: 1 });" +
			"AR.platform.sendJSONObject({ name: 'second' });" +
			"document.location = 'architectsdk://markerselected?id=7';";

		[Fact]
		public void WorldTalksBackThroughJsonAndUrlEvents ()
		{
			var view = new ArchitectView (new Activity (), null);
			view.OnCreate (new ArchitectStartupConfiguration ());
			var json = new List<Org.Json.JSONObject> ();
			var urls = new List<string> ();
			EventHandler<ArchitectJavaScriptInterfaceEventArgs> onJson = (s, e) => json.Add (e.P0);
			EventHandler<ArchitectView.ArchitectUrlEventArgs> onUrl = (s, e) => urls.Add (e.P0);

			view.ArchitectJavaScriptInterface += onJson;
			view.ArchitectUrl += onUrl;
			// Only the JSON handler is kept in this set, so it counts 1 with both events
			// subscribed.
			int registered = view.ArchitectJavaScriptInterfaceListenerSet.Count;
			view.CallJavascript (Script);
			// A script that does not parse must neither throw nor add to either list.
			view.CallJavascript ("this is not javascript (");
			view.ArchitectJavaScriptInterface -= onJson;
			view.ArchitectUrl -= onUrl;
			// With both handlers removed, this run of the same script must add nothing, so each
			// list holds only the first run.
			view.CallJavascript (Script);

			Assert.Equal (1, registered);
			Assert.Empty (view.ArchitectJavaScriptInterfaceListenerSet);
			Assert.Equal (new [] { "{\"name\":\"first\",\"n\":1}", "{\"name\":\"second\"}" }, json.Select (o => o.ToString ()));
			Assert.Equal ("second", json [1].GetString ("name"));
			Assert.Equal (new [] { "architectsdk://markerselected?id=7" }, urls);
		}
	}
}
