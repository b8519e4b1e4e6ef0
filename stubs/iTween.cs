// Stand-in for iTween, a tweening add-on for Unity, which no registry serves. Only MoveTo, moving
// linearly, written from src/'s call; it runs through the UnityEngine stand-in's frames.
/// <summary>
/// The tween component that MoveTo adds to its target, so that the motion stops when the target
/// is destroyed.
/// </summary>
public class iTween : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Moves target from where it is to "x", "y", "z" over "time" seconds after "delay" seconds,
    /// linearly. The values may come boxed as float or int.
    /// </summary>
    public static void MoveTo(UnityEngine.GameObject target, System.Collections.Hashtable args) {
        var end = new UnityEngine.Vector3(System.Convert.ToSingle(args["x"]), System.Convert.ToSingle(args["y"]), System.Convert.ToSingle(args["z"]));
        target.AddComponent<iTween>().StartCoroutine(Move(target.transform, end, System.Convert.ToSingle(args["time"]), System.Convert.ToSingle(args["delay"])));
    }
    private static System.Collections.IEnumerator Move(UnityEngine.Transform moved, UnityEngine.Vector3 end, float time, float delay) {
        for (int waited = 0; waited < UnityEngine.Engine.FramesIn(delay); waited++) {
            yield return null;
        }
        UnityEngine.Vector3 start = moved.position;
        int frames = System.Math.Max(1, UnityEngine.Engine.FramesIn(time));
        for (int frame = 1; frame <= frames; frame++) {
            yield return null;
            float t = frame / (float)frames;
            moved.position = new UnityEngine.Vector3(UnityEngine.Mathf.Lerp(start.x, end.x, t), UnityEngine.Mathf.Lerp(start.y, end.y, t), UnityEngine.Mathf.Lerp(start.z, end.z, t));
        }
    }
}
