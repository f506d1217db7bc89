using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The multiplayer scene S(449189): multiplayer with fadeUI and musListX on its object, the socket prefab
/// gfSocketGO (socket on it) and the chat and ranking row prefabs.
/// </summary>
public static class MultiplayerScene
{
	public static string Name { get { return Scenes.S(449189); } }
	public const string Object = "multiplayer";

	public static void Build()
	{
		GameObject go = new GameObject(Object);
		go.AddComponent<fadeUI>();
		go.AddComponent<musListX>();
		multiplayer mp = go.AddComponent<multiplayer>();
		mp.gfSocketGO = Engine.Prefab("gfSocketGO", p => p.AddComponent<socket>());
		mp.mpRankJogs = Engine.Prefab("mpRankJogs", null);
		mp.mpChatJogs = Row("mpChatJogs", 398013, 398002);
		mp.mpChatMJogs = Row("mpChatMJogs", 398002);
		mp.mpChatAJogs = Row("mpChatAJogs", 398002);
	}

	/// <summary>A chat row: texts as children named by their ids.</summary>
	static GameObject Row(string name, params int[] texts)
	{
		return Engine.Prefab(name, p =>
		{
			foreach (int id in texts)
			{
				GameObject child = new GameObject(Scenes.S(id));
				child.AddComponent<Text>();
				child.transform.SetParent(p.transform);
			}
		});
	}
}
