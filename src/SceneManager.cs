/*
 * Runs scene changes through a lazily created singleton built from a prefab. LoadLevel blocks
 * overlapping loads, destroys the old scene roots except the registered persistent ones, and
 * starts LoadLevelAsync. That coroutine clears all message listeners and FSM states, loads the
 * level additively and reports progress. After the load it sets the loaded state, calls
 * level-loaded listeners, runs the commands queued by LoadScreen(cmds) with their delays, applies
 * device tweaks and frees unused assets. The persistent-object list, the loading screen and the
 * listener list are kept here across loads.
 */
using System.Collections;
using System.Collections.Generic;
using ACCESS;
using ACCESS.FSM;
using ACCESS.Message;
using Pirates.Tool;
using UnityEngine;
using Message=ACCESS.Message.Manager;
using MessageNames=ACCESS.Message.MessageNamesExtender;

public class SceneManager : MonoBehaviour, Receiver {
    private const string prefabName = "SceneManager";

    private static SceneManager _instance;

    public static SceneManager Instance {
        get {
            // _instance is assigned before InitSceneManager because LoadScreen's constructor
            // reaches back through DontDestroyObject to Instance. In the other order the prefab
            // would be instantiated again.
            if (_instance == null) {
                GameObject sceneManagerObject = Instantiate(Resources.Load(prefabName)) as GameObject;
                _instance = sceneManagerObject.GetComponent<SceneManager>();
                _instance.InitSceneManager();
            }
            return _instance;
        }
    }
    private float loadProgress;
    private LoadScreen loadingScreen;
    private CollectAndDestructionCmd clearCmd;
    
    /// <summary>
    /// Commands queued for the next load; ExecuteCmd removes each one after it runs.
    /// </summary>
    private List<baseCommand> actionsToNextLoadLevel = new List<baseCommand>();
    private string loadableLevelName = string.Empty;
    
    
    public static LoadScreen GetLoadingScreen() {
        if (Instance.loadingScreen == null)
            Instance.loadingScreen = new LoadScreen();
        return Instance.loadingScreen;
    }

    private DontDestroyObjectManager dontDestroy = new DontDestroyObjectManager();

    public static DontDestroyObjectManager DontDestroyObject {
        get { return Instance.dontDestroy; }
    }

    protected void InitSceneManager() {
        
        loadableLevelName = Application.loadedLevelName;
        // Strips the suffix so scene names are reported by their base name. For example,
        // Level1light becomes Level1.
        loadableLevelName = loadableLevelName.Replace("light", string.Empty);

        loadingScreen = new LoadScreen();
       
        // Registers the SceneManager root so scene clearing skips it.
        DontDestroyObject.AddObject(gameObject);
    }

    protected void Awake() {
        FSMCore.SetStateActive(FSMStates.Device_Android_Global, this);
        if (Application.platform == RuntimePlatform.WindowsPlayer)
            FSMCore.SetActive(FSMStates.Platform_PC_Standalone, gameObject);
    }

    protected IEnumerator Start() {
        yield return new WaitForEndOfFrame();
    }

    /// <summary>
    /// Called from LoadLevelAsync after the load. Listeners run first, then the queued commands run
    /// in a coroutine.
    /// </summary>
    void OnLevelWasLoaded() {
        OnLevelLoaded();
        if (actionsToNextLoadLevel.Count > 0) {
            StartCoroutine(Instance.ExecuteCmd(actionsToNextLoadLevel));
        }
    }

    public void LoadScreen(List<baseCommand> cmds) {
        // Replaces the queue rather than appending to it, so only the last batch given runs after
        // the next load.
        actionsToNextLoadLevel.Clear();
        actionsToNextLoadLevel.AddRange(cmds);
    }

    private IEnumerator ExecuteCmd(List<baseCommand> cmds) {
        // Iterates a copy so that removing each finished command from the live list does not break
        // the loop. For example, commands with waitTime 0 and 1.5 run at the end of the first
        // frame and then 1.5 seconds later.
        foreach (var cmd in cmds.ToArray()) {
            if (cmd.waitTime != 0)
                yield return new WaitForSeconds(cmd.waitTime);
            else
                yield return new WaitForEndOfFrame();

            cmd.Execute();
            cmds.Remove(cmd);
        }
    }

