// Stand-in for the Facebook SDK for Unity (a sign-in service): FB.Login signs in the user of the
// JSON file named by the setting FB_USER ({"id", "first_name", "email", "friends": {"data": [...]}},
// as the Graph API's "me" answers) and fails when there is none; FB.API answers "me" with that file;
// FB.AppRequest invites nobody. Facebook.MiniJSON hands on to System.Text.Json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Facebook.MiniJSON;

public delegate void FacebookDelegate(FBResult result);

public enum HttpMethod { GET, POST, DELETE }

public class FBResult
{
	public FBResult(string text, string error) { Text = text; Error = error; }
	public string Text { get; private set; }
	public string Error { get; private set; }
}

public static class FB
{
	static string user;

	public static bool IsLoggedIn { get { return user != null; } }
	public static string UserId { get; private set; }

	/// <summary>Signs out (a new start of the app on the phone).</summary>
	public static void Reset() { user = null; UserId = null; }

	public static void Login(string scope, FacebookDelegate callback)
	{
		string file = Environment.GetEnvironmentVariable("FB_USER");
		if (string.IsNullOrEmpty(file) || !File.Exists(file))
		{
			callback(new FBResult(null, "no Facebook user on this phone (FB_USER)"));
			return;
		}
		user = File.ReadAllText(file);
		UserId = ((Dictionary<string, object>)Json.Deserialize(user))["id"].ToString();
		callback(new FBResult("{\"user_id\":\"" + UserId + "\"}", null));
	}

	public static void API(string query, HttpMethod method, FacebookDelegate callback)
	{
		if (user == null) callback(new FBResult(null, "not logged in"));
		else if (!query.StartsWith("me", StringComparison.Ordinal)) callback(new FBResult(null, "unknown query " + query));
		else callback(new FBResult(user, null));
	}

	public static void AppRequest(string message, string[] to, List<object> filters, string[] excludeIds,
		int? maxRecipients, string data, string title, FacebookDelegate callback)
	{
		UnityEngine.Debug.Log("[facebook] invite dialog: " + title);
		if (callback != null) callback(new FBResult("{\"cancelled\":true}", null));
	}
}

namespace Facebook.MiniJSON
{
	public static class Json
	{
		/// <summary>Objects become Dictionary&lt;string, object&gt;, arrays List&lt;object&gt;, numbers long or double.</summary>
		public static object Deserialize(string json)
		{
			try { using (JsonDocument doc = JsonDocument.Parse(json)) return Value(doc.RootElement); }
			catch (JsonException) { return null; }
		}

		static object Value(JsonElement e)
		{
			switch (e.ValueKind)
			{
				case JsonValueKind.Object:
					Dictionary<string, object> d = new Dictionary<string, object>();
					foreach (JsonProperty p in e.EnumerateObject()) d[p.Name] = Value(p.Value);
					return d;
				case JsonValueKind.Array:
					List<object> l = new List<object>();
					foreach (JsonElement i in e.EnumerateArray()) l.Add(Value(i));
					return l;
				case JsonValueKind.String: return e.GetString();
				case JsonValueKind.Number: long n; return e.TryGetInt64(out n) ? n : e.GetDouble();
				case JsonValueKind.True: return true;
				case JsonValueKind.False: return false;
				default: return null;
			}
		}
	}
}
