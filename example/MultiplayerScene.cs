using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The multiplayer scene S(449189): multiplayer with fadeUI and musListX on its object, the socket prefab
/// gfSocketGO (socket on it), the chat row prefabs and the room's player row prefab (name, points, rounds, wins
/// and photo children).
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
		mp.mpRankJogs = Engine.Prefab("mpRankJogs", p => { foreach (int id in new[] { 443176, 443199, 398695, 398706, 443503 }) new GameObject(Scenes.S(id)).transform.SetParent(p.transform); });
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