    public void LoadLevel(string nameLevel) {
        // Ignores the call while the loading state is active, so a second LoadLevel during a load
        // does nothing.
        if (FSMCore.IsActive(FSMStates.LOADING_LoadingScene))
            return;
        // Roots are collected before the new scene exists and are destroyed immediately. The
        // additive load below does not unload the old scene itself.
        clearCmd = new CollectAndDestructionCmd();

        FSMCore.SetActive(FSMStates.LOADING_LoadingScene, this);

        clearCmd.Execute();        
        StartCoroutine(LoadLevelAsync(nameLevel));
    }

    private IEnumerator LoadLevelAsync(string levelName) {

        Message.MessageCall(this, ACCESS.Message.MessageNamesExtender.ConvertToString( MessageName.SceneManager_BeforeLoadNewScene));
        yield return new WaitForEndOfFrame();

        // The name is stored before any suffix is added, so GetActiveSceneName does not report the
        // suffix appended below.
        loadableLevelName = levelName;
        
        // This reads the device state left from the previous load, because states are cleared only
        // further down.
        if (FSMCore.IsActive(FSMStates.Device_iPhone4)) {
            if (GameLevelsManager.IsHaveLightVersion(loadableLevelName))
                levelName += "light";
            if (levelName.Equals("MainScreen_new"))
                levelName += "light";
        }

        // All listeners and states are cleared before the load, so persistent objects must
        // register again afterwards; the loading state is set again so that the load stays guarded.
        Message.ClearListeners();
        FSMCore.ClearAllStates();
        FSMCore.SetActive(FSMStates.LOADING_LoadingScene, this);
        
        Obvobex.AGUI.Message.Manager.ClearListeners();
        Obvobex.AGUI.FSM.FSMCore.ClearAllStates();
        
        AsyncOperation async = Application.LoadLevelAdditiveAsync(levelName);

        GetLoadingScreen().GetSelfGameObject().BroadcastMessage("Awake", SendMessageOptions.DontRequireReceiver);
        GetLoadingScreen().GetSelfGameObject().BroadcastMessage("OnEnable", SendMessageOptions.DontRequireReceiver);

        float currentProgress = 0.0f;
        while (!async.isDone) {

            loadProgress = async.progress;
            // Checked from the highest threshold down so each tick sends at most one message; each
            // is sent once, in rising order.
            if (loadProgress > 0.9f && currentProgress < 0.9f) {
                currentProgress = 0.9f;
                Message.MessageCall(gameObject, MessageNames.ConvertToString(MessageName.LoadingScreen_80));
            }
            else if (loadProgress > 0.8f && currentProgress < 0.8f) {
                currentProgress = 0.8f;
                Message.MessageCall(gameObject, MessageNames.ConvertToString(MessageName.LoadingScreen_60));
            }
            else if (loadProgress > 0.7f && currentProgress < 0.7f) {
                currentProgress = 0.7f;
                Message.MessageCall(gameObject, MessageNames.ConvertToString(MessageName.LoadingScreen_40));
            }
            else if (loadProgress > 0.6f && currentProgress < 0.6f) {
                currentProgress = 0.6f;
                Message.MessageCall(gameObject, MessageNames.ConvertToString(MessageName.LoadingScreen_20));
            }
            // Each tick reasserts the platform and device states, since all states were cleared
            // before the load.
            DisableLoadingScreenAudioListener();

            FSMCore.SetStateActive(FSM2VisualStudio.Platform.Android, this);
            FSMCore.SetStateActive(FSMStates.Device_Android_Global, this);
            TestScreenAspect();

            yield return null;
        }

        FSMCore.SetActive(FSMStates.LOADING_OnSceneWasLoaded, this);
        if (Application.platform == RuntimePlatform.WindowsPlayer) {
            FSMCore.SetActive(FSM2VisualStudio.Platform.PC.Standalone, gameObject);
        }

        OnLevelWasLoaded();
        clearCmd.DisableLoadingScreen();
        
        if (FSMCore.IsActive(FSM2VisualStudio.Device.iPhone4)) {
            // Under the iPhone4 device state, the physics solver is cut to 2 iterations, materials
            // are replaced and quality drops one level. For scene names containing main, the
            // quality drop happens one frame later.
            Physics.solverIterationCount = 2;
            Message.MessageCall(this,
                                MessageNames.ConvertToString(MessageName.SceneManager_ReplaceMaterials));
            
            if(GetActiveSceneName().ToLower().Contains("main"))
                yield return null;
            
                QualitySettings.DecreaseLevel();
        }
        
        DisableLoadingScreenAudioListener();
	    
		// Frees assets that nothing references once the old roots are gone, then forces a garbage
		// collection.
		Resources.UnloadUnusedAssets();
        System.GC.Collect();
    }

