/// <summary>
/// Exercises Global's helpers for walking a GameObject hierarchy, destroying objects after a delay,
/// and drawing GUI elements. Child builds each test hierarchy by parenting through transforms.
/// Drawn captures what the GUI calls write to the console, restores the previous writer even if
/// drawing throws, and splits the text into lines. Timed cases advance the scene with
/// UnityEngine.Engine.Run and detect destruction through Unity's null comparison. The style test
/// replaces Global's shared style cache and asset bundle before reading them.
/// </summary>
public class SceneObjectTests {
    private static UnityEngine.GameObject Child(UnityEngine.GameObject parent, string name) {
        var child = new UnityEngine.GameObject(name);
        child.transform.parent = parent.transform;
        return child;
    }

    /// <summary>
    /// The lines that the GUI stand-in writes while draw runs.
    /// </summary>
    private static string[] Drawn(System.Action draw) {
        var output = new System.IO.StringWriter();
        System.IO.TextWriter console = System.Console.Out;
        System.Console.SetOut(output);
        try {
            draw();
        } finally {
            System.Console.SetOut(console);
        }
        // TrimEnd drops the final newline so the split has no empty last element; a draw that
        // writes nothing still yields one empty string.
        return output.ToString().TrimEnd(System.Environment.NewLine.ToCharArray()).Split(System.Environment.NewLine);
    }

    [Xunit.Fact]
    public void TraverseFindsTheFirstMatchDepthFirstBelowRoot() {
        var root = new UnityEngine.GameObject("x");
        var grandchild = Child(Child(root, "a"), "x");
        Child(root, "x");
        // The root is also named x but is skipped, and child a is searched to full depth before
        // its later sibling x, so the grandchild is returned.
        Xunit.Assert.Same(grandchild, Global.TraverseHierarchy(root.transform, "x"));
        Xunit.Assert.Null(Global.TraverseHierarchy(root.transform, "missing"));
    }

    [Xunit.Fact]
    public void EmittersBelowRootAreTurnedOff() {
        var root = new UnityEngine.GameObject("root");
        var child = Child(root, "child");
        var grandchild = Child(child, "grandchild");
        var rootEmitter = root.AddComponent<UnityEngine.ParticleEmitter>();
        var childEmitter = child.AddComponent<UnityEngine.ParticleEmitter>();
        var grandchildEmitter = grandchild.AddComponent<UnityEngine.ParticleEmitter>();
        Global.TurnOffEmittersHierarchy(root.transform);
        // Only descendants are turned off; the root's own emitter keeps its emit flag.
        Xunit.Assert.Equal((true, false, false), (rootEmitter.emit, childEmitter.emit, grandchildEmitter.emit));
    }

    [Xunit.Fact]
    public void RenderersOfTheObjectAndItsDescendantsAreHiddenAndShown() {
        var root = new UnityEngine.GameObject("root");
        // One renderer sits on the root and one two levels down, so the whole subtree must be
        // covered.
        var renderers = new UnityEngine.Renderer[] { root.AddComponent<UnityEngine.Renderer>(), Child(Child(root, "a"), "b").AddComponent<UnityEngine.Renderer>() };
        Global.setGameObjectInvisible(root);
        Xunit.Assert.All(renderers, renderer => Xunit.Assert.False(renderer.enabled));
        Global.setGameObjectVisible(root);
        Xunit.Assert.All(renderers, renderer => Xunit.Assert.True(renderer.enabled));
    }

    [Xunit.Fact]
    public void WaiterDestroysAfterItsTimeAndIgnoresNull() {
        var obj = new UnityEngine.GameObject("corpse");
        Global.WaiterDestroyer(obj, 2);
        Global.WaiterDestroyer(null, 2);
        UnityEngine.Engine.Run(1);
        Xunit.Assert.True(obj != null);
        UnityEngine.Engine.Run(1);
        Xunit.Assert.True(obj == null);
    }

    [Xunit.Fact]
    public void DeathAnimationSinksTheObjectThenDestroysIt() {
        var obj = new UnityEngine.GameObject("corpse");
        obj.transform.position = new UnityEngine.Vector3(1, 2, 3);
        Global.AnimationDeathWaiterDestroyer(obj, 1);
        UnityEngine.Engine.Run(1);
        Xunit.Assert.True(obj != null);
        // After 1 of the 2 seconds the object is still alive but has moved from y 2 to y -4, with
        // x and z untouched; after the second it is gone.
        Xunit.Assert.Equal((1f, -4f, 3f), (obj.transform.position.x, obj.transform.position.y, obj.transform.position.z));
        UnityEngine.Engine.Run(1);
        Xunit.Assert.True(obj == null);
    }

