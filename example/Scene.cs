using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The game's scene, built as the inspector would: each script on an object of its own, its
/// GameObject fields set to new objects named after them (all locks share PanelRooms), its dials
/// given an Image and its sprites and clips named by index. Art is a blank placeholder.
/// </summary>
public class Scene
{
    public readonly Dictionary<string, MonoBehaviour> scripts = new Dictionary<string, MonoBehaviour>();
    public readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();

    public Scene()
    {
        objects["PanelRooms"] = new GameObject("PanelRooms");
        Add<FlagManager>("flags");
        Add<AudioManager>("audio").seClips = Enumerable.Range(0, 6).Select(n => new AudioClip { name = "SE" + n }).ToArray();
        Add<FadeManager>("fade").fadeImage = new GameObject("FadeCover").AddComponent<Image>();
        Add<MoveOpening>("opening");
        Add<MoveEnd>("end");
        Add<AdmobHeader>("header");
        Add<AdmobFooter>("footer");
        Add<AdmobOP>("op");
        Add<AdUnity>("video");
        Add<IconShowDel>("itembar");
        Add<ItemIcon>("icons");
        Add<MoveAboutItems>("items");
        Add<No14box1Answer>("box1");
        Add<No14box2Answer>("box2");
        Add<No14box3Answer>("box3");
        Add<No14box4Answer>("box4");
        Add<No33box4Answer>("colour");
    }

    /// <summary>
    /// Presses a button: calls the public method it names on the object's script, as its OnClick
    /// does. False when there is no such object or method.
    /// </summary>
    public bool Press(string name, string method)
    {
        var target = scripts.TryGetValue(name, out var script) ? script.GetType().GetMethod(method, Type.EmptyTypes) : null;
        target?.Invoke(script, null);
        return target != null;
    }

    /// <summary>
    /// The item bar's slots that are shown, 1 to 10.
    /// </summary>
    public IEnumerable<int> ItemsInBar()
    {
        return Enumerable.Range(1, 10).Where(n => objects["itembar.Item" + n].activeSelf);
    }

    /// <summary>
    /// Sets what the phone's connection reports.
    /// </summary>
    public static void GoOffline(bool offline = true)
    {
        Application.internetReachability = offline ? NetworkReachability.NotReachable : NetworkReachability.ReachableViaLocalAreaNetwork;
    }

    private T Add<T>(string name) where T : MonoBehaviour, new()
    {
        T script = new GameObject(name).AddComponent<T>();
        scripts[name] = script;
        foreach (var field in typeof(T).GetFields())
        {
            object value = field.GetValue(script);
            if (field.FieldType == typeof(GameObject))
            {
                string key = field.Name == "PanelRooms" ? field.Name : name + "." + field.Name;
                field.SetValue(script, objects.TryGetValue(key, out var shared) ? shared : objects[key] = new GameObject(field.Name));
            }
            else if (value is GameObject[] dials)
            {
                for (int i = 0; i < dials.Length; i++)
                {
                    (objects[name + ".dial" + (i + 1)] = dials[i] = new GameObject("dial" + (i + 1))).AddComponent<Image>();
                }
            }
            else if (value is Sprite[] sprites)
            {
                for (int i = 0; i < sprites.Length; i++)
                {
                    sprites[i] = new Sprite { name = i.ToString() };
                }
            }
        }
        return script;
    }
}
