using UnityEngine;

/// <summary>The title scene: inicio with the catalogue (musListX), GameStatus, the deep-link receiver and the Play button.</summary>
public static class TitleScene
{
	public const string Name = "inicio";
	public const string PlayButton = "botaoJogar";

	public static void Build()
	{
		Scenes.Add<inicio>("inicio");
		Scenes.Add<musListX>("inicio");
		Scenes.Add<GameStatus>("GameStatus");
		Scenes.Add<UnityDeeplinks>("DeepLinks");
		GameObject play = new GameObject(PlayButton);
		botao button = play.AddComponent<botao>();
		button.nome = "Jogar";
		button.nomeEN = "Play";
		button.nomeES = "Jugar";
		play.AddComponent<ScreenFader>();
	}
}
