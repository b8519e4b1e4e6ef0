/// <summary>
/// Does the engine's part for Global's sound and music: builds the objects that the game's scene
/// would hold (the prefab and clips are blank placeholders), plays and switches sound and music as
/// a game script would, runs the frames, and prints what it reads back.
/// </summary>
public class Program {
    public static void Main() {
        Global.globalBus = new UnityEngine.GameObject("globalBus");
        Global.globalBus.AddComponent<c_DestroyController>();
        Global.gass = new UnityEngine.AssetBundle();
        var prefab = new UnityEngine.GameObject("sound_2d");
        prefab.AddComponent<UnityEngine.AudioSource>();
        Global.gass.Add("sound_2d", prefab);
        foreach (string clip in new string[] { "music_globalmap", "music_battle", "sound_ui_click" }) {
            Global.gass.Add(clip, new UnityEngine.AudioClip { name = clip });
        }
        Global._walkerCamera = new UnityEngine.GameObject("walkerCamera");
        Global._globalmapambient = new UnityEngine.GameObject("ambient").AddComponent<UnityEngine.AudioSource>();

        Global._playMusic("music_globalmap");
        Global._playUI("sound_ui_click");
        Global._game_OffSound();
        Global._game_OnSound();
        Global._options_music_volume = 70;
        Global._options_sound_volume = 90;
        Global._game_VolumeMusic();
        Global._game_VolumeSound();
        Global._saveGlobalOptions(Global._options_music_volume, Global._options_sound_volume);
        Global._playMusic("music_battle");
        UnityEngine.Engine.Run(4.5f);

        foreach (string group in new string[] { "globalsound_m", "globalsound_s" }) {
            foreach (UnityEngine.GameObject soundObject in (Global._globalDestroyer_groups[group] as System.Collections.Hashtable).Values) {
                if (soundObject != null) {
                    var source = soundObject.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource;
                    System.Console.WriteLine(group + " live: " + source.clip.name + ", volume " + source.volume + ", muted " + source.mute + ", playing " + source.isPlaying);
                }
            }
        }
        System.Console.WriteLine("music playing: " + Global._p_CheckIfMusicPlaying());
        System.Console.WriteLine("ambient: volume " + Global._globalmapambient.volume + ", muted " + Global._globalmapambient.mute);
        System.Console.WriteLine("config.ut: " + System.IO.File.ReadAllText(System.IO.Path.Combine(UnityEngine.Application.persistentDataPath, "config.ut")));
    }
}
