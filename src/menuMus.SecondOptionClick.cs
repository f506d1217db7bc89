using UnityEngine;

public partial class menuMus : MonoBehaviour
{
    // A tap on the options button of list row Index: opens or closes its options.
    private sealed class SecondOptionClick
    {
        internal int Index;
        internal menuMus Owner;

        internal void HandleClick()
        {
            Owner.SelectTrackItem(Index, false);
        }
    }
}
