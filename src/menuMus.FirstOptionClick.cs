using UnityEngine;

public partial class menuMus : MonoBehaviour
{
    // A tap on list row Index: tries to play that track.
    private sealed class FirstOptionClick
    {
        internal int Index;
        internal menuMus Owner;

        internal void HandleClick()
        {
            Owner.TryPlayTrack(Index, false);
        }
    }
}
