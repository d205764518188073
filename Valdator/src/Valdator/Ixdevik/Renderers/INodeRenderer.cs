/*
 * Disposable renderer that draws a node on a Graphics in a colour and NodeRenderContext, for
 * screen or printer, with optional rotation and GrondplanNodeAdresPlaatsing.
 */
using Valdator.Ixdevik.Model;
using System;
using System.Drawing;

namespace Valdator.Ixdevik.Renderers
{
    public interface INodeRenderer : IDisposable
    {
        void Render(Graphics g,
            Color color,
            NodeRenderContext renderContext,
            bool printer,
            float? rotation,
            GrondplanNodeAdresPlaatsing? adresPlaatsing,
            RendererOptions options);
    }
}
