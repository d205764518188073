/*
 * Models the Zonnepaneel node, which has a count that is never below 1 and a symbol choice. The
 * symbol choice sets both the node's size and its text offsets. Changing Symbool records the
 * change through UndoEngine and then resizes the node through SetSize. GetTextOffset switches on
 * the same field, so size and label placement follow the chosen symbol. IsSameThing compares only
 * the symbol.
 */
namespace Valdator.Ixdevik.Model;

[global::System.Serializable]
[global::ProtoBuf.ProtoContract]
public class Zonnepaneel
    : Node
    , IAantal
{
    private int m_aantal = 1;
    private ZonnepaneelSymbool m_symbool;

    public Zonnepaneel()
    {
        Width = 18;
        Height = 18;
    }

    [LocalizedCategory("Text.Model.Zonnepaneel")]
    [TranslatedDisplayName("Text.Model.Aantal")]
    [global::System.ComponentModel.DefaultValue(1)]
    [global::System.Xml.Serialization.XmlAttribute]
    [global::System.ComponentModel.TypeConverter(typeof(Converters.EmptyIs1IntConverter))]
    [global::ProtoBuf.ProtoMember(56001)]
    public int Aantal
    {
        get => m_aantal;
        set
        {
            // Values below 1 are ignored, so the count stays at least 1 and no change is recorded.
            if (value < 1)
            {
                return;
            }

            SetPropertyAndRecord(this, ref m_aantal, value, (t, p) => t.Aantal = p, @"Aantal");
        }
    }

    [LocalizedCategory("Text.Model.Zonnepaneel")]
    [TranslatedDisplayName("Text.Model.Symbool")]
    [global::System.ComponentModel.DefaultValue(ZonnepaneelSymbool.Ixdevik)]
    [global::System.Xml.Serialization.XmlAttribute]
    [global::ProtoBuf.ProtoMember(56002)]
    public ZonnepaneelSymbool Symbool
    {
        get => m_symbool;
        set
        {
            // SetSize runs only after a real change and before PropertyChanged, so listeners
            // already see the new Width and Height.
            if (UndoEngine.TrySetValue(this, ref m_symbool, value, (x, v) => x.Symbool = v))
            {
                SetSize();
                OnPropertyChanged("Symbool");
            }
        }
    }

    private void SetSize()
    {
        // Ixdevik gives 18 by 18; Gestandaardiseerd and any other value give 12 by 12. The
        // constructor's 18 by 18 is set directly and does not go through this method.
        switch (m_symbool)
        {
            case ZonnepaneelSymbool.Ixdevik:
                Width = 18.0f;
                Height = 18.0f;
                break;

            case ZonnepaneelSymbool.Gestandaardiseerd:
            default:
                Width = 12.0f;
                Height = 12.0f;
                break;
        }
    }

    public override bool IsSameThing(Node other)
    {
        if (other is not Zonnepaneel zonnepaneel)
        {
            return false;
        }

        // The count is not compared, so panels with different Aantal but the same symbol match.
        return m_symbool == zonnepaneel.m_symbool;
    }

    public override Offset GetTextOffset(float? rotation)
    {
        float top1;
        // The defaults (9.5 top, bottom and left, 2.5 right) apply to Ixdevik and to any symbol
        // not named in the switch. Gestandaardiseerd uses 6.5 for top and bottom and 3.5 for left
        // and right. Rotation is not used.
        float bottom1 = top1 = 9.5f;
        float left = 9.5f;
        float right = 2.5f;
        switch (m_symbool)
        {
            case ZonnepaneelSymbool.Ixdevik:
                break;

            case ZonnepaneelSymbool.Gestandaardiseerd:
                top1 = bottom1 = 6.5f;
                right = left = 3.5f;
                break;
        }

        return new Offset(top1, left, bottom1, right);
    }
}
