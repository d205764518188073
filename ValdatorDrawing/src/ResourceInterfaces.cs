namespace Valdator.Drawing;

/// <summary>
/// A font made by <see cref="IDrawingResourceFactory"/>; callers only hand it back to IGraphics.
/// </summary>
public interface IFont
{
}

/// <summary>
/// A brush made by <see cref="IDrawingResourceFactory"/>; callers only hand it back to IGraphics.
/// </summary>
public interface IBrush
{
}

/// <summary>
/// The token <see cref="IGraphics.Save"/> returns and <see cref="IGraphics.Restore"/> takes back.
/// </summary>
public interface IGraphicsState
{
}

public interface IBitmap : IImage
{
}

// The factory's results: each is its drawing interface plus IDisposable, for the caller to dispose.
public interface IPenDisposable : IPen, IDisposable
{
}

public interface IBrushDisposable : IBrush, IDisposable
{
}

public interface IFontDisposable : IFont, IDisposable
{
}

public interface IImageDisposable : IImage, IDisposable
{
}

public interface IBitmapDisposable : IBitmap, IDisposable
{
}

public interface IGraphicsDisposable : IGraphics, IDisposable
{
}

public interface IGraphicsPathDisposable : IGraphicsPath, IDisposable
{
}
