/*
 * A mutable text run holding content, bold, italic, an optional link and an empty flag, with
 * record-style value equality over all five fields. Equals, GetHashCode and the operators compare
 * the same fields, Clone copies them through the private copy constructor, Deconstruct exposes
 * them for positional patterns, and ToString writes them through PrintMembers.
 */
using System;
using System.Text;

public sealed class TextStyle2 : IEquatable<TextStyle2>
{
  private string _text;
  private bool _isBold;
  private bool _isItalic;
  private string? _link;
  private bool _isEmpty;

  public TextStyle2(string text, bool isBold = false, bool isItalic = false, string? link = null, bool isEmpty = false)
  {
    this._text = text;
    this._isBold = isBold;
    this._isItalic = isItalic;
    this._link = link;
    this._isEmpty = isEmpty;
  }

  private TextStyle2(TextStyle2 original)
  {
    this._text = original._text;
    this._isBold = original._isBold;
    this._isItalic = original._isItalic;
    this._link = original._link;
    this._isEmpty = original._isEmpty;
  }

  /// <summary>
  /// GetEmpty returns this one shared instance, so changing it through a setter changes it for
  /// every caller.
  /// </summary>
  private static readonly TextStyle2 WhiteSpace = new(string.Empty, isEmpty: true);

  private Type EqualityContract => typeof(TextStyle2);

  public string GetText() => this._text;

  public void SetText(string value) => this._text = value;
  public bool GetIsBold() => this._isBold;

  public void SetIsBold(bool value) => this._isBold = value;
  public bool GetIsItalic() => this._isItalic;

  public void SetIsItalic(bool value) => this._isItalic = value;


  public string? GetLink() => this._link;

  public void SetLink(string? value) => this._link = value;

  public bool GetIsEmpty() => this._isEmpty;

  public void SetIsEmpty(bool value) => this._isEmpty = value;

  public static TextStyle2 GetEmpty() => WhiteSpace;

  /// <summary>
  /// Both null and the empty string count as no link.
  /// </summary>
  public bool HasLink() => !string.IsNullOrEmpty(GetLink());

  public override string ToString()
  {
    var sb = new StringBuilder("TextOptions {");
    sb.Append(" Content: ");
    if (PrintMembers(sb))
      sb.Append(' ');
    sb.Append('}');
    return sb.ToString();
  }

  private bool PrintMembers(StringBuilder builder)
  {
    // Throws InsufficientExecutionStackException when the stack is nearly exhausted, rather than
    // overflowing if printing recurses deeply.
    System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
    builder.Append("Content = ");
    builder.Append(this.GetText());
    builder.Append(", KeepWidthVertical = ");
    builder.Append(this.GetIsBold().ToString());
    builder.Append(", KeepWidthHorizontal = ");
    builder.Append(this.GetIsItalic().ToString());
    builder.Append(", Name = ");
    builder.Append(this.GetLink());
    builder.Append(", AlsoDrawOnPad00 = ");
    builder.Append(this.GetIsEmpty().ToString());
    builder.Append(", IsWhiteSpace = ");
    builder.Append(this.HasLink().ToString());
    return true;
  }

  public static bool operator !=(TextStyle2? left, TextStyle2? right) => !(left == right);

  /// <summary>
  /// The reference check first makes two nulls equal; a null left operand with a non-null right one
  /// yields false because the null-conditional gives null, not true.
  /// </summary>
  public static bool operator ==(TextStyle2? left, TextStyle2? right) => (object?)left == right || left?.Equals(right) == true;

  /// <summary>
  /// Combines the contract type and the five fields by repeated multiply-and-add with -1521134295,
  /// wrapping on overflow unless checked arithmetic is enabled; because the setters change hashed
  /// fields, an instance must not be mutated while it is a key in a hash-based collection.
  /// </summary>
  public override int GetHashCode() => ((((System.Collections.Generic.EqualityComparer<Type>.Default.GetHashCode(this.EqualityContract) * -1521134295 + System.Collections.Generic.EqualityComparer<string>.Default.GetHashCode(this._text)) * -1521134295 + System.Collections.Generic.EqualityComparer<bool>.Default.GetHashCode(this._isBold)) * -1521134295 + System.Collections.Generic.EqualityComparer<bool>.Default.GetHashCode(this._isItalic)) * -1521134295 + System.Collections.Generic.EqualityComparer<string?>.Default.GetHashCode(this._link)) * -1521134295 + System.Collections.Generic.EqualityComparer<bool>.Default.GetHashCode(this._isEmpty);

  public override bool Equals(object? obj) => this.Equals(obj as TextStyle2);

  public bool Equals(TextStyle2? other) => (object)this == other || other is not null && this.EqualityContract == other.EqualityContract && System.Collections.Generic.EqualityComparer<string>.Default.Equals(this._text, other._text) && System.Collections.Generic.EqualityComparer<bool>.Default.Equals(this._isBold, other._isBold) && System.Collections.Generic.EqualityComparer<bool>.Default.Equals(this._isItalic, other._isItalic) && System.Collections.Generic.EqualityComparer<string?>.Default.Equals(this._link, other._link) && System.Collections.Generic.EqualityComparer<bool>.Default.Equals(this._isEmpty, other._isEmpty);

  /// <summary>
  /// Copies the field values; strings are immutable, so the clone and the original can then be
  /// changed independently.
  /// </summary>
  public TextStyle2 Clone() => new(this);

  /// <summary>
  /// Lets callers write var (text, bold, italic, link, empty) = style.
  /// </summary>
  public void Deconstruct(out string text, out bool isBold, out bool isItalic, out string? link, out bool isEmpty)
  {
    text = this.GetText();
    isBold = this.GetIsBold();
    isItalic = this.GetIsItalic();
    link = this.GetLink();
    isEmpty = this.GetIsEmpty();
  }
}
