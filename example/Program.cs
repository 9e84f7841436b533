/*
 * Saves a music volume of 0.5 and runs the scene for six one-second steps, printing the clip
 * index, volume, shown tip and cop state after each. It then calls the turret's done and prints
 * whether the turret is still active.
 */
using System;
using UnityEngine;

PlayerPrefs.SetFloat("Music", 0.5f);
var scene = new Scene();
for (int second = 1; second <= 6; second++) {
    scene.Step(1);
    Console.WriteLine($"{second}s: clip {Array.IndexOf(scene.music.clips, scene.music.music.clip)} at volume {scene.music.music.volume}, tip {scene.Tip}, cop active {scene.cop.gameObject.activeSelf}");
}
scene.turret.done();
Console.WriteLine($"turret done: active {scene.turret.gameObject.activeSelf}");

// The scene: its objects made and joined as the inspector would join them.
public class Scene {
    public GameController gc = new() { currentWave = 4 };
    public MusicController music = new() { music = new(), clips = new AudioClip[] { new(), new(), new() } };
    public TipRotator rotator = new() { tips = new GameObject[] { new(), new(), new() } };
    public MyHealth cop = new() { isCop = true, mainCar = new(), health = 40 };
    public TurretCode turret = new();

    public Scene() {
        music.gc = gc;
        // Hides every tip, so Tip gives -1 until one is shown.
        foreach (var tip in rotator.tips) tip.SetActive(false);
        cop.mainCar.transform.position = new Vector3(150, 0, 0);
    }

    public int Tip => Array.FindIndex(rotator.tips, tip => tip.activeSelf);

    public void Step(float seconds) {
        // Steps the components in this order each frame; an inactive one skips its whole step,
        // invokes included.
        foreach (var behaviour in new MonoBehaviour[] { gc, music, rotator, cop, turret }) behaviour.Step(seconds);
    }
}
