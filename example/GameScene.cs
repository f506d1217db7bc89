using PathologicalGames;
using UnityEngine;

/// <summary>
/// The game scene S(444023): GameController with Chart, Musica and ScreenFader on its object, the
/// note pool, the note and trail prefabs, the five lanes with their colours, the pause buttons and the
/// main camera.
/// </summary>
public static class GameScene
{
	public static string Name { get { return Scenes.S(444023); } }
	static string S(int id) { return EmbeddedStringLoader.GetString(id); }

	public static void Build()
	{
		// Orthographic over the origin: the touch zones GameController reads (lanes below y 0 within x ±12,
		// star power up to y 3.5, the paused swipe below y -0.35 or beyond x ±14) all lie on the screen.
		GameObject camera = new GameObject("Main Camera");
		camera.tag = "MainCamera";
		camera.transform.position = new Vector3(0f, 0f, -10f);
		camera.AddComponent<Camera>().orthographicSize = 9f;
		GameObject pool = new GameObject(S(449444));
		pool.AddComponent<SpawnPool>().poolName = S(449444);
		for (int i = 1; i <= 5; i++)
		{
			GameObject lane = new GameObject(S(448784) + i);
			lane.AddComponent<Frets>();
			new GameObject(S(448804)).transform.SetParent(lane.transform);
			new GameObject(S(448803)).transform.SetParent(lane.transform);
			GameObject slot = new GameObject("slot" + i);
			new GameObject(S(448825) + i + S(448822)).transform.SetParent(slot.transform);
		}
		GameObject game = new GameObject("GameController");
		game.AddComponent<Chart>();
		game.AddComponent<ScreenFader>();
		GameController gc = game.AddComponent<GameController>();
		// Musica starts after GameController, whose Start adds the video player (mode 3) that Musica's Start looks up.
		game.AddComponent<Musica>();
		// The pause menu's buttons and the results' labels sit on their panels, shown with them.
		gc.pauseControlGO = new GameObject("pauseControl");
		foreach (int id in new[] { 449532, 449502, 449515, 449521 })
		{
			botaoD button = Scenes.Add<botaoD>(S(id));
			button.nome = button.nomeEN = button.nomeES = S(id);
			button.transform.SetParent(gc.pauseControlGO.transform);
		}
		gc.finalScreenGO = new GameObject("finalScreen");
		foreach (string label in new[] { "ValorPontosSongName", S(450029), "TextVideoName", "SongNameDescription", "FullScoreFinal", "TextProgress",
			"TextSongName", "TextPontosGameOver", "TextNB", "TextComments", "TextQB", "TextTapinhas", "TextMaiorTrecho", S(450016) })
			new GameObject(label).transform.SetParent(gc.finalScreenGO.transform);
		gc.nota = Engine.Prefab("nota", n =>
		{
			n.AddComponent<Nota>();
			GameObject head = new GameObject("_Plano");
			head.AddComponent<MeshFilter>();
			head.AddComponent<Renderer>();
			head.transform.SetParent(n.transform);
			new GameObject(S(449470)).transform.SetParent(n.transform);
		});
		gc.rastroGC = Engine.Prefab("rastro", r => r.AddComponent<Renderer>());
		gc.notaMesh = new Mesh[2];
		gc.multTxtr = new Sprite[11];
		gc.marcaTxtr = new Sprite[4];
		gc.notaCor = new Material[15];
		gc.sons = new AudioClip[8];
		gc.fretBt = new Sprite[6];
		gc.spriteEtc = new Sprite[2];
		gc.listaTextura = new Texture[0];
	}
}
