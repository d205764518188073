/*
 * Static layout helpers for nodes. They place circuit names and circuit letters, draw the address
 * label with canvas rotations, and compute bounding boxes over node world areas. TransformPoint
 * and TransformConnectionPoint map node-local points into world coordinates.
 */
using System.Collections.Generic;
using Valdator.Drawing;
using Valdator.Math;
using Valdator.Ixdevik;
using Valdator.Ixdevik.Model;

public abstract class NodeLayout
{
  private static SourceImage _sourceImage;
  private static IDrawingContext _drawingContext;

  protected NodeLayout()
  {
  }

  /// <summary>
  /// Succeeds only for a node that starts a circuit and has a non-blank NaamKring. If no descendant
  /// also starts a circuit, the text goes to the right, past the descendants' bounds. For example,
  /// width 10 with no descendants gives X = 5 + 2 + 0.5 = 7.5, and a descendant box 20 wide at
  /// rotation 0 gives 27.5; when rotated, the box height is used instead. Otherwise the offset is
  /// the top-left corner (-W/2, 1.5 - H/2), and area stays null.
  /// </summary>
  public static bool TryGetLabelPlacement(Node n, out Vector2D textOffset, out Rectangle2D area)
  {
    textOffset = default;
    area = null;
    if (!string.IsNullOrEmpty(n.NaamKring) && !string.IsNullOrEmpty(n.NaamKring.Trim()) && n.IsStartOfNewKring)
    {
      var right = true;
      foreach (var iterateDownExclusive in n.IterateDownExclusive)
      {
        if (iterateDownExclusive.IsStartOfNewKring)
        {
          right = false;
          break;
        }
      }
      bool flag;
      if (right)
      {
        float xB = n.Width / 2f + 2f + 0.5f;
        Rectangle2D big2 = GetBounds(n.IterateDownExclusive);
        if ((object)big2 != null)
          xB = n.Rotation == 0.0 ? xB + big2.Width : xB + big2.Height;
        textOffset = new Vector2D(xB, 0.0f);
        flag = true;
      }
      else
      {
        textOffset = new Vector2D((float)-((double)n.Width / 2.0), (float)(1.5 - (double)n.Height / 2.0));
        flag = false;
      }
      if (flag)
        area = new Rectangle2D(textOffset.X, textOffset.Y - 12.5f, 25f, 25f);
      return true;
    }
    return false;
  }

  /// <summary>
  /// Succeeds for a node that starts a circuit. The circuit letter is bold Arial 3, handed out for
  /// the caller to dispose; its box depends on the letter placement, the rotation and whether the
  /// node is an AutomatischeSchakelaar.
  /// </summary>
  public static bool TryGetKringPlacement(Node n, out TextFont font, out Rectangle2D area, out bool vertical, IDrawingContext g, bool printer)
  {
    font = null;
    area = null;
    vertical = false;
    if (!n.IsStartOfNewKring)
      return false;
    font = ServiceHost.GetServiceLocator().GetRequiredService<IRenderPalette>().CreateCaption(g, "Arial", 3f, printer);
    var size = g.MeasureText(n.Kring, font);
    var asa = n as AutomatischeSchakelaar;
    if (n.KringLetterPlaatsing == HorizontaalVerticaal.Verticaal)
    {
      vertical = true;
      // For vertical letters, the box width comes from the text height and its height from the
      // text width plus 0.5.
      area = n.Rotation == 0
        ? new Rectangle2D(-n.Width / 2, -size.Width - 0.5f, size.Height, size.Width + 0.5f)
        : new Rectangle2D(-size.Height - 2.5f, n.Width / 2 - size.Width, size.Height, size.Width + 0.5f);
    }
    else if (n.Rotation == 0)
    {
      area = new Rectangle2D(-size.Width - 0.5f, asa != null && !string.IsNullOrEmpty(asa.NaamKring) ? -size.Height + 0.5f : -size.Height, size.Width, size.Height);
    }
    else
    {
      area = new Rectangle2D(asa != null ? -size.Width - 0.5f : -size.Width - 2, 0, size.Width, size.Height);
    }
    return true;
  }

