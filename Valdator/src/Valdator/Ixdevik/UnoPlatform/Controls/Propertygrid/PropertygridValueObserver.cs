using System.ComponentModel;
using Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid.Models;

namespace Valdator.Ixdevik.UnoPlatform.Controls.Propertygrid;

/// <summary>
/// Forwards <see cref="INotifyPropertyChanged.PropertyChanged"/> on a property grid's
/// observed selection target to that target's refresh-capable rows so a live model
/// change re-projects into the two-way grid. Rows whose name matches the changed
/// property are refreshed; an empty property name refreshes every row.
/// <para>One observer per grid selection; <see cref="Attach"/> rebinds,
/// <see cref="Detach"/> unbinds.</para>
/// </summary>
internal sealed class PropertygridValueObserver
{
    private INotifyPropertyChanged? m_observed;
    private IReadOnlyList<PropertygridPropertyBase> m_rows = Array.Empty<PropertygridPropertyBase>();

    /// <summary>
    /// Binds the observer to the selection. A non-observable target is only synced
    /// at selection time.
    /// </summary>
    public void Attach(object? target, IReadOnlyList<PropertygridPropertyBase> rows)
    {
        // Detach runs first so a re-attach never leaves the previous target's handler subscribed,
        // which would keep refreshing rows of an old selection.
        Detach();
        // A null row list becomes empty, so a change notice with no rows is a no-op rather than a
        // null dereference.
        m_rows = rows ?? Array.Empty<PropertygridPropertyBase>();
        // A target without change notification gets no subscription; its rows are still stored but
        // never refreshed from here.
        if (target is INotifyPropertyChanged observed)
        {
            m_observed = observed;
            m_observed.PropertyChanged += Observed_PropertyChanged;
        }
    }

    public void Detach()
    {
        if (m_observed != null)
        {
            m_observed.PropertyChanged -= Observed_PropertyChanged;
            m_observed = null;
        }
        // Rows are cleared even when nothing was observed, so a later notice cannot reach stale
        // rows.
        m_rows = Array.Empty<PropertygridPropertyBase>();
    }

    private void Observed_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        // Both null and empty names count as the refresh-all signal.
        if (string.IsNullOrEmpty(e.PropertyName))
        {
            // Platform "any property" signal: refresh every refresh-capable row.
            foreach (PropertygridPropertyBase property in m_rows)
            {
                property.RefreshFromModel();
            }
            return;
        }
        foreach (PropertygridPropertyBase property in m_rows)
        {
            // Ordinal comparison: a row refreshes only when its name matches the property name
            // exactly, including case. Duplicate names all refresh.
            if (string.Equals(property.Name, e.PropertyName, StringComparison.Ordinal))
            {
                property.RefreshFromModel();
            }
        }
    }
}
