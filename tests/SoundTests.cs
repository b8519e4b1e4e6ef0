/// <summary>
/// Checks how Global plays sounds and music and how the mute and volume options act on them. Each
/// test starts from SoundScene.Build, and SoundScene.Live lists the live sources of a group: sounds
/// join globalsound_s and music joins globalsound_m. Global._globalDestroyer_groups collects the
/// groups that were created. Volume options run from 0 to 100 and reach the sources as 0 to 1, and
/// UnityEngine.Engine.Run advances time for the music fades.
/// </summary>
public class SoundTests {
    [Xunit.Fact]
    public void SoundsPlayUnderTheCameraOrObjectAndJoinTheSoundGroup() {
        SoundScene.Build();
        Global._options_sound_volume_orig = 90;
        var tower = new UnityEngine.GameObject("tower");
        Global._playUI("sound_ui_click");
        Global._playUI("sound_ui_bigwave");
        Global._playSound(tower, "sound_ui_click");
        var sounds = SoundScene.Live("globalsound_s");
        Xunit.Assert.Equal(3, sounds.Count);
        Xunit.Assert.All(sounds, sound => Xunit.Assert.True(sound.isPlaying && !sound.mute));
        var click = sounds.Find(sound => sound.transform.parent == Global._walkerCamera.transform && sound.clip.name == "sound_ui_click");
        // The click plays at 0.6, while bigwave plays at 0.9, which is the _orig setting of 90
        // divided by 100.
        Xunit.Assert.Equal(0.6f, click.volume);
        Xunit.Assert.Equal(0.9f, sounds.Find(sound => sound.clip.name == "sound_ui_bigwave").volume);
        // UI sounds hang under the walker camera, and the object sound hangs under the tower.
        Xunit.Assert.Single(sounds, sound => sound.transform.parent == tower.transform);
    }

    [Xunit.Fact]
    public void SoundsStartMutedWhileSoundIsOff() {
        SoundScene.Build();
        Global._isSoundOn = false;
        Global._playUI("sound_ui_click");
        // With _isSoundOn false, sources are created already muted.
        Global._playSound(Global._walkerCamera, "sound_ui_click");
        Xunit.Assert.All(SoundScene.Live("globalsound_s"), sound => Xunit.Assert.True(sound.mute));
    }

    [Xunit.Fact]
    public void NothingPlaysWithoutNameCameraOrObject() {
        SoundScene.Build();
        Global._playUI(string.Empty);
        Global._playSound(Global._walkerCamera, string.Empty);
        Global._playSound(null, "sound_ui_click");
        Global._walkerCamera = null;
        Global._playUI("sound_ui_click");
        Global._playMusic("music_a");
        // An empty name, a null object or a missing camera each play nothing, so no group is ever
        // made.
        Xunit.Assert.Empty(Global._globalDestroyer_groups);
    }

    [Xunit.Fact]
    public void MusicFadesInAndANewTrackLeavesExactlyOneLive() {
        SoundScene.Build();
        Xunit.Assert.False(Global._p_CheckIfMusicPlaying());
        Global._playMusic("music_a");
        Xunit.Assert.True(Global._p_CheckIfMusicPlaying());
        var first = SoundScene.Live("globalsound_m")[0];
        // Music starts near silent, is near 0.4 after 2 seconds and settles at 0.8 after 4.1.
        Xunit.Assert.True(first.volume < 0.01f);
        UnityEngine.Engine.Run(2);
        Xunit.Assert.InRange(first.volume, 0.35f, 0.45f);
        UnityEngine.Engine.Run(2.1f);
        Xunit.Assert.Equal(0.8f, first.volume);
        Global._playMusic("music_b");
        UnityEngine.Engine.Run(3);
        // Three seconds into the new track both are still live; by 4.1 seconds the old one is
        // destroyed and the new one is at the full 0.8.
        Xunit.Assert.Equal(2, SoundScene.Live("globalsound_m").Count);
        UnityEngine.Engine.Run(1.1f);
        var live = SoundScene.Live("globalsound_m");
        Xunit.Assert.Equal("music_b", Xunit.Assert.Single(live).clip.name);
        Xunit.Assert.Equal(0.8f, live[0].volume);
        Xunit.Assert.True(first == null);
        Xunit.Assert.True(Global._p_CheckIfMusicPlaying());
    }

