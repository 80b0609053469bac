/*
 * Runs the level-lock and timed-removal scripts on the stub engine, then prints what survived, was
 * kept or drawn.
 */
using UnityEngine;

PlayerPrefs.SetInt("saved", 2);
var locks = new LevelLocks { lvlsUnlocked = 4, Loading_Screen = new Texture() };
locks.Awake();
locks.Start();
var copy = new LevelLocks();
copy.Awake();
locks.loadingOn = true;
locks.OnGUI();
var timed = new TimedObjectDestructor();
timed.Awake();
// Gives a delayed Invoke time to run first.
System.Threading.Thread.Sleep(1500);
System.Console.WriteLine($"saved {PlayerPrefs.GetInt("saved")}, kept {locks.keptAcrossLoads}, copy {(bool)copy.gameObject}, drawn {(bool)GUI.lastDrawn}, loading {locks.loadingOn}, timed {(bool)timed.gameObject}");
