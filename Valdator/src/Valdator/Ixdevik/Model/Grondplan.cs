/*
 * Holds a floor plan as a list of pages, with a width and a height in mm that default to 22000 by
 * 15000. After loading, AfterDeserialized flattens every page's elements into (page, element)
 * pairs. It then lets each owning page prepare its elements in parallel, reporting progress
 * counted over EmbeddedFile elements only. Width and height changes go through the undo engine and
 * notify only when TrySetValue reports a change. Any property change inside the page collection is
 * re-raised under the name m_pages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model;

[Serializable]
[ProtoContract]
public class Grondplan : INotifyPropertyChanged
{
    #region members

    ItemObservableCollection<GrondplanPage> m_pages;
    float m_width=22000;
    float m_height=15000;

    #endregion

    #region construction and destruction

    public Grondplan()
    {
        m_pages = new ItemObservableCollection<GrondplanPage>();
        // Pages has no setter, so this one subscription covers the object's whole lifetime.
        m_pages.PropertyChanged += new PropertyChangedEventHandler(m_pages_PropertyChanged);
    }
    #endregion

    #region public methods

    public void AfterDeserialized()
    {
        AfterDeserialized(null);
    }

    public void AfterDeserialized(ProgressReporter progress)
    {
        // Flattening first gives the parallel runner one list and allows the total to be counted
        // before work starts.
        var allElements = new List<(GrondplanPage page, GrondplanElement element)>();
        foreach (var page in m_pages)
        {
            foreach (var element in page.GrondplanElementen)
            {
                allElements.Add((page, element));
            }
        }

        int underlays = 0;
        foreach (var item in allElements)
        {
            if (item.element is EmbeddedFile) { underlays++; }
        }

        int prepared = 0;
        // Reports 0 of the total before any element is processed. With no EmbeddedFile elements,
        // the total is 0.
        progress?.Report(new ProgressSnapshot("Text.Model.Grondplan.VoorbereidenTekeningenVanDeUnderlays", 0, underlays));

        ParallelRunner.ForEachParallel(allElements, item =>
        {
            // Each element is prepared by the page that holds it, not by the plan.
            item.page.AfterDeserializedFor(item.element);
            if (progress != null && item.element is EmbeddedFile)
            {
                // Interlocked.Increment keeps the shared counter correct while elements run
                // concurrently, so each report carries a distinct count from 1 to the total.
                progress.Report(new ProgressSnapshot("Text.Model.Grondplan.VoorbereidenTekeningenVanDeUnderlays", System.Threading.Interlocked.Increment(ref prepared), underlays));
            }
        });
    }

    #endregion

    #region public properties

    [Browsable(false)]
    public ItemObservableCollection<GrondplanPage> Pages
    {
        get
        {
            return m_pages;
        }
    }

    [DisplayName("Breedte [mm]")]
    [Category("Grondplan")]
    public float Breedte
    {
        get
        {
            return this.m_width;
        }
        set
        {
            // TrySetValue assigns through the undo engine and returns whether the value changed.
            // Only a real change raises PropertyChanged.
            if (this.UndoEngine.TrySetValue(this, ref this.m_width, value, (x, n) => { x.Breedte = n; }))
            {
                OnPropertyChanged(nameof(Breedte));
            }
        }
    }

    [DisplayName("Hoogte [mm]")]
    [Category("Grondplan")]
    public float Hoogte
    {
        get
        {
            return this.m_height;
        }
        set
        {
            if (this.UndoEngine.TrySetValue(this, ref this.m_height, value, (x, n) => { x.Hoogte = n; }))
            {
                OnPropertyChanged(nameof(Hoogte));
            }
        }
    }

    #endregion

    #region not to serialize

    [JsonIgnore]
    [XmlIgnore]
    public IEnumerable<GrondplanNode> IterateGrondplanNodesOnAllPages
    {
        get
        {
            // Yields lazily, page by page and in collection order, without building a list.
            foreach (var page in m_pages)
            {
                foreach (var node in page.GrondplanNodes)
                {
                    yield return node;
                }
            }
        }
    }

    #endregion

    #region helpers

    [Browsable(false)]
    protected Valdator.UndoRedo.IUndoEngine2 UndoEngine
    {
        get
        {
            // Fetched from the provider on every access rather than stored.
            return UndoEngineProvider.GetUndoEngine();
        }
    }

    private void m_pages_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        OnPropertyChanged(nameof(m_pages));
    }

    #endregion

    #region INotifyPropertyChanged Members

    public event PropertyChangedEventHandler? PropertyChanged;

    private void OnPropertyChanged([CallerMemberName] string? propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    #endregion
}
