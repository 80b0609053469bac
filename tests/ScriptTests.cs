/*
 * Checks the level-lock script's saved progress, its single-copy rule and its loading screen, and
 * the timed destructor's removal. xUnit builds a fresh class per fact, but PlayerPrefs,
 * LevelLocks.instance and GUI.lastDrawn are static and carry over between facts.
 */
using UnityEngine;
using Xunit;
using static Xunit.Assert;

public class ScriptTests {
    LevelLocks locks = new() { lvlsUnlocked = 3, Loading_Screen = new Texture() };

    [Fact]
    public void LevelProgress() {
        PlayerPrefs.SetInt("saved", 5);
        locks.Awake();
        Equal(5, locks.savedLevel);
        locks.lvlsUnlocked = 7;
        locks.Refresh();
        Equal(7, PlayerPrefs.GetInt("saved"));
    }

    [Fact]
    public void OneLastingCopy() {
        // Clears the shared instance so that an earlier fact's Awake cannot leave locks as the
        // later copy.
        LevelLocks.instance = null;
        var later = new LevelLocks();
        locks.Awake();
        locks.Start();
        later.Awake();
        True(locks == LevelLocks.instance && locks.keptAcrossLoads && !later.gameObject);
    }

    [Fact]
    public void LoadingScreen() {
        locks.loading_on = Application.isLoadingLevel = true;
        locks.OnGUI();
        True(GUI.lastDrawn == locks.Loading_Screen && locks.loading_on);
        Application.isLoadingLevel = false;
        locks.OnGUI();
        False(locks.loading_on);
    }

    [Fact]
    public void TimedRemoval() {
        var detaching = new TimedObjectDestructor { detachChildren = true, transform = { childCount = 2 } };
        var keeping = new TimedObjectDestructor { transform = { childCount = 2 } };
        detaching.Awake();
        keeping.Awake();
        // The object must still exist right after Awake.
        True(detaching.gameObject);
        // Waits 1.5 seconds so the delayed removal can run before the checks.
        System.Threading.Thread.Sleep(1500);
        Equal((false, 0, 2), ((bool)detaching.gameObject, detaching.transform.childCount, keeping.transform.childCount));
    }
}
