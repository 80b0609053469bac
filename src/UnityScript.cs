using System;
using UnityEngine;

[Serializable]
public class LevelLocks : MonoBehaviour {
    public float levelCompleted;
    public int savedLevel;
    public int level;
    public int lvlsUnlocked;
    public bool loadingOn;
    public bool loading_on;
    public virtual void Awake() {
        // The stored value is read first so that Refresh compares the unlocked count against it
        // and writes back the larger of the two.
        savedLevel = PlayerPrefs.GetInt("saved");
        Refresh();
        loadingOn = false;
        loading_on = false;
        // The first instance becomes the shared one and any later copy destroys its own
        // GameObject.
        if (instance)
            UnityEngine.Object.Destroy(gameObject);
        else
            instance = this;
    }

    public virtual void Start() {
        UnityEngine.Object.DontDestroyOnLoad(this);
    }

    public virtual void Refresh() {
        // The saved level only ever rises: with 3 saved and 5 unlocked, 5 is stored, but with 2
        // unlocked, 3 stays.
        if (lvlsUnlocked >= savedLevel)
            savedLevel = lvlsUnlocked;
        PlayerPrefs.SetInt("saved", savedLevel);
    }

    public virtual void Update() {
    }
    public Texture Loading_Screen;
    public static LevelLocks instance;
    public virtual void OnGUI() {
        if (loading_on || loadingOn) {
            GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), Loading_Screen);
        }
        // Both flags are cleared whenever no level is loading, so the full-screen texture shows
        // only during a load.
        if (!Application.isLoadingLevel) {
            loadingOn = false;
            loading_on = false;
        }
    }

    public virtual void Main() {
    }
}

[Serializable]
public class TimedObjectDestructor : MonoBehaviour {
    public TimedObjectDestructor() {
        timeOut = 1f;
    }
    public virtual void Awake() {
        // The delay is read once here, so changing timeOut afterwards does not reschedule the
        // destruction.
        Invoke("DestroyNow", timeOut);
    }

    public float timeOut;
    public bool detachChildren;
    public virtual void DestroyNow() {
        // Detaching first keeps the children alive when this GameObject is destroyed.
        if (detachChildren)
            transform.DetachChildren();
        UnityEngine.Object.DestroyObject(gameObject);
    }

    public virtual void Main() {
    }
}
