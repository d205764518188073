/*
 * Holds a 5×5 float matrix for colour transforms as 25 separate fields in row-major order, each
 * reachable through a named getter and setter or through the [row, column] indexer. The
 * parameterless constructor gives the identity, the jagged-array constructor copies any 5×5 table,
 * and BuildTintMatrix with CreateTint produces a matrix that recolours by brightness toward one
 * colour. The indexer treats the fields as one contiguous array, so their declaration order is
 * part of the layout.
 */
using System;

using Valdator.Drawing;

/// <summary>
/// Sequential layout keeps the 25 fields in declaration order, which the indexer's pointer
/// arithmetic relies on; reordering or inserting fields would shift every index.
/// </summary>
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
public sealed class ColorMatrix
{
  private float _m00;
  private float _m01;
  private float _m02;
  private float _m03;
  private float _m04;
  private float _m10;
  private float _m11;
  private float _m12;
  private float _m13;
  private float _m14;
  private float _m20;
  private float _m21;
  private float _m22;
  private float _m23;
  private float _m24;
  private float _m30;
  private float _m31;
  private float _m32;
  private float _m33;
  private float _m34;
  private float _m40;
  private float _m41;
  private float _m42;
  private float _m43;
  private float _m44;

  /// <summary>
  /// Sets the main diagonal to 1 and leaves the other 20 entries at their default 0, so the matrix
  /// maps every colour to itself.
  /// </summary>
  public ColorMatrix()
  {
    this._m00 = 1f;
    this._m11 = 1f;
    this._m22 = 1f;
    this._m33 = 1f;
    this._m44 = 1f;
  }

  /// <summary>
  /// Copies the first five entries of the first five rows, so later changes to the array do not
  /// reach the matrix; fewer than five rows or columns throws IndexOutOfRangeException, and extra
  /// entries are ignored.
  /// </summary>
  public ColorMatrix(float[][] values)
  {
    this._m00 = values[0][0];
    this._m01 = values[0][1];
    this._m02 = values[0][2];
    this._m03 = values[0][3];
    this._m04 = values[0][4];
    this._m10 = values[1][0];
    this._m11 = values[1][1];
    this._m12 = values[1][2];
    this._m13 = values[1][3];
    this._m14 = values[1][4];
    this._m20 = values[2][0];
    this._m21 = values[2][1];
    this._m22 = values[2][2];
    this._m23 = values[2][3];
    this._m24 = values[2][4];
    this._m30 = values[3][0];
    this._m31 = values[3][1];
    this._m32 = values[3][2];
    this._m33 = values[3][3];
    this._m34 = values[3][4];
    this._m40 = values[4][0];
    this._m41 = values[4][1];
    this._m42 = values[4][2];
    this._m43 = values[4][3];
    this._m44 = values[4][4];
  }

  /// <summary>
  /// With a colour taken as the row vector [r, g, b, a, 1], column j gives output channel j: rows 0
  /// to 2 weight the source red, green and blue by brightness factors scaled by one minus the tint
  /// channel, row 3 passes alpha through, and row 4 adds the tint channel as an offset. For a pure
  /// red tint, red is 1, so column 0 has zero weights and offset 1 and every output red is 1; for
  /// black the offsets vanish and each channel becomes a grey brightness.
  /// </summary>
  public static float[][] BuildTintMatrix(Color color)
  {
    // Channel bytes 0 to 255 are scaled to 0 to 1, the same range as the identity matrix's
    // weights.
    float red = color.R / 255f;
    float green = color.G / 255f;
    float blue = color.B / 255f;
    return new float[][]
    {
      new float[5]
      {
        (1f - red) * 0.299f,
        (1f - green) * 0.299f,
        (1f - blue) * 0.299f,
        0.0f,
        0.0f
      },
      new float[5]
      {
        (1f - red) * 0.588f,
        (1f - green) * 0.588f,
        (1f - blue) * 0.588f,
        0.0f,
        0.0f
      },
      new float[5]
      {
        (1f - red) * 0.11f,
        (1f - green) * 0.111f,
        (1f - blue) * 0.111f,
        0.0f,
        0.0f
      },
      new float[5]
      {
        0.0f,
        0.0f,
        0.0f,
        1f,
        0.0f
      },
      new float[5]
      {
        red,
        green,
        blue,
        0.0f,
        1f
      }
    };
  }

  public static ColorMatrix CreateTint(Color color) => new(ColorMatrix.BuildTintMatrix(color));

  public float GetM00() => this._m00;

  public void SetM00(float value) => this._m00 = value;

  public float GetM01() => this._m01;

  public void SetM01(float value) => this._m01 = value;

  public float GetM02() => this._m02;

  public void SetM02(float value) => this._m02 = value;

  public float GetM03() => this._m03;

  public void SetM03(float value) => this._m03 = value;

  public float GetM04() => this._m04;

  public void SetM04(float value) => this._m04 = value;

  public float GetM10() => this._m10;

  public void SetM10(float value) => this._m10 = value;

  public float GetM11() => this._m11;

  public void SetM11(float value) => this._m11 = value;

  public float GetM12() => this._m12;

  public void SetM12(float value) => this._m12 = value;

  public float GetM13() => this._m13;

  public void SetM13(float value) => this._m13 = value;

  public float GetM14() => this._m14;

  public void SetM14(float value) => this._m14 = value;

  public float GetM20() => this._m20;

  public void SetM20(float value) => this._m20 = value;

  public float GetM21() => this._m21;

  public void SetM21(float value) => this._m21 = value;

  public float GetM22() => this._m22;

  public void SetM22(float value) => this._m22 = value;

  public float GetM23() => this._m23;

  public void SetM23(float value) => this._m23 = value;

  public float GetM24() => this._m24;

  public void SetM24(float value) => this._m24 = value;

  public float GetM30() => this._m30;

  public void SetM30(float value) => this._m30 = value;

  public float GetM31() => this._m31;

  public void SetM31(float value) => this._m31 = value;

  public float GetM32() => this._m32;

  public void SetM32(float value) => this._m32 = value;

  public float GetM33() => this._m33;

  public void SetM33(float value) => this._m33 = value;

  public float GetM34() => this._m34;

  public void SetM34(float value) => this._m34 = value;

  public float GetM40() => this._m40;

  public void SetM40(float value) => this._m40 = value;

  public float GetM41() => this._m41;

  public void SetM41(float value) => this._m41 = value;

  public float GetM42() => this._m42;

  public void SetM42(float value) => this._m42 = value;

  public float GetM43() => this._m43;

  public void SetM43(float value) => this._m43 = value;

  public float GetM44() => this._m44;

  public void SetM44(float value) => this._m44 = value;

  /// <summary>
  /// Maps (row, column) to offset row * 5 + column from _m00, so [2, 3] is offset 13, which is
  /// _m23. Both bounds are checked first because the raw pointer access has no bounds check of its
  /// own; fixed pins the object so it cannot move during the access.
  /// </summary>
  public unsafe float this[int row, int column]
  {
    get
    {
      if (row < 0 || row > 4)
        throw new IndexOutOfRangeException("Value for row must be between 0 and 4");

      if (column < 0 || column > 4)
        throw new IndexOutOfRangeException("Value for column must be between 0 and 4");
      fixed (float* p = &this._m00)
        return p[row * 5 + column];
    }
    set
    {
      if (row < 0 || row > 4)
        throw new IndexOutOfRangeException("Value for row must be between 0 and 4");
      if (column < 0 || column > 4)
        throw new IndexOutOfRangeException("Value for column must be between 0 and 4");
      fixed (float* p = &this._m00)
        p[row * 5 + column] = value;
    }
  }
}
