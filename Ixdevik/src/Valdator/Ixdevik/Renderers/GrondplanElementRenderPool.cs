/*
 * Keeps a single renderer for one exact grondplan element type and lends it out.
 * RegisterRenderType creates that renderer once. GetRenderer binds it to the given element and
 * returns it. Because the renderer stays bound, it must be disposed, which clears its element,
 * before the pool can hand it out again.
 */
using System;
using System.Collections.Generic;

namespace Valdator.Ixdevik.Renderers;

public class GrondplanElementRenderPool<TypeOfGrondplanElement> : IGrondplanElementRenderPool
    where TypeOfGrondplanElement : Valdator.Ixdevik.Model.GrondplanElement
{
    private System.Func<GrondplanElementRenderer<TypeOfGrondplanElement>>? rendererFactory;
    private List<GrondplanElementRenderer<TypeOfGrondplanElement>> renderers = new List<GrondplanElementRenderer<TypeOfGrondplanElement>>( );

    public GrondplanElementRenderPool ( )
    {
    }

    public System.Type ElementType => typeof( TypeOfGrondplanElement );

    public void RegisterRenderType<RenderType> ( )
        where RenderType : GrondplanElementRenderer<TypeOfGrondplanElement>, new()
    {
        // Only the first registration counts; later calls are ignored, even with a different
        // renderer type.
        if ( renderers.Count > 0 )
        {
            return;
        }

        rendererFactory = ( ) => new RenderType( );

        var renderer = rendererFactory.Invoke( );
        renderer.OnDispose = OnRendererDisposed;
        renderers.Add( renderer );
    }


    public IGrondplanElementRenderer GetRenderer(
        Valdator.Ixdevik.Model.GrondplanElement grondplanElement
        )
    {
        if ( renderers.Count == 0 )
        {
            throw new Exception( ResourceStringLoader.GetString( 12633636 ) );
        }

        var renderer = renderers[ 0 ];

        // A renderer that still holds an element is still in use, so the request throws.
        if ( renderer.Element != null )
        {
            throw new Exception( $"{ResourceStringLoader.GetString( 12632514 )}{grondplanElement.GetType( )}{ResourceStringLoader.GetString( 12632483 )}" );
        }
        else if ( renderer.ElementType != grondplanElement.GetType( ) )
        {
            throw new ArgumentOutOfRangeException( ResourceStringLoader.GetString( 12632505 ),
                ResourceStringLoader.GetString( 12632460 ) +
                renderer.ElementType.FullName +
                ResourceStringLoader.GetString( 12632441 ) +
                grondplanElement.GetType( ).FullName );
        }

        renderer.Init( grondplanElement );

        return renderer;
    }

    private void OnRendererDisposed ( GrondplanElementRenderer<TypeOfGrondplanElement> renderer )
    {
    }
}
