[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test gets the example's scene afresh, after its first frame. What the stand-ins print is
/// read back as lines.
/// </summary>
public abstract class SceneTest
{
    private readonly StringWriter output = new StringWriter();
    protected readonly Scene scene;
    protected readonly string[] startup;

    protected SceneTest()
    {
        PlayerLoop.Reset();
        Console.SetOut(output);
        scene = new Scene();
        PlayerLoop.Step();
        startup = Printed();
    }

    protected static bool[] Flags => SingletonMonoBehaviour<FlagManager>.Instance.flags;

    protected GameObject Get(string key) => scene.objects[key];

    /// <summary>
    /// The lines printed since the last call.
    /// </summary>
    protected string[] Printed()
    {
        string[] lines = output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        output.GetStringBuilder().Clear();
        return lines;
    }

    protected void Tap(string script, string method, int times = 1)
    {
        for (int i = 0; i < times; i++)
        {
            Assert.True(scene.Press(script, method));
        }
    }
}
