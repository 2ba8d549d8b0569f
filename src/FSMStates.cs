/// <summary>
/// The states of both state machines (Obvobex.AGUI.FSM.FSMCore and ACCESS.FSM.FSMCore). A state's
/// group is its name up to the first underscore (AIM, Comix, Device, Platform, LOADING, Game), as in
/// the FSM2VisualStudio tree.
/// </summary>
public enum FSMStates
{
	AIM_ON,
	AIM_OFF,
	Comix_ON,
	Comix_OFF,
	Device_Android_Global,
	Device_iPad2,
	Device_iPhone4,
	Game_InPlay,
	LOADING_LoadingScene,
	LOADING_OnSceneWasLoaded,
	Platform_Android,
	Platform_PC_Standalone
}
