/// <summary>
/// Stands in for the engine's scene that Global's sound calls read: globalBus with its
/// c_DestroyController, the gass bundle with the "sound_2d" prefab and blank clips, the walker
/// camera and the ambient source.
/// </summary>
public static class SoundScene {
    public static void Build() {
        // Destroying the last test's bus stops its fades.
        UnityEngine.Object.DestroyImmediate(Global.globalBus);
        Global.globalBus = new UnityEngine.GameObject("globalBus");
        Global.globalBus.AddComponent<c_DestroyController>();
        Global._globalDestroyer_groups = new System.Collections.Hashtable();
        Global.gass = new UnityEngine.AssetBundle();
        var prefab = new UnityEngine.GameObject("sound_2d");
        prefab.AddComponent<UnityEngine.AudioSource>();
        Global.gass.Add("sound_2d", prefab);
        foreach (string clip in new string[] { "sound_ui_click", "sound_ui_bigwave", "music_a", "music_b" }) {
            Global.gass.Add(clip, new UnityEngine.AudioClip { name = clip });
        }
        Global._walkerCamera = new UnityEngine.GameObject("walkerCamera");
        Global._globalmapambient = new UnityEngine.GameObject("ambient").AddComponent<UnityEngine.AudioSource>();
        Global._isSoundOn = true;
        Global._isMusicOn = true;
        Global._options_sound_volume = 60;
        Global._options_music_volume = 80;
    }

    /// <summary>
    /// The audio sources of the live objects in a group.
    /// </summary>
    public static System.Collections.Generic.List<UnityEngine.AudioSource> Live(string group) {
        var sources = new System.Collections.Generic.List<UnityEngine.AudioSource>();
        if (Global._globalDestroyer_groups.ContainsKey(group)) {
            foreach (UnityEngine.GameObject soundObject in (Global._globalDestroyer_groups[group] as System.Collections.Hashtable).Values) {
                if (soundObject != null) sources.Add(soundObject.GetComponent(typeof(UnityEngine.AudioSource)) as UnityEngine.AudioSource);
            }
        }
        return sources;
    }
}
