using System;
using UnityEngine;

/// <summary>
/// What the Unity scenes hold: each builder puts the game's scripts on their objects with the
/// inspector values their code needs. The rest of a scene is made of placeholders on first lookup.
/// </summary>
public static class Scenes
{
	/// <summary>Registers every scene and the name prefixes of objects the game makes itself.</summary>
	public static void Register()
	{
		Engine.RegisterScene(TitleScene.Name, TitleScene.Build);
		Engine.RegisterScene(DifficultyScene.Name, DifficultyScene.Build);
		Engine.RegisterScene(MenuScene.Name, MenuScene.Build);
		Engine.RegisterScene(MultiplayerScene.Name, MultiplayerScene.Build);
		Engine.RuntimeNames.AddRange(new[] { S(448237), S(443165) });
		Engine.RegisterScene(GameScene.Name, GameScene.Build);
	}

	public static string S(int id) { return EmbeddedStringLoader.GetString(id); }

	public static T Add<T>(string objectName) where T : Component
	{
		GameObject go = GameObject.Find(objectName) ?? new GameObject(objectName);
		return go.AddComponent<T>();
	}
}