    private void TestScreenAspect() {
        
            // Only width is considered. For example, a width of 1024 sets the iPad2 state and a
            // width of 800 sets iPhone4.
            if (Screen.width >=960) {              
            	
				FSMCore.SetActive(FSM2VisualStudio.Device.iPad2, gameObject);
            	
            }
            else {           
            	
            	FSMCore.SetActive(FSM2VisualStudio.Device.iPhone4, gameObject);
            	
				
            }
    }

    void DisableLoadingScreenAudioListener() {
        Object[] audioListeners = FindObjectsOfType(typeof (AudioListener));
        if (audioListeners.Length == 1) {
            GetLoadingScreen().GetSelfGameObject().GetComponent<AudioListener>().enabled = false;
        }
        else GetLoadingScreen().GetSelfGameObject().GetComponent<AudioListener>().enabled = false;
    }

    private static readonly List<OnLevelWasLoadedDelegate> OnLevelWasLoadedEvents = new List<OnLevelWasLoadedDelegate>();
    
    public static void AddOnLevelWasLoadListner(OnLevelWasLoadedDelegate action) {
        // Delegate equality compares both target and method, so the same method on the same
        // instance is stored only once.
        if (!OnLevelWasLoadedEvents.Contains(action))
            OnLevelWasLoadedEvents.Add(action);
    }

    public static void RemOnLevelWasLoadListner(OnLevelWasLoadedDelegate action) {
        if (OnLevelWasLoadedEvents.Contains(action))
            OnLevelWasLoadedEvents.Remove(action);
    } 
    
    void OnLevelLoaded() {

        OnLevelWasLoadedEvents.ForEach( (action) => {
            // Skips null delegates, static delegates that have no target, and delegates whose
            // target is a destroyed Unity object, which compares equal to null.
            if(action != null && action.Target != null && !(action.Target is Object && (Object)action.Target == null))    
            action();
        } );
    }
    
    public static string GetActiveSceneName() {
        return Instance.loadableLevelName;
    }

    private static Dictionary<System.Action, object> onLevelWasLoadedDelegate = new Dictionary<System.Action, object>();
    
    /// <summary>
    /// Defers the message to the end of the frame; ShopNm uses this to report a successful
    /// purchase.
    /// </summary>
    public void SendMessageAsDelay(MessageName message) {
        StartCoroutine(SendAtEndOfFrame(message));
    }

	IEnumerator SendAtEndOfFrame(MessageName message) {


        yield return new WaitForEndOfFrame();
		Message.MessageCall(this, MessageNames.ConvertToString(message));
    }

    bool doNotReload = false;
    public void Update() {

        // Two or more touches block ReloadLevel for as long as they last.
        if (Input.touchCount > 1) {
            doNotReload = true;
        }
		else doNotReload = false;
    }
    
    private string lastLevelLoad = null;

    public void ReloadLevel() {

        // Scenes whose name contains menu (in any case) or MainScreen are never reloaded.
        // Otherwise the current base name is loaded again through LoadLevel.
        if (loadableLevelName.ToLower().Contains("menu")) {
	        return;
        }
	    
        if (loadableLevelName.Contains("MainScreen"))
			return;

        if (doNotReload) {            
			return;
        }
	    lastLevelLoad = loadableLevelName;
	    LoadLevel(lastLevelLoad);        
    }
}
