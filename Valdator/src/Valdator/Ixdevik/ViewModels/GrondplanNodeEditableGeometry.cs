/*
 * Adapts a floor-plan node to IBoxGeometry: center, size and rotation are read live from the
 * GrondplanNode on each access, and FontSize comes from the model Node.
 */
using System;
using Valdator.Math;
using Valdator.Ixdevik.Model;

namespace Valdator.Ixdevik.ViewModels;

public class GrondplanNodeEditableGeometry : IBoxGeometry
{
    private readonly GrondplanNode m_grondplanNode;
    private readonly Node m_node;
    private readonly Func<float>  m_scaleNodeToWorld;

    public GrondplanNodeEditableGeometry(GrondplanNode grondplanNode, Node node, Func<float> scaleNodeToWorld)
    {
        m_grondplanNode = grondplanNode ?? throw new ArgumentNullException(nameof(grondplanNode));
        m_node = node ?? throw new ArgumentNullException(nameof(node));
        m_scaleNodeToWorld = scaleNodeToWorld ?? throw new ArgumentNullException(nameof(scaleNodeToWorld));
    }


    public Vector2D Center => m_grondplanNode.Position;

    public float Width => m_grondplanNode.Width;

    public float Height => m_grondplanNode.Height;

    public float Rotation => m_grondplanNode.Rotation;

    /// <summary>
    /// A Nota uses its TekstGrootte and any other node its Height, multiplied by the scale
    /// delegate, which is called on each read; TekstGrootte 2 with a scale of 0.5 gives 1.
    /// </summary>
    public float FontSize => (m_node is Nota nota ? nota.TekstGrootte : m_node.Height) * m_scaleNodeToWorld();
}
