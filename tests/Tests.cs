/*
 * xUnit builds a new instance of this class for each test, so each test gets a fresh Scene; the
 * test then changes inputs, steps time and checks the music, the turret, the cop and the tip
 * rotation. PlayerPrefs is static, so a volume saved by one test stays for the others.
 */
using UnityEngine;
using Xunit;

public class Tests : Scene {
    [Fact]
    public void MusicTakesSavedVolumeAndWaveClip() {
        PlayerPrefs.SetFloat("Music", 0.25f);
        gc.currentWave = 5;
        Step(1);
        Assert.Equal(0.25f, music.music.volume);
        Assert.Same(music.clips[2], music.music.clip);
    }

    [Fact]
    public void DoneDeactivatesTurret() {
        turret.done();
        Assert.False(turret.gameObject.activeSelf);
    }

    [Fact]
    public void FarCopDropsOutAtFullHealthAtFirstCheck() {
        Step(1);
        Assert.True(cop.gameObject.activeSelf);
        Step(1);
        Assert.False(cop.gameObject.activeSelf);
        Assert.Equal(100, cop.health);
    }

    [Fact]
    public void NextShowsNextTipThatMovesOn3sLater() {
        Step(1);
        rotator.next();
        var shown = Tip;
        Step(2);
        Assert.Equal(shown, Tip);
        Step(1);
        Assert.Equal((shown + 1) % 3, Tip);
    }
}
