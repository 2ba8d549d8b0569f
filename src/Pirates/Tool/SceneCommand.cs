/*
 * Defines deferred scene commands and the helpers used around a level load. SceneManager queues
 * baseCommand subclasses and runs them in order after a load, each after its own delay. One
 * subclass sends a named message and another sets an FSM state. CollectAndDestructionCmd snapshots
 * every scene root when it is constructed; on Execute it shows the loading screen, clears the
 * other cameras to black and destroys those roots. Roots listed in DontDestroyObjectManager are
 * skipped, and LoadScreen adds its own object to that list so it outlives each clear.
 */
using System.Collections.Generic;
using ACCESS.FSM;
using ACCESS.Message;
using UnityEngine;

namespace Pirates.Tool {
    /// <summary>
    /// A unit of deferred work queued through SceneManager.LoadScreen, with subclasses supplying
    /// Execute. waitTime picks the delay SceneManager.ExecuteCmd inserts before the command runs: a
    /// nonzero value waits that many seconds, and zero waits only until the end of the frame.
    /// </summary>
    public abstract class baseCommand {
        public float waitTime; //default 0;

        protected baseCommand() {
        }

        protected baseCommand(float waitTime) {
            this.waitTime = waitTime;
        }

        public abstract void Execute();
    }

    public class MsgCallCmd : baseCommand {
        public MessageName msg;

        public MsgCallCmd(MessageName msg) {
            this.msg = msg;
        }

        public MsgCallCmd(float waitTime, MessageName msg)
            : base(waitTime) {
            this.msg = msg;
        }

        public override void Execute() {
            // The enum is converted to its string name because the ACCESS message manager is
            // called here with a string.
            ACCESS.Message.Manager.MessageCall(this, MessageNamesExtender.ConvertToString(msg));
        }
    }

    public class MsgSetStateCmd : baseCommand {
        public FSMStates state;

        public MsgSetStateCmd(FSMStates state) {
            this.state = state;
        }

        public MsgSetStateCmd(float waitTime, FSMStates state)
            : base(waitTime) {
            this.state = state;
        }

        public override void Execute() {
            FSMCore.SetActive(state, this);
        }
    }

    public class CollectAndDestructionCmd : baseCommand {
        /// <summary>
        /// Keyed by root transform so each hierarchy is collected once. For example, three objects
        /// under one root add a single entry.
        /// </summary>
        private Dictionary<Transform, GameObject> rootDestroyObjects = new Dictionary<Transform, GameObject>();

        /// <summary>
        /// The snapshot is taken at construction, so Execute destroys only objects that existed at
        /// that moment. SceneManager.LoadLevel builds this command before the new scene is loaded.
        /// </summary>
        public CollectAndDestructionCmd() {
            CollectObject();
        }

        public CollectAndDestructionCmd(float waitTime)
            : base(waitTime) {
            CollectObject();
        }

        private static GameObject mainGUI = null;
        public static GameObject MainGUI {
            get { return mainGUI; }
        }

        void CollectObject() {
           
            List<GameObject> gameObjects = new List<GameObject>(Object.FindSceneObjectsOfType(typeof (GameObject)) as GameObject[]);
            int count = gameObjects.Count;
            for (int i = 0; i < count; i++) {
                GameObject rootObject = gameObjects[i].transform.root.gameObject;
                // Only the root is checked, so registering a child object does not keep its
                // hierarchy alive. SceneManager and the loading screen are both instantiated as
                // roots and registered, so they survive.
                if (SceneManager.DontDestroyObject.IsDontDestroy(rootObject)) {
                    continue;
                }
              
                rootDestroyObjects[rootObject.transform] = rootObject;
            }
            
        }

        public override void Execute() {
          
            // Turns on the loading camera before destruction. The main GUI camera and the loading
            // screen's own camera are left alone, and every other scene camera is cleared to
            // black.
            SceneManager.GetLoadingScreen().Enable = true;
            Camera[] cameras = (Camera[]) (Object.FindSceneObjectsOfType(typeof (Camera)));
            foreach (var camera in cameras) {
                if (camera == ObvobexGuiCamera.MainGUICamera)
                    continue;
                if (camera.gameObject == SceneManager.GetLoadingScreen().GetSelfGameObject())
                    continue;
                camera.backgroundColor = Color.black;
                camera.DoClear();
            }
            
            foreach (KeyValuePair<Transform, GameObject> destroyObject in rootDestroyObjects) {
                // Object.Destroy is deferred by Unity until later in the frame, so the roots still
                // exist when this loop ends.
                Object.Destroy(destroyObject.Value);              
            }
            
        }
        
        
        /// <summary>
        /// Does nothing while mainGUI is null or the active scene is MainScreen_new. Otherwise it
        /// reactivates mainGUI and broadcasts Awake, OnEnable and Start so its components run their
        /// setup again.
        /// </summary>
        public void DisableLoadingScreen() {
            if(mainGUI) {
                string sceneName = SceneManager.GetActiveSceneName();
                if(sceneName == "MainScreen_new")
                    return;
                
                mainGUI.SetActive(true);
                Debug.Log("DisableLoadingScreen");
                mainGUI.BroadcastMessage("Awake", SendMessageOptions.DontRequireReceiver);
                mainGUI.BroadcastMessage("OnEnable", SendMessageOptions.DontRequireReceiver);
                mainGUI.BroadcastMessage("Start", SendMessageOptions.DontRequireReceiver);
            }
                
        }
        
    }

    public class LoadScreen {
        private const string prefabName = "LoadingScreen";
        private GameObject loadingScreen;
        private Material screenMaterial;
        private bool enable = false;

        public LoadScreen() {
            this.loadingScreen = Object.Instantiate(Resources.Load(prefabName)) as GameObject;
            screenMaterial = loadingScreen.GetComponentInChildren<MeshRenderer>().material;

            // Registering the object as don't-destroy keeps CollectAndDestructionCmd from
            // destroying the loading screen on later loads.
            this.MakeMeDontDestroy(GetSelfGameObject());
        }

        public bool Enable {
            get { return this.enable; }
            // Toggles only the camera and the audio listener; the loading screen object itself
            // stays active.
            set {
                enable = value;
                loadingScreen.camera.enabled = enable;
                loadingScreen.GetComponent<AudioListener>().enabled = enable;
                loadingScreen.GetComponent<Camera>().enabled = enable;
            }
        }

        public GameObject GetSelfGameObject() {
            return loadingScreen;
        }
    }

    public class DontDestroyObjectManager {
        private List<GameObject> objectList = new List<GameObject>();

        public void AddObject(GameObject gameObject) {
            this.objectList.Add(gameObject);
        }

        public void RemoveObject(GameObject gameObject) {
            // Remove drops only the first match, while AddObject allows duplicates. An object
            // added twice therefore stays protected after one removal.
            if (objectList.Exists(c => c == gameObject))
                objectList.Remove(gameObject);
        }

        /// <summary>
        /// Returns a copy, so callers cannot change the tracked list.
        /// </summary>
        public List<GameObject> GetObjectList() {
            List<GameObject> list = new List<GameObject>();
            list.AddRange(objectList);
            return list;
        }

        public bool IsDontDestroy(GameObject gameObject) {
            return objectList.Exists(c => c == gameObject);
        }
    }
}