  public static bool IsDomoticaNode(Node n) => n is IDomotica;

  public static void DrawAddressLabel(Node n, IDrawingContext canvas, Color txtColor, DrawMode teken, bool invert, float? iAngle, GrondplanNodeAdresPlaatsing? adres, RenderOptions prefs, IRenderPalette tools)
  {
    // Returns without drawing for toolbox floor-plan nodes, for the Verbergen placement, or when
    // there is no address text.
    if (teken == DrawMode.GrondplanToolboxNode || adres.GetValueOrDefault() == GrondplanNodeAdresPlaatsing.Verbergen || string.IsNullOrEmpty(n.AdresText))
      return;
    var state = canvas.SaveState();
    // The scaled, angle-driven layout is used only when both an angle and a placement are given.
    // Then num1 = 0.8 / (size × line width); for example, size 2 and line width 0.5 give 0.8,
    // which shrinks the 40 by 16 box to 32 by 12.8.
    bool flag = iAngle.HasValue && adres.HasValue;
    prefs = prefs ?? new RenderOptions();
    var num1 = !flag ? 1f : 0.8f / (prefs.GetSize() * prefs.GetLineWidth());
    var tpAdres = tools.ArcShape(canvas, invert, 2f * num1);
    var kwAdres = tools.SolidBrush(txtColor);
    TextAlignment alignment = TextAlignment.RightCenter;
    var num2 = 40f * num1;
    var num3 = 16f * num1;
    var textOffset = n.GetTextOffset(iAngle);
    float y;
    Rectangle2D area;
    if (flag)
    {
      // Each placement picks the side of the text offset that sets the distance y, rotates the
      // canvas, and advances the angle by π, 3π/2 or π/2 radians; Plus0 keeps the angle.
      switch (adres.Value)
      {
        case GrondplanNodeAdresPlaatsing.Plus0:
          y = textOffset.Right;
          canvas.Rotate(-90f);
          break;
        case GrondplanNodeAdresPlaatsing.Plus180:
          y = textOffset.Left;
          float? nullable2 = iAngle;
          iAngle = nullable2.HasValue ? nullable2.GetValueOrDefault() + 3.14159274f : new float?();
          canvas.Rotate(90f);
          break;
        case GrondplanNodeAdresPlaatsing.Plus270:
          y = textOffset.Top;
          float? nullable3 = iAngle;
          iAngle = nullable3.HasValue ? nullable3.GetValueOrDefault() + 4.712389f : new float?();
          canvas.Rotate(180f);
          break;
        default:
          y = textOffset.Bottom;
          float? nullable1 = iAngle;
          iAngle = nullable1.HasValue ? nullable1.GetValueOrDefault() + 1.57079637f : new float?();
          break;
      }
      // Adding 0.087 rad before normalizing moves angles just under a quadrant boundary into the
      // next quadrant. The quadrant then sets the alignment, which side of the origin the box sits
      // on, and a ±90° turn. For example, 2.0 rad gives right alignment, a box left of -y and a
      // -90° turn.
      var num4 = AppUtilities.NormalizeRadians(iAngle.Value + 0.087);
      switch (num4)
      {
        case >= 0.0 and < 1.5707963267948966:
          alignment = TextAlignment.LeftCenter;
          area = new Rectangle2D(y, (float)-(num2 / 2.0), num3, num2);
          canvas.Rotate(90f);
          break;
        case >= 1.5707963267948966 and < 3.141592653589793:
          alignment = TextAlignment.RightCenter;
          area = new Rectangle2D((float)-(y + (double)num3), (float)-(num2 / 2.0), num3, num2);
          canvas.Rotate(-90f);
          break;
        case >= 3.141592653589793 and < 4.71238898038469:
          alignment = TextAlignment.RightCenter;
          area = new Rectangle2D((float)-(y + (double)num3), (float)-(num2 / 2.0), num3, num2);
          canvas.Rotate(-90f);
          break;
        default:
          alignment = TextAlignment.LeftCenter;
          area = new Rectangle2D(y, (float)-(num2 / 2.0), num3, num2);
          canvas.Rotate(90f);
          break;
      }
    }
    else if (n.AdresPlaatsing == default)
    {
      if (n.Rotation == 0.0)
      {
        y = textOffset.Bottom;
        alignment = TextAlignment.RightCenter;
        area = new Rectangle2D((float)-(y + (double)num3), (float)-(num2 / 2.0), num3, num2);
        canvas.Rotate(-90f);
      }
      else
      {
        y = textOffset.Bottom;
        alignment = TextAlignment.LeftCenter;
        area = new Rectangle2D(y, (float)-(num2 / 2.0), num3, num2);
        canvas.Rotate(90f);
      }
    }
    else
    {
      y = textOffset.Bottom;
      alignment = TextAlignment.CenterTop;
      area = new Rectangle2D(-num3 / 2f, y, num3, num2);
    }
    TextSanitizer.AddText(canvas, n.AdresText, tpAdres, kwAdres, area, alignment);
    // Restoring the saved state undoes every rotation applied above.
    canvas.RestoreState(state);
  }

