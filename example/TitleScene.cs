using UnityEngine;

/// <summary>The title scene: inicio with the catalogue (musListX) and the Facebook login (its button botaoFB), GameStatus, the deep-link receiver and the Play button.</summary>
public static class TitleScene
{
	public const string Name = "inicio";
	public const string PlayButton = "botaoJogar";

	public static void Build()
	{
		Scenes.Add<inicio>("inicio");
		Scenes.Add<musListX>("inicio");
		// The Facebook button's click calls the login controller (set in the scene's inspector).
		FacebookLoginController login = Scenes.Add<FacebookLoginController>("inicio");
		GameObject.Find("botaoFB").GetComponent<UnityEngine.UI.Button>().onClick.AddListener(login.CallFBLogin);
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
