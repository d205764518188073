/*
 * Abstract base for floor-plan elements, with TwoPointGrondplanElement included in protobuf under
 * tag 1000. Each instance gets a fresh Guid, which BinaryFormatter and XML skip. The hooks for
 * after loading and for disposal do nothing by default, and subclasses must supply a bounding-box
 * render margin.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Valdator.Ixdevik.Model;

[Serializable]
[ProtoContract]
[ProtoInclude(1000, typeof(TwoPointGrondplanElement))]
public abstract class GrondplanElement : Designable, IDisposable
{
    #region members

    [NonSerialized]
    System.Guid m_id = System.Guid.NewGuid();

    #endregion

    protected GrondplanElement()
    {
    }

    public virtual void AfterDeserialized()
    {
    }

    public virtual void Dispose()
    {
    }


    [Browsable(false)]
    public virtual IEnumerable<int> RenderLayers
    {
        get
        {
            // By default an element draws only on layer 0; overrides may yield more layers.
            yield return 0;
        }
    }

    [Browsable(false)]
    [XmlIgnore()]
    public virtual System.Guid Id
    {
        get
        {
            return m_id;
        }
        set
        {
            m_id = value;
        }
    }

    [Browsable(false)]
    public abstract float BoundingBoxRenderMargin { get; }
}
