/*
 * Plain get and set pairs for two flags, an installer and a placement matrix, with no checks;
 * snapToGrid1 backs the primary flag and snapToGrid2 the secondary flag.
 */
using Valdator.Ixdevik.Model;

public sealed class InstallerSettings
{
    private bool snapToGrid1;
    /// <summary>
    /// Both flags start false, this one explicitly and the other by default.
    /// </summary>
    private bool snapToGrid2 = false;
    private Installateur? installateur;
    private IMatrix? placement;

    public bool GetIsPrimary()
    {
        return snapToGrid1;
    }

    public void SetIsPrimary(bool value)
    {
        snapToGrid1 = value;
    }

    public bool GetIsSecondary()
    {
        return snapToGrid2;
    }

    public void SetIsSecondary(bool value)
    {
        snapToGrid2 = value;
    }

    public Installateur? GetInstaller()
    {
        return installateur;
    }

    public void SetInstaller(Installateur? value)
    {
        installateur = value;
    }

    public IMatrix? GetPlacement()
    {
        return placement;
    }

    public void SetPlacement(IMatrix? value)
    {
        placement = value;
    }
}
