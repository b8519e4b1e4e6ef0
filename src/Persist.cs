/// <summary>
/// Files kept in the game's persistent data folder.
/// </summary>
public class Persist {
    /// <summary>
    /// Writes text as the whole of fileName in UnityEngine.Application.persistentDataPath.
    /// </summary>
    public static void writeStringToFilePersistJust(string text, string fileName) {
        System.IO.File.WriteAllText(System.IO.Path.Combine(UnityEngine.Application.persistentDataPath, fileName), text);
    }
}
