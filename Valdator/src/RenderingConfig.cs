/*
 * Gathers independent helpers that share no state. They are a mutable settings object whose
 * setters guard some sizes, a JSON string-list holder, and a wrapper holding either a value or a
 * ProblemDetails. There is also a clock that merges several clocks under a time limit, a parser
 * for pipe-separated groups, and a file lookup over fixed folders and then the search path.
 */
using Valdator.Drawing;
using Valdator.Math;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Versioning;
using System.Text.Json.Serialization;

public sealed class RenderOptions
{
    /// <summary>
    /// Default line width of 1/35, about 0.0286, which SetLineWidth falls back to on non-positive
    /// input.
    /// </summary>
    private static readonly float Standard_randbreedte = 1f / 35f;

    private Color? _MenuAchtergrond;

    private Color? _MenuAchtergrondHover;

    private Color? _MenuAchtergrondOnderliggend;

    private Color? _MenuAchtergrondOnderliggendHover;

    private Color? _MenuVoorgrond;

    private Color? _MenuVoorgrondOnderliggend;

    private bool _HoverV2;

    private float _RandBreedte = Standard_randbreedte;

    private float _RandHoogte = 1;

    private bool _SchaduwRenderen = true;

    private float _SchaalFactor = 35f;

    private float _SchaduwSchaalFactor = 1.6f;

    private Color _LichtAchtergrond = IRenderPalette.FillTranslucent;

    private Color _LichtVoorgrond = IRenderPalette.FillBase;

    private float _VerticalePuntspecingSchaduw = 10F;

    private Guid _OngeladenGebiedenAchtergrondstijl = Guid.Empty;

    /// <summary>
    /// The nullable color getters return null until a value is set, and this class applies no
    /// fallback.
    /// </summary>
    public Color? GetHighlightColor()
    {
        return this._MenuVoorgrondOnderliggend;
    }

    public void SetHighlightColor(Color? value)
    {
        this._MenuVoorgrondOnderliggend = value;
    }

    public Color? GetFillColor()
    {
        return this._MenuAchtergrond;
    }

    public void SetFillColor(Color? value)
    {
        this._MenuAchtergrond = value;
    }

    public Color? GetStrokeColor()
    {
        return this._MenuAchtergrondHover;
    }

    public void SetStrokeColor(Color? value)
    {
        this._MenuAchtergrondHover = value;
    }

    public Color? GetShadowColor()
    {
        return this._MenuVoorgrond;
    }

    public void SetShadowColor(Color? value)
    {
        this._MenuVoorgrond = value;
    }

    public Color? GetLabelColor()
    {
        return this._MenuAchtergrondOnderliggend;
    }

    public void SetLabelColor(Color? value)
    {
        this._MenuAchtergrondOnderliggend = value;
    }

    public Color? GetBorderColor()
    {
        return this._MenuAchtergrondOnderliggendHover;
    }

    public void SetBorderColor(Color? value)
    {
        this._MenuAchtergrondOnderliggendHover = value;
    }

    /// <summary>
    /// The primary and secondary colors are non-nullable and start from IRenderPalette's
    /// FillTranslucent and FillBase.
    /// </summary>
    public Color GetPrimaryColor()
    {
        return this._LichtAchtergrond;
    }

    public void SetPrimaryColor(Color value)
    {
        this._LichtAchtergrond = value;
    }

    public Color GetSecondaryColor()
    {
        return this._LichtVoorgrond;
    }

    public void SetSecondaryColor(Color value)
    {
        this._LichtVoorgrond = value;
    }

    public bool GetVisible()
    {
        return this._SchaduwRenderen;
    }

    public void SetVisible(bool value)
    {
        this._SchaduwRenderen = value;
    }

    public float GetLineWidth()
    {
        return this._RandBreedte;
    }

    /// <summary>
    /// Zero or negative widths reset to the 1/35 default instead of being stored, so the width
    /// stays positive; for example, -2 yields about 0.0286.
    /// </summary>
    public void SetLineWidth(float value)
    {
        if (value <= 0)
        {
            this._RandBreedte = Standard_randbreedte;
            return;
        }

        this._RandBreedte = value;
    }

    public float GetScale()
    {
        return this._RandHoogte;
    }