  public static Rectangle2D GetBounds(IEnumerable<Node> nodes) => Union(nodes, false);

  public static Rectangle2D GetBoundsWithSatellites(IEnumerable<Node> nodes)
  {
    return Union(nodes, true);
  }

  public static ConnectionPoint TransformConnectionPoint(Node node, ConnectionPoint point)
  {
    return new ConnectionPoint()
    {
      Position = TransformPoint(node, point.Position),
      Rotation = point.Rotation + node.Rotation
    };
  }

  /// <summary>
  /// Adds the node's rotation to the vector's Rotation, then adds the node position, and also the
  /// parent's position for a satellite.
  /// </summary>
  public static Vector2D TransformPoint(Node node, Vector2D point)
  {
    Vector2D vector2D = point;
    vector2D.Rotation = vector2D.Rotation + node.Rotation;
    vector2D += node.Position;
    if (node.IsSatellite)
      vector2D += node.Parent.Position;
    return vector2D;
  }

  /// <summary>
  /// Takes the minimum Left and Top and the maximum Right and Bottom of the world areas, and
  /// returns null for null or empty input. For example, (0,0,10,5) and (8,-2,4,4) give left 0, top
  /// -2, right 12 and bottom 5, so the result is (0,-2,12,7). With satellites, each node's area is
  /// first merged with its satellites' areas.
  /// </summary>
  private static Rectangle2D Union(IEnumerable<Node> nodes, bool incSatellites)
  {
    if (nodes == null)
      return null;
    float? nullable1 = new float?();
    float? nullable2 = new float?();
    float? nullable3 = new float?();
    float? nullable4 = new float?();
    foreach (Node node in nodes)
    {
      var rectangle2D = node.WorldArea;
      if (incSatellites)
      {
        foreach (Node satellite in node.Satellites)
          rectangle2D = AppUtilities.Union(rectangle2D, satellite.WorldArea);
      }
      if (!nullable1.HasValue || nullable1.Value > rectangle2D.Left)
        nullable1 = new float?(rectangle2D.Left);
      if (!nullable2.HasValue || nullable2.Value > rectangle2D.Top)
        nullable2 = new float?(rectangle2D.Top);
      if (!nullable3.HasValue || nullable3.Value < rectangle2D.Right)
        nullable3 = new float?(rectangle2D.Right);
      if (!nullable4.HasValue || nullable4.Value < rectangle2D.Bottom)
        nullable4 = new float?(rectangle2D.Bottom);
    }
    if (!nullable1.HasValue)
      return null;
    var nullable6 = nullable1;
    var nullable7 = nullable2;
    var nullable8 = nullable3;
    var nullable9 = nullable4;
    return new Rectangle2D(nullable6.Value, nullable7.Value, nullable8.Value - nullable6.Value, nullable9.Value - nullable7.Value);
  }
}
