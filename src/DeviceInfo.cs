/*
 * Returns a directory path by asking an Android Java object, reached through a static field of a
 * Java class, for several objects and reading a string from each. Only the string from the call
 * made with a null argument becomes the result. Any exception is logged, and an empty result falls
 * back to Unity's persistent data path.
 */
using System;
using UnityEngine;

public class DeviceInfo
{
	public static string GetStoragePath() 
	{
		string text = string.Empty;

		try
		{
			using (var actClass = new AndroidJavaClass(EmbeddedStringLoader.GetString(447045)))
			{
				using (var actObject = actClass.GetStatic<AndroidJavaObject>(EmbeddedStringLoader.GetString(447076)))
				{
					string text0;
					using (var fObject =  actObject.Call<AndroidJavaObject>(EmbeddedStringLoader.GetString(444310)))
					{
						text0 = fObject.Call<string>(EmbeddedStringLoader.GetString(444330));
					}

					string text1;
					using (var fObject =  actObject.Call<AndroidJavaObject>(EmbeddedStringLoader.GetString(444347)))
					{
						text1 = fObject.Call<string>(EmbeddedStringLoader.GetString(444330));
					}

					// The null is wrapped in an object array so that it reaches the Java method as
					// one null argument rather than as a null argument array.
					using (var fObject =  actObject.Call<AndroidJavaObject>(EmbeddedStringLoader.GetString(443983), new object[] { null }))
					{
						text = fObject.Call<string>(EmbeddedStringLoader.GetString(444330));
					}

					string text2;
					using (var fObject =  actObject.Call<AndroidJavaObject>(EmbeddedStringLoader.GetString(443995)))
					{
						text2 = fObject.Call<string>(EmbeddedStringLoader.GetString(444330));
					}
				}
			}
		}
		catch(Exception exception)
		{
			// The exception is logged and not rethrown, so text stays empty and the fallback below
			// applies.
			Debug.LogException(exception);
		}

		// This covers both a thrown exception and a Java call that returned an empty string.
		if(text == string.Empty)
		{
			text = Application.persistentDataPath;
		}

		return text;
	}
}
