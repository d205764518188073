namespace Valdator.Drawing;

/// <summary>
/// A 5x5 color matrix in 0 to 1 units, indexed [row][column]: rows 0 to 3 are multiplied by the
/// source red, green, blue and alpha, row 4 is added as an offset, and column c gives output
/// channel c (see <see cref="Color.ApplyTransformation"/>).
/// </summary>
public class ColorTransformation
{
    private readonly float[][] m_matrix;

    public ColorTransformation(float[][] matrix)
    {
        m_matrix = matrix;
    }

    public float Matrix00 => m_matrix[0][0];
    public float Matrix01 => m_matrix[0][1];
    public float Matrix02 => m_matrix[0][2];
    public float Matrix03 => m_matrix[0][3];
    public float Matrix10 => m_matrix[1][0];
    public float Matrix11 => m_matrix[1][1];
    public float Matrix12 => m_matrix[1][2];
    public float Matrix13 => m_matrix[1][3];
    public float Matrix20 => m_matrix[2][0];
    public float Matrix21 => m_matrix[2][1];
    public float Matrix22 => m_matrix[2][2];
    public float Matrix23 => m_matrix[2][3];
    public float Matrix30 => m_matrix[3][0];
    public float Matrix31 => m_matrix[3][1];
    public float Matrix32 => m_matrix[3][2];
    public float Matrix33 => m_matrix[3][3];
    public float Matrix40 => m_matrix[4][0];
    public float Matrix41 => m_matrix[4][1];
    public float Matrix42 => m_matrix[4][2];
    public float Matrix43 => m_matrix[4][3];

    /// <summary>
    /// Recolors toward color while keeping each pixel's brightness: every output channel is
    /// color + (1 - color) * luminance, so black becomes color, white stays white and alpha is
    /// kept.
    /// </summary>
    public static float[][] KeepBrightnessAsMatrix(Color color)
    {
        float red = color.R / 255f;
        float green = color.G / 255f;
        float blue = color.B / 255f;
        return
        [
            [(1f - red) * 0.299f, (1f - green) * 0.299f, (1f - blue) * 0.299f, 0f, 0f],
            [(1f - red) * 0.588f, (1f - green) * 0.588f, (1f - blue) * 0.588f, 0f, 0f],
            [(1f - red) * 0.111f, (1f - green) * 0.111f, (1f - blue) * 0.111f, 0f, 0f],
            [0f, 0f, 0f, 1f, 0f],
            [red, green, blue, 0f, 1f]
        ];
    }
}
