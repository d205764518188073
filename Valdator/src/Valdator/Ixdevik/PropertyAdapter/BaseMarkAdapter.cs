/*
 * Exposes the colour of a BaseMark to property editing. For a mark that is not the main one, the
 * adapter binds to its Buddy, so edits and change notifications always go to the main mark.
 * PropertyChanged subscriptions are passed straight through to that mark's own event.
 */
using System;
using System.ComponentModel;

using Valdator.Ixdevik.Model;

using Color = Valdator.Drawing.Color;

namespace Valdator.Ixdevik.PropertyAdapter;

public class BaseMarkAdapter
    : INotifyPropertyChanged
{
    private readonly BaseMark m_mark;

    public BaseMarkAdapter(BaseMark mark)
    {
        if (mark == null)
        {
            throw new ArgumentNullException(nameof(mark));
        }

        // A main mark is used directly; otherwise the Buddy is used, so both marks of a pair show
        // the same colour.
        if (mark.IsMain)
        {
            m_mark = mark;
            return;
        }

        if (mark.Buddy == null)
        {
            // A non-main mark without a Buddy is rejected with an ArgumentNullException whose
            // parameter name is "Buddy".
            throw new ArgumentNullException(nameof(mark.Buddy));
        }

        m_mark = mark.Buddy;
    }

    [LocalizedCategory("Text.Model.Aantekening")]
    [TranslatedDisplayName("Text.Model.Kleur")]
    public Color Kleur
    {
        get => m_mark.Kleur;
        set => m_mark.Kleur = value;
    }

    public event PropertyChangedEventHandler PropertyChanged
    {
        // Handlers are attached to the bound mark's event, so they fire for any of its property
        // changes, not only Kleur.
        add => m_mark.PropertyChanged += value;
        remove => m_mark.PropertyChanged -= value;
    }
}