    public void SetScale(float value)
    {
        // Non-positive values reset to 1, so GetScale stays positive.
        if (value <= 0)
        {
            this._RandHoogte = 1;
            return;
        }

        this._RandHoogte = value;
    }

    public float GetSize()
    {
        return this._SchaalFactor;
    }

    public void SetSize(float value)
    {
        // Unlike the two setters above, a non-positive size is ignored and the previous value
        // stays, which is 35 unless it was changed.
        if (value <= 0) { return; }
        this._SchaalFactor = value;
    }

    public float GetSpacing()
    {
        return this._SchaduwSchaalFactor;
    }

    /// <summary>
    /// Spacing and opacity have no range check and accept any float, including zero or negative
    /// values.
    /// </summary>
    public void SetSpacing(float value)
    {
        this._SchaduwSchaalFactor = value;
    }

    public float GetOpacity()
    {
        return this._VerticalePuntspecingSchaduw;
    }

    public void SetOpacity(float value)
    {
        this._VerticalePuntspecingSchaduw = value;
    }

    public bool GetSelected()
    {
        return this._HoverV2;
    }

    public void SetSelected(bool value)
    {
        this._HoverV2 = value;
    }

    public Guid GetIdentifier()
    {
        return this._OngeladenGebiedenAchtergrondstijl;
    }

    public void SetIdentifier(Guid value)
    {
        this._OngeladenGebiedenAchtergrondstijl = value;
    }
}

public sealed class DataPayload
{
    private ICollection<string> _WaardeWaardenLijst;

    public DataPayload()
    {
    }

    /// <summary>
    /// Data maps to the JSON property "data" and stays null until it is set or deserialized.
    /// </summary>
    [JsonPropertyName("data")]
    public ICollection<string> Data
    {
        get { return _WaardeWaardenLijst; }
        set { _WaardeWaardenLijst = value; }
    }
}

/// <summary>
/// Holds either a value or a ProblemDetails, together with an integer code. Each constructor
/// rejects null and sets just one side. All setters are private, so a handle does not change after
/// construction.
/// </summary>
public sealed class ResourceHandle<T> where T : class
{
    private T _Value;

    private ProblemDetails _Table;

    private int _TryCount;

    public ResourceHandle(T value, int tryCount)
    {
        if (value == null)
        {
            throw new ArgumentNullException(nameof(value));
        }

        this.SetValue(value);
        this.SetTryCount(tryCount);
    }

    public ResourceHandle(ProblemDetails entitySet, int tryCount)
    {
        this.SetTable(entitySet ?? throw new ArgumentNullException(nameof(entitySet)));
        this.SetTryCount(tryCount);
    }

    public T GetTarget()
    {
        return this._Value;
    }

    private void SetValue(T value)
    {
        this._Value = value;
    }

    public ProblemDetails GetSource()
    {
        return this._Table;
    }

    private void SetTable(ProblemDetails value)
    {
        this._Table = value;
    }

    public int GetKind()
    {
        return this._TryCount;
    }

    private void SetTryCount(int value)
    {
        this._TryCount = value;
    }

    public bool HasTarget()
    {
        return this.GetTarget() != null;
    }

    /// <summary>
    /// This is true only when no value is held and the code is -1 or -2; a handle holding a value
    /// is never unresolved, whatever its code.
    /// </summary>
    public bool IsUnresolved()
    {
        return !this.HasTarget() && ((this.GetKind() == -1) || (this.GetKind() == -2));
    }
}

/// <summary>
/// Reads several clocks at once, each on its own long-running task, and reports the latest time
/// that came back within the delay.
/// </summary>
public sealed class TimestampAggregator : IClock
{
    private readonly IEnumerable<IClock> _Fichales;
    private readonly TimeSpan _Delay;

    public TimestampAggregator(IEnumerable<IClock> fichales, TimeSpan delay)
    {
        _Fichales = fichales ?? throw new ArgumentNullException(nameof(fichales));
        _Delay = delay;
    }

