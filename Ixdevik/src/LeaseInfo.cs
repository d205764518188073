using Valdator.Ixdevik;

/// <summary>
/// Holds a lease together with its label. Both stay null until they are set.
/// </summary>
internal sealed class LeaseInfo {
    private Lease lease;
    private string label;

    public LeaseInfo() {
    }

    public Lease GetLease() {
        return lease;
    }

    public void SetLease(Lease value) {
        lease = value;
    }

    public string GetLabel() {
        return label;
    }

    public void SetLabel(string value) {
        label = value;
    }
}
