// Stand-in for the Sunny.UI helpers (SunnyUI, not served): BaseConfig<T>, UIColor, and the
// library's own texts UILocalize and ToolTipText.
using System;
using System.Drawing;
using System.IO;
using Newtonsoft.Json;

namespace Sunny.UI;

// T read once from <program folder>\<T's name>.json when that file exists, else T's defaults.
public class BaseConfig<T> where T : new()
{
    private static readonly Lazy<T> current = new Lazy<T>(() =>
    {
        var path = AppDomain.CurrentDomain.BaseDirectory + typeof(T).Name + ".json";
        return File.Exists(path) ? JsonConvert.DeserializeObject<T>(File.ReadAllText(path)) : new T();
    });

    public static T Current => current.Value;
}

public static class UIColor
{
    public static readonly Color Primary = Color.FromArgb(80, 160, 255);
    public static readonly Color Success = Color.FromArgb(110, 190, 40);
    public static readonly Color Red = Color.FromArgb(230, 80, 80);
}

public static class UILocalize
{
    public static string ProcessOptions = "Process options";
}

public class ToolTipText
{
    public static ToolTipText Instance { get; } = new ToolTipText();
    public string Information { get; set; } = "Information";
}
