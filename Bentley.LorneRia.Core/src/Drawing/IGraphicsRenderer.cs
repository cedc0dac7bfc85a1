/*
 * Pairs a DXF graphics drawer with bitmap export to a file; disposable.
 */
using System;

namespace General.Core.Drawing
{
  public interface IGraphicsRenderer : IDisposable
  {
    IDXFGraphicsDrawer DxfGraphicsDrawer { get; }

    void SaveBitmapToFile(int PixelWidth, int PixelHeight, string FileName);
  }
}
