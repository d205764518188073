/*
 * Base renderer that is bound to one grondplan element at a time. Init binds the element after
 * checking it, and Dispose clears it and then invokes OnDispose, which lets the same instance be
 * bound again. Render does nothing here; subclasses can override it.
 */
using System;

using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.Renderers;

public class GrondplanElementRenderer<TypeOfGrondplanElement>
    : IGrondplanElementRenderer,
        IDisposable
    where TypeOfGrondplanElement : Valdator.Ixdevik.Model.GrondplanElement
{
    private Valdator.Action<GrondplanElementRenderer<TypeOfGrondplanElement>>? onDispose;

    private TypeOfGrondplanElement? element;

    public GrondplanElementRenderer ( )
    {
    }

    public Valdator.Action<GrondplanElementRenderer<TypeOfGrondplanElement>>? OnDispose
    {
        get => onDispose;
        set => onDispose = value;
    }

    public virtual void Render (
        int layer,
        Valdator.Drawing.IGraphics g,
        Valdator.Drawing.Color color,
        bool isTheOnlySelected,
        bool printer,
        RendererOptions options,
        IDrawingResources drawingResources
        )
    {
    }

    /// <summary>
    /// Throws if an element is already bound, if the argument is null, or if the argument is not of
    /// the generic type. Subclasses of the generic type are accepted here.
    /// </summary>
    public void Init ( GrondplanElement grondplanElement )
    {
        if ( Element != null )
        {
            throw new Exception( ResourceStringLoader.GetString( 12632410 ) );
        }
        else if ( grondplanElement == null )
        {
            throw new ArgumentNullException( ResourceStringLoader.GetString( 12632273 ) );
        }
        else if ( grondplanElement is TypeOfGrondplanElement typeOfGrondplanElement )
        {
            SetElement( typeOfGrondplanElement );
        }
        else
        {
            throw new ArgumentOutOfRangeException( ResourceStringLoader.GetString( 12632228 ),
                $"{ResourceStringLoader.GetString( 12632235 )}{typeof( TypeOfGrondplanElement ).FullName}{ResourceStringLoader.GetString( 12632194 )}{grondplanElement.GetType( )}" );
        }
    }

    public void Reset ( )
    {
        SetElement( default );
    }

    /// <summary>
    /// The element is cleared before the callback runs, so the callback sees a renderer that can
    /// already be reused.
    /// </summary>
    public void Dispose ( )
    {
        Reset( );

        if ( OnDispose != null )
        {
            OnDispose( this );
        }
    }

    public Type ElementType => typeof( TypeOfGrondplanElement );

    public TypeOfGrondplanElement? Element => element;

    private void SetElement ( TypeOfGrondplanElement? value )
    {
        element = value;
    }
}