    [Xunit.Fact]
    public void DestroyedTracksAreSkipped() {
        SoundScene.Build();
        Global._playMusic("music_a");
        var track = SoundScene.Live("globalsound_m")[0];
        UnityEngine.Object.DestroyImmediate(track.gameObject);
        // A destroyed track no longer counts as playing, and switching music off or changing its
        // volume leaves it untouched.
        Xunit.Assert.False(Global._p_CheckIfMusicPlaying());
        Global._game_OffMusic();
        Global._options_music_volume = 10;
        Global._game_VolumeMusic();
        Xunit.Assert.False(track.mute);
        Xunit.Assert.NotEqual(0.1f, track.volume);
    }

    [Xunit.Fact]
    public void SoundAndMusicSwitchesMuteOnlyTheirGroup() {
        SoundScene.Build();
        Global._playUI("sound_ui_click");
        Global._playMusic("music_a");
        var sound = SoundScene.Live("globalsound_s")[0];
        var music = SoundScene.Live("globalsound_m")[0];
        Global._game_OffSound();
        // Sound switches reach the sources and the global map ambient but not the music, and music
        // switches reach only the music.
        Xunit.Assert.True(sound.mute && Global._globalmapambient.mute);
        Xunit.Assert.False(music.mute);
        Global._game_OnSound();
        Xunit.Assert.False(sound.mute || Global._globalmapambient.mute);
        Global._game_OffMusic();
        Xunit.Assert.True(music.mute);
        Xunit.Assert.False(sound.mute || Global._globalmapambient.mute);
        Global._game_OnMusic();
        Xunit.Assert.False(music.mute);
    }

    [Xunit.Fact]
    public void VolumesApplyToTheirGroupAndBigWaveQuietsAndRestores() {
        SoundScene.Build();
        Global._playUI("sound_ui_click");
        Global._playMusic("music_a");
        UnityEngine.Engine.Run(4.1f);
        var sound = SoundScene.Live("globalsound_s")[0];
        var music = SoundScene.Live("globalsound_m")[0];
        Global._options_sound_volume = 75;
        Global._game_VolumeSound();
        // Sound volume 75 becomes 0.75 on the sources and the ambient, while music stays at its
        // faded-in 0.8.
        Xunit.Assert.Equal((0.75f, 0.75f, 0.8f), (sound.volume, Global._globalmapambient.volume, music.volume));
        Global._options_music_volume = 50;
        Global._game_VolumeMusic();
        Xunit.Assert.Equal((0.75f, 0.5f), (sound.volume, music.volume));
        Global._options_music_volume = 80;
        Global._options_sound_volume = 60;
        // Big wave lowers music from 80 to 26 and sound from 60 to 20, applied as 0.26 and 0.2;
        // the OFF call restores 80 and 60, giving volumes 0.8 and 0.6.
        Global._game_makeAllSoundAndMusicSomeQuietForBigWaveSoundAndReturnItAgain();
        Xunit.Assert.Equal((26, 20), (Global._options_music_volume, Global._options_sound_volume));
        Xunit.Assert.Equal((0.2f, 0.2f, 0.26f), (sound.volume, Global._globalmapambient.volume, music.volume));
        Global._game_makeAllSoundAndMusicSomeQuietForBigWaveSoundAndReturnItAgain_OFF();
        Xunit.Assert.Equal((80, 60), (Global._options_music_volume, Global._options_sound_volume));
        Xunit.Assert.Equal((0.6f, 0.6f, 0.8f), (sound.volume, Global._globalmapambient.volume, music.volume));
    }
}
