using UnityEngine;

/// <summary>
/// The difficulty scene S(444031): three botaoDif buttons that save the difficulty the game reads
/// (S(22549), S(438240), S(7024): the 3-, 4- and 5-lane charts) and open the song menu, and
/// menuDif with its "next" button.
/// </summary>
public static class DifficultyScene
{
	public static string Name { get { return Scenes.S(444031); } }
	public static readonly string[] Buttons = { "botaoFacil", "botaoMedio", "botaoDificil" };

	public static void Build()
	{
		string[] ids = { Scenes.S(22549), Scenes.S(438240), Scenes.S(7024) };
		string[][] labels = { new[] { "Fácil", "Easy", "Fácil" }, new[] { "Médio", "Medium", "Medio" }, new[] { "Difícil", "Hard", "Difícil" } };
		for (int i = 0; i < Buttons.Length; i++)
		{
			GameObject go = new GameObject(Buttons[i]);
			botaoDif button = go.AddComponent<botaoDif>();
			button.dificuldade = ids[i];
			button.nome = labels[i][0];
			button.nomeEN = labels[i][1];
			button.nomeES = labels[i][2];
			go.AddComponent<ScreenFader>();
		}
		Scenes.Add<menuDif>("menuDif").gameObject.AddComponent<ScreenFader>();
	}
}
