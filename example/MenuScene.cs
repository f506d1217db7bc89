using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The song menu scene S(449248): menuMus with fadeUI, the catalogue (musListX) and the Facebook
/// login (FacebookLoginController, ctrlFB in the menu's code) on its object,
/// the list's scroll view (MYScrollRect) and the prefabs the menu instantiates: list rows (musObj,
/// musObjD), the range bar (musFaixa) and ranking rows (rankObj).
/// </summary>
public static class MenuScene
{
	public static string Name { get { return Scenes.S(449248); } }
	public const string Object = "menuMus";
	/// <summary>The list's container (AvatarGO in the code), which holds the rows and the unlock panel.</summary>
	public const string List = "AC_Lojinha";

	public static void Build()
	{
		Engine.RuntimeNames.Add("Item");
		Engine.RuntimeNames.Add(Scenes.S(452070));
		Engine.RuntimeNames.Add(Scenes.S(453389));

		GameObject list = new GameObject(List);
		new GameObject("AC_VIP").transform.SetParent(list.transform);
		Scenes.Add<MYScrollRect>("fcBsc");
		Children(new GameObject("PwObj"), 451653, 451710);
		// The settings panel's storage toggle is on in the scene; Start turns it off when its setting is 2.
		Scenes.Add<Toggle>(Scenes.S(454870)).isOn = true;

		GameObject go = new GameObject(Object);
		menuMus menu = go.AddComponent<menuMus>();
		go.AddComponent<fadeUI>();
		go.AddComponent<musListX>();
		go.AddComponent<FacebookLoginController>();
		menu.musObjLista = list;
		menu.listaTit = new Sprite[3];
		menu.musObjOptSprite = new Sprite[2];
		menu.buscaMusSpt = new Sprite[2];
		menu.musObj = Engine.Prefab("musObj", row => Children(row, 452087, 452093, 451978, 455424, 35529, 455539));
		menu.musObjD = Engine.Prefab("musObjD", row => Children(row, 452093, 35529));
		menu.musFaixa = Engine.Prefab("musFaixa", bar => bar.AddComponent<RectTransform>());
		menu.rankObj = Engine.Prefab("rankObj", rank => Children(rank, 453399, 453417, 453406, 453381));
	}

	/// <summary>The children that the code finds by name under an object (texts, buttons, icons).</summary>
	static void Children(GameObject row, params int[] ids)
	{
		row.AddComponent<RectTransform>();
		foreach (int id in ids) new GameObject(Scenes.S(id)).transform.SetParent(row.transform);
	}
}