    /// <summary>
    /// Each call enumerates the clocks again and starts a fresh task for every clock.
    /// </summary>
    public DateTime GetNow()
    {
        var taken = _Fichales
            .Select(q => System.Threading.Tasks.Task.Factory.StartNew(() =>
                q.GetNow(),
                System.Threading.CancellationToken.None,
                System.Threading.Tasks.TaskCreationOptions.LongRunning,
                System.Threading.Tasks.TaskScheduler.Default))
            .ToList();

        var whenAll = System.Threading.Tasks.Task.WhenAll(taken);
        var delay = System.Threading.Tasks.Task.Delay(_Delay);

        // Blocks until every clock has answered or the delay has elapsed, whichever comes first.
        // Slower tasks keep running, but they are not waited for.
        System.Threading.Tasks.Task.WhenAny(whenAll, delay).GetAwaiter().GetResult();

        // Only readings that finished without an exception are kept, so a throwing clock simply
        // drops out.
        var completed = taken
            .Where(q => q.IsCompleted && !q.IsFaulted)
            .ToList();

        // If no clock answered in time, the current UTC time of this machine is returned.
        if (completed.Count == 0)
        {
            return DateTime.UtcNow;
        }

        // The latest reading wins: readings of 10:00 and 10:02 give 10:02.
        return completed.Max(q => q.Result);
    }
}

public sealed class GroupEntry
{
    private readonly string _Vorm;
    private readonly IEnumerable<string> _Grootte;

    private GroupEntry(string vorm, IEnumerable<string> grootte)
    {
        _Vorm = vorm;
        _Grootte = grootte;
    }

    public static IEnumerable<GroupEntry> ParseGroups(string waardeWaardeBinnentExtensieZonderExtensies)
    {
        // Because this is an iterator method, this exception is thrown on first enumeration, not
        // at the call itself.
        if (waardeWaardeBinnentExtensieZonderExtensies == null)
        {
            throw new ArgumentNullException(nameof(waardeWaardeBinnentExtensieZonderExtensies));
        }

        string[] vorm = waardeWaardeBinnentExtensieZonderExtensies.Split('|');
        // Parts are paired by index divided by 2, so a|b|c|d yields the groups (a,b) and (c,d),
        // while a|b|c leaves c alone in a third group.
        IEnumerable<IGrouping<int, Pair<string, int>>> grootte = vorm.Select((vorme, vormenIndex) => new Pair<string, int>(vorme, vormenIndex)).GroupBy(vormenIndexing => vormenIndexing.GetSecond() / 2);
        List<List<string>> grootten = grootte.Select(groep => groep.Select(vormenIndexinG => vormenIndexinG.GetFirst()).ToList()).ToList();

        foreach (List<string> muur in grootten)
        {
            // A one-item group from an odd trailing part has no values and is skipped.
            if (muur.Count < 2)
            {
                continue;
            }

            string strType = muur[0];
            // The second item is split on ';', and each entry keeps its text from the last dot
            // onward, dot included. For example, x.y.png;raw gives .png and raw, since an entry
            // without a dot is kept whole.
            List<string> strVersie = muur[1].Split(';').Select(entryStr => { int index = entryStr.LastIndexOf('.'); if (index < 0) { return entryStr; } else { return entryStr.Substring(index); } }).ToList();

            yield return new GroupEntry(strType, strVersie);
        }
    }

    public string GetName()
    {
        return _Vorm;
    }

    public IEnumerable<string> GetValues()
    {
        return _Grootte;
    }
}

[SupportedOSPlatform("linux")]
internal sealed class LinuxFileResolver : IPathResolver
{
    /// <summary>
    /// Candidate folders in search order; the sequence is rebuilt each time it is enumerated.
    /// </summary>
    private static IEnumerable<string> Estimate()
    {
        yield return Path.Combine(System.AppContext.BaseDirectory, "FileSystem", "Commandline", "Ext");
        yield return $"{Environment.CurrentDirectory}\\Commandline\\Ext";
        yield return $"FileSystem\\Commandline\\Ext";
        yield return $"IO\\Commandline\\Ext";
    }

    public string ResolvePath(string filename)
    {
        // The fixed folders are tried first, and the search path is consulted only if none of them
        // holds the file.
        string text = ExecutableLocator.FindInPaths(filename, Estimate()) ?? ExecutableLocator.FindOnPath(filename, null);

        if (text != null)
        {
            return text;
        }
        // The message lists the candidate folders joined by spaces, and the exception carries the
        // requested file name.
        throw new FileNotFoundException($"Rendering detection incompleted - The value of '{filename}' isn't interpretable by FileSystemFichaleSchematically.\nWichtig fallback: '{string.Join(" ", Estimate())}'.", filename);
    }
}
