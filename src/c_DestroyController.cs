/// <summary>
/// The component on Global.globalBus. It keeps the named groups of objects that Global's sound
/// calls walk, and Global runs its fade coroutines on it.
/// </summary>
public class c_DestroyController : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Reached through SendMessage with [group name, GameObject]: puts the object into
    /// Global._globalDestroyer_groups[group], a Hashtable made on first use, each object once.
    /// </summary>
    public void c_DestroyController_command_ADD_to_GROUP(UnityScript.Lang.Array args) {
        string groupName = args[0] as string;
        var groupObject = args[1] as UnityEngine.GameObject;
        if (!(Global._globalDestroyer_groups.ContainsKey(groupName))) {
            Global._globalDestroyer_groups.Add(groupName, new System.Collections.Hashtable());
        }
        (Global._globalDestroyer_groups[groupName] as System.Collections.Hashtable)[groupObject] = groupObject;
    }
}
