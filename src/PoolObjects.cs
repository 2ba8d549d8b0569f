/// <summary>
/// Lazily creates a persistent Pool object the first time AddInGameHash or AddInMenuHash is called,
/// with one child root for game objects and one for menu objects. The pool is registered as
/// don't-destroy, so scene clearing skips it. After each level load it makes the game root active
/// and the menu root inactive, except in MainScreen_new, where the two are swapped. Objects
/// parented under a root follow its active state.
/// </summary>
public class PoolObjects : UnityEngine.MonoBehaviour {

    private static PoolObjects instance;
    private static PoolObjects Instance {

        get {

            if (instance == null) {
                instance = new UnityEngine.GameObject("Pool").AddComponent<PoolObjects>();
                instance.InitPool();

                instance.gamePoolRoot = new UnityEngine.GameObject("gamePoolRoot");
                instance.gamePoolRoot.transform.parent = instance.transform;

                instance.menuPoolRoot = new UnityEngine.GameObject("manuRoot");
                instance.menuPoolRoot.transform.parent = instance.transform;
            }
            
            return instance;
        }
    }

    UnityEngine.GameObject gamePoolRoot;
    UnityEngine.GameObject menuPoolRoot;

    void InitPool() {
        this.MakeMeDontDestroy(gameObject);
        SceneManager.AddOnLevelWasLoadListner(OnlevelWasLoaded);
    }

    void OnlevelWasLoaded() {

        string sceneName = SceneManager.GetActiveSceneName();
        if (sceneName.Equals("MainScreen_new")) {
            SetStatePool(false);

        } else {

            SetStatePool(true);
        }
    }

    void SetStatePool(bool inGame) {
        gamePoolRoot.SetActive(inGame);
        menuPoolRoot.SetActive(!inGame);
    }


    public static void AddInGameHash(UnityEngine.GameObject hashObject) {
        hashObject.transform.parent = Instance.gamePoolRoot.transform;
    }

    public static void AddInMenuHash(UnityEngine.GameObject hashObject) {
        hashObject.transform.parent = Instance.menuPoolRoot.transform;
    }

}