    [Xunit.Fact]
    public void StrokedLabelDrawsEightShadowsThenTheFront() {
        var lines = Drawn(() => Global.GUILabelStroke(new UnityEngine.Rect(10, 20, 100, 30), "Wave 3", new UnityEngine.GUIStyle(), new UnityEngine.GUIStyle()));
        var shadows = new System.Collections.Generic.HashSet<string>();
        foreach (int dx in new int[] { -1, 0, 1 }) {
            foreach (int dy in new int[] { -1, 0, 1 }) {
                if (dx != 0 || dy != 0) shadows.Add("GUI.Label " + new UnityEngine.Rect(10 + dx, 20 + dy, 100, 30) + " Wave 3");
            }
        }
        Xunit.Assert.Equal(9, lines.Length);
        // The eight one-pixel offsets may come in any order, so they are compared as a set, and
        // the front label must come last at the original rect.
        Xunit.Assert.Equal(shadows, new System.Collections.Generic.HashSet<string>(lines[..8]));
        Xunit.Assert.Equal("GUI.Label " + new UnityEngine.Rect(10, 20, 100, 30) + " Wave 3", lines[8]);
    }

    [Xunit.Fact]
    public void BlackSquareCoversTheScreenWithTwentyPixelsToSpare() {
        // The box starts at -20, -20 and is 1064 by 808, reaching 20 pixels past each edge of a
        // 1024 by 768 area.
        Xunit.Assert.Equal(new string[] { "GUI.Box " + new UnityEngine.Rect(-20, -20, 1064, 808) + " " }, Drawn(Global.setBlackSquareOnScreen));
    }

    [Xunit.Fact]
    public void AnimatedTextureStepsWrapsAndShiftsTheSheet() {
        var r = new UnityEngine.Rect(0, 0, 32, 32);
        var sheet = new UnityEngine.Texture2D(128, 64);
        var helper = new UnityEngine.Vector2(0, 0.04f);
        // Starting at frame 0 with y at 0.04, the first call stays on frame 0 and the second moves
        // to frame 1 with y at 0.04 again.
        Drawn(() => helper = Global.GUIAniTexture(r, sheet, 4, 4, 0.04f, helper, false));
        Xunit.Assert.Equal(0f, helper.x);
        Drawn(() => helper = Global.GUIAniTexture(r, sheet, 4, 4, 0.04f, helper, false));
        Xunit.Assert.Equal((1f, 0.04f), (helper.x, helper.y));
        // From frame 3 the next step wraps to 0 when the last argument is false, but reaches 4
        // when it is true.
        Drawn(() => helper = Global.GUIAniTexture(r, sheet, 4, 4, 0.04f, new UnityEngine.Vector2(3, 0.02f), false));
        Xunit.Assert.Equal(0f, helper.x);
        Drawn(() => helper = Global.GUIAniTexture(r, sheet, 4, 4, 0.04f, new UnityEngine.Vector2(3, 0.02f), true));
        Xunit.Assert.Equal(4f, helper.x);
        // Frame 5 draws the whole 128 by 64 sheet shifted one 32-pixel cell left and up, so with
        // four columns the cell at column 1, row 1 lands under r.
        var lines = Drawn(() => Global.GUIAniTexture(r, sheet, 8, 4, 1, new UnityEngine.Vector2(5, 1), false));
        Xunit.Assert.Equal("GUI.DrawTexture " + new UnityEngine.Rect(-32, -32, 128, 64) + " ", lines[1]);
    }

    [Xunit.Fact]
    public void StylesTakeTheBundleTextureAndAreCached() {
        Global._commonStyles_store = new System.Collections.Hashtable();
        Global.gass = new UnityEngine.AssetBundle();
        var icon = new UnityEngine.Texture2D(32, 32);
        Global.gass.Add("icon_tower", icon);
        UnityEngine.GUIStyle style = Global.getCommonIconStyle("icon_tower", 32);
        Xunit.Assert.Equal((32f, 32f, false), (style.fixedWidth, style.fixedHeight, style.stretchWidth));
        Xunit.Assert.Same(icon, style.normal.background);
        // The same name and size return the cached style, while a new size builds a separate one.
        Xunit.Assert.Same(style, Global.getCommonIconStyle("icon_tower", 32));
        Xunit.Assert.Equal(64f, Global.getCommonIconStyle("icon_tower", 64).fixedWidth);
        // An image style takes both sizes even though the bundle has no entry for this name.
        UnityEngine.GUIStyle image = Global.getCommonImgStyle("img_map", 100, 50);
        Xunit.Assert.Equal((100f, 50f), (image.fixedWidth, image.fixedHeight));
    }
}
