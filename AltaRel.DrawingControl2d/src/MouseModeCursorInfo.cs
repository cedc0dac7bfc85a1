using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace AltaRel.DrawingControl2d
{
  /// <summary>
  /// A cursor of a mouse mode, and whether the mode owns (and so disposes) it.
  /// </summary>
  public struct MouseModeCursorInfo
  {
    internal Cursor m_cursor;
    internal bool m_ownsCursor;

    public MouseModeCursorInfo(Cursor cursor, bool bOwned)
    {
      m_cursor = cursor;
      m_ownsCursor = bOwned;
    }

    /// <summary>
    /// Loads a cursor file embedded in the assembly under the given manifest name.
    /// </summary>
    public MouseModeCursorInfo(Assembly assembly, string resourceName)
    {
      using (Stream stream = assembly.GetManifestResourceStream(resourceName))
      {
        m_cursor = new Cursor(stream);
      }
      m_ownsCursor = true;
    }
  }
}
