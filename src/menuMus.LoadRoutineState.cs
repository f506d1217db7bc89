using UnityEngine;

public partial class menuMus : MonoBehaviour
{
    // The fields of the LoadRoutine state machine (its steps are in menuMus.RoutineStates.cs).
    private sealed partial class LoadRoutineState
    {
        internal int ToggleValue;
        internal int State;
        internal object Current;
        internal bool IsOn;
        internal int pendingState;
        internal menuMus Owner;
    }
}
