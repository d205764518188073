/// <summary>
/// Simple holder that pairs a LicenseInfo target with a string label through get and set methods,
/// without any checks.
/// </summary>
internal sealed class NodeDescriptor
{
    private LicenseInfo _target;
    private string _label;

    public LicenseInfo GetTarget()
    {
        return _target;
    }

    public void SetTarget(LicenseInfo target)
    {
        _target = target;
    }

    public string GetLabel()
    {
        return _label;
    }

    public void SetLabel(string label)
    {
        _label = label;
    }
}
