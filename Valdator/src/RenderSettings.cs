/// <summary>
/// Holds five settings in private fields with defaults; each setter writes one field that a getter
/// reads back: PrimaryText to GetFileName, SecondaryText to GetFilePath, set_TimeoutTicks to
/// GetFileSize, set_MaxItems to GetFileVersion, set_IsEnabled to IsReadOnly. No value is checked.
/// </summary>
public sealed class RenderSettings : IFileInfo
{
    private string _spellingPath = "";
    private string _filetype = ".ixdevik";
    private long _maximumSize = 16000000;
    private int _tijdsduurVoorEenAanraking = 40000;
    private bool _isSpeloptie = true;

    public string GetFileName() => _spellingPath;

    public string PrimaryText { set => _spellingPath = value; }

    public string GetFilePath() => _filetype;

    public string SecondaryText { set => _filetype = value; }

    public long GetFileSize() => _maximumSize;

    public void set_TimeoutTicks(long value) => _maximumSize = value;

    public int GetFileVersion() => _tijdsduurVoorEenAanraking;

    public void set_MaxItems(int value) => _tijdsduurVoorEenAanraking = value;

    public bool IsReadOnly() => _isSpeloptie;

    public void set_IsEnabled(bool value) => _isSpeloptie = value;
}
