/*
 * Adds a GameObject to SceneManager's don't-destroy list so scene clearing skips it, or removes it
 * when destroyOnLoad is true.
 */
using Pirates.Tool;
using UnityEngine;

public static class SceneManagerExtension {
    public static void MakeMeDontDestroy(this object entryPoint, GameObject gameObject, bool destroyOnLoad = false) {
        if (destroyOnLoad) {
            
            SceneManager.DontDestroyObject.RemoveObject(gameObject);
            
        }
        else {
           
            SceneManager.DontDestroyObject.AddObject(gameObject);
           
        }
    }
}
