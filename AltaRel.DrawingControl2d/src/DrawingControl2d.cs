/*
 * Shows one Drawing at a time and attaches a DrawingPresentation to it, detaching the previous
 * drawing's presentation when the drawing changes or the control is disposed. Each paint rebuilds
 * the layers and then renders. OnMouseDown picks an action from the button and the mouse mode's
 * type, and records the pending drag in m_captured with the press point in m_mouseDownPoint.
 * OnMouseMove and OnMouseUp dispatch on m_captured, and OnMouseUp resets it to Nothing. While
 * nothing is captured, moves go to the mode's add or hover handling. Zoom, pan and rotation from
 * the wheel, keys and mouse are each checked against the drawing's navigation flags.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AltaRel.DrawingControl2d
{
  /// <summary>
  /// Windows Forms control that shows a Drawing: it fits the drawing to the window, paints it
  /// through a back buffer, and hands the mouse to the drawing's mouse mode (select, add, drag,
  /// pan, zoom). The wheel zooms at the mouse and the middle button pans; the keys Home, +/-, the
  /// arrows and Shift+Left/Right go home, zoom, scroll and rotate, as the drawing's navigation
  /// flags allow.
  /// </summary>
  public class DrawingControl2d : Control
  {
    /// <summary>
    /// When null, the control paints only its BackColor and ignores mouse and key input.
    /// </summary>
    private Drawing m_drawing;
    /// <summary>
    /// The drag in progress. While it is not Nothing, OnMouseDown ignores further presses, and
    /// OnMouseMove and OnMouseUp route events to that drag.
    /// </summary>
    private CapturedMouseType m_captured;
    /// <summary>
    /// Pan deltas are measured from this point. For example, a press at (100,50) and a move to
    /// (130,40) give a delta of (30,-10).
    /// </summary>
    private Point m_mouseDownPoint;

    public DrawingControl2d()
    {
      MouseMode.InitStatics(typeof(DrawingControl2d));
      // Selectable lets the Focus call in OnMouseDown give this control the keyboard, so OnKeyDown
      // receives keys. ResizeRedraw repaints the whole window when it is resized.
      SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
      m_captured = CapturedMouseType.Nothing;
    }

    /// <summary>
    /// The drawing shown; setting it builds its layers and fits it to the window.
    /// </summary>
    public Drawing Drawing
    {
      get { return m_drawing; }
      set
      {
        // A drawing carries a presentation only while this control shows it; the old one is told
        // of the detach before it is dropped.
        if (m_drawing != null && m_drawing.Presentation != null)
        {
          m_drawing.Presentation.OnControlDispose();
          m_drawing.Presentation = null;
        }
        m_drawing = value;
        if (m_drawing != null)
        {
          m_drawing.BuildLayers();
          m_drawing.Presentation = new DrawingPresentation(this);
        }
        Invalidate();
      }
    }

    private DrawingPresentation Presentation
    {
      // Null both when there is no drawing and when the drawing has no presentation attached.
      get { return m_drawing == null ? null : m_drawing.Presentation; }
    }

    private bool Allows(NavigationFlags flag)
    {
      // Every bit of the flag must be set. Callers check m_drawing for null first, since it is
      // dereferenced here.
      return (m_drawing.Navigation & flag) == flag;
    }

    #region painting
    protected override void OnPaint(PaintEventArgs e)
    {
      if (m_drawing == null)
      {
        e.Graphics.Clear(BackColor);
        return;
      }
      // Layers invalidated since the last paint are rebuilt here, so the render sees their current
      // items.
      m_drawing.BuildLayers();
      Presentation.RenderControl(e.Graphics);
    }

    protected override void OnPaintBackground(PaintEventArgs e)
    {
      // The presentation fills the whole window itself.
      if (m_drawing == null)
      {
        base.OnPaintBackground(e);
      }
    }

    protected override void OnClientSizeChanged(EventArgs e)
    {
      base.OnClientSizeChanged(e);
      // The size can change before any drawing is set.
      if (Presentation != null)
      {
        Presentation.SetWindowSize(ClientSize);
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && m_drawing != null)
      {
        if (Presentation != null)
        {
          Presentation.OnControlDispose();
          m_drawing.Presentation = null;
        }
        m_drawing.OnControlDisposed();
      }
      base.Dispose(disposing);
    }
    #endregion

    #region mouse
    private void SetModeCursor(int index)
    {
      // A negative index leaves the current cursor unchanged, for example when a hover handler
      // returns one.
      if (index >= 0)
      {
        Cursor = m_drawing.MouseMode.GetCursor(index);
      }
    }

    protected override void OnMouseDown(MouseEventArgs e)
    {
      base.OnMouseDown(e);
      // For example, a right press during a left-button pan is ignored until the pan ends.
      if (m_drawing == null || m_captured != CapturedMouseType.Nothing)
      {
        return;
      }
      Focus();
      m_mouseDownPoint = e.Location;
      MouseMode mode = m_drawing.MouseMode;
      // The middle button pans in every mode and is checked before the mode switch. If panning is
      // not allowed, the press is dropped.
      if (e.Button == MouseButtons.Middle)
      {
        if (Allows(NavigationFlags.AllowPan))
        {
          Presentation.StartMousePan();
          m_captured = CapturedMouseType.PanMButton;
        }
        return;
      }
      switch (mode.Type)
      {
        case MouseModeType.Pan:
          if (e.Button == MouseButtons.Left && Allows(NavigationFlags.AllowPan))
          {
            Presentation.StartMousePan();
            m_captured = CapturedMouseType.PanLButton;
            SetModeCursor(1);
          }
          else
          {
            SetModeCursor(2);
          }
          break;
        case MouseModeType.ZoomPt:
          // Left zooms in and right zooms out, one step at the mouse.
          if (Allows(NavigationFlags.AllowZoom))
          {
            Presentation.ZoomAtPoint(e.Button == MouseButtons.Right ? -1 : 1, e.Location);
          }
          break;
        case MouseModeType.ZoomBox:
          if (e.Button == MouseButtons.Left && Allows(NavigationFlags.AllowZoom))
          {
            mode.StartMouseBox(e.Location, ClientSize);
            m_captured = CapturedMouseType.ZoomBox;
            SetModeCursor(1);
          }
          else
          {
            SetModeCursor(2);
          }
          break;
        case MouseModeType.Select:
          // A mode of type Select that is not this class leaves the press without effect.
          QueryItemMouseModeAllowBox query = mode as QueryItemMouseModeAllowBox;
          if (query != null)
          {
            ItemFoundAtPoint found = m_drawing.FindItemAtPoint(e.Location, query.Layers);
            // The mode decides what is captured: Box starts a rubber band, and DragSelected starts
            // dragging the selection.
            m_captured = query.OnClickedItem(e, query.PickFlags, ModifierKeys, found);
            if (m_captured == CapturedMouseType.Box)
            {
              query.StartMouseBox(e.Location, ClientSize);
            }
            else if (m_captured == CapturedMouseType.DragSelected)
            {
              SetModeCursor(2);
            }
          }
          break;
        case MouseModeType.AddItem:
          // Adding captures nothing; later moves reach OnMouseMoveForAdd through the uncaptured
          // path.
          if (e.Button == MouseButtons.Left)
          {
            ((AddItemMouseMode)mode).OnMouseDownForAdd(e);
          }
          break;
        case MouseModeType.DragItem:
          DragItemMouseMode drag = (DragItemMouseMode)mode;
          if (e.Button == MouseButtons.Left)
          {
            m_captured = drag.OnMouseDownForDrag(e, m_drawing.FindItemAtPoint(e.Location, drag.Layers));
            if (m_captured == CapturedMouseType.DragItem)
            {
              SetModeCursor(2);
            }
          }
          break;
      }
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
      base.OnMouseMove(e);
      if (m_drawing == null)
      {
        return;
      }
      MouseMode mode = m_drawing.MouseMode;
      // A captured drag consumes the move and skips the hover and cursor update below.
      switch (m_captured)
      {
        case CapturedMouseType.PanLButton:
        case CapturedMouseType.PanMButton:
          // The delta is always taken from the press point, not from the previous move.
          Presentation.SetMousePanDelta(new Point(e.X - m_mouseDownPoint.X, e.Y - m_mouseDownPoint.Y));
          return;
        case CapturedMouseType.Box:
        case CapturedMouseType.ZoomBox:
          mode.UpdateMouseBox(e.Location);
          return;
        case CapturedMouseType.DragSelected:
          ((SelectToDragMouseMode)mode).OnMouseMoveForDrag(e);
          return;
        case CapturedMouseType.DragItem:
          ((DragItemMouseMode)mode).OnMouseMoveForDrag(e);
          return;
      }
      if (mode.Type == MouseModeType.AddItem)
      {
        ((AddItemMouseMode)mode).OnMouseMoveForAdd(e);
      }
      // Only modes with MoveOver do a hit test on each move; the others reset to cursor 0.
      if ((mode.PickFlags & MousePickFlags.MoveOver) == MousePickFlags.MoveOver)
      {
        SetModeCursor(mode.OnMouseMoveOverItem(e, m_drawing.FindItemAtPoint(e.Location, mode.Layers)));
      }
      else
      {
        SetModeCursor(0);
      }
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
      base.OnMouseUp(e);
      if (m_drawing == null)
      {
        return;
      }
      MouseMode mode = m_drawing.MouseMode;
      switch (m_captured)
      {
        case CapturedMouseType.PanLButton:
        case CapturedMouseType.PanMButton:
          Presentation.EndMousePan();
          break;
        case CapturedMouseType.Box:
        case CapturedMouseType.ZoomBox:
          mode.EndMouseArea(true, ModifierKeys);
          break;
        case CapturedMouseType.DragSelected:
          ((SelectToDragMouseMode)mode).Complete(true, m_drawing);
          break;
        case CapturedMouseType.DragItem:
          ((DragItemMouseMode)mode).EndDrag(true);
          break;
      }
      // The capture is reset after every release, including releases of presses that captured
      // nothing.
      m_captured = CapturedMouseType.Nothing;
      SetModeCursor(0);
    }

    protected override void OnMouseWheel(MouseEventArgs e)
    {
      base.OnMouseWheel(e);
      if (m_drawing != null && Allows(NavigationFlags.AllowZoom) && e.Delta != 0)
      {
        // Math.Sign turns any wheel delta into one step: 120 or 240 give +1, and -120 gives -1.
        Presentation.ZoomAtPoint(Math.Sign(e.Delta), e.Location);
      }
    }
    #endregion

    #region keys
    protected override bool IsInputKey(Keys keyData)
    {
      // Masking with Keys.KeyCode strips the modifiers, so Shift+Left is also kept as an input key
      // rather than moving focus.
      switch (keyData & Keys.KeyCode)
      {
        case Keys.Left:
        case Keys.Right:
        case Keys.Up:
        case Keys.Down:
          return true;
      }
      return base.IsInputKey(keyData);
    }

    protected override void OnKeyDown(KeyEventArgs e)
    {
      base.OnKeyDown(e);
      if (m_drawing == null)
      {
        return;
      }
      // Escape cancels only a drag of the selection, calling Complete with false. Other captures
      // continue.
      if (e.KeyCode == Keys.Escape && m_captured == CapturedMouseType.DragSelected)
      {
        ((SelectToDragMouseMode)m_drawing.MouseMode).Complete(false, m_drawing);
        m_captured = CapturedMouseType.Nothing;
        return;
      }
      bool zoom = Allows(NavigationFlags.AllowZoom);
      bool pan = Allows(NavigationFlags.AllowPan);
      bool rotate = Allows(NavigationFlags.AllowRotation);
      switch (e.KeyCode)
      {
        case Keys.Home:
          // Home is not gated by navigation flags. The back buffer is invalidated only when Home
          // reports true.
          if (Presentation.Home())
          {
            Presentation.InvalidateBackBuffer(false);
          }
          break;
        case Keys.Add:
        case Keys.Oemplus:
          if (zoom) { Presentation.Zoom(1); }
          break;
        case Keys.Subtract:
        case Keys.OemMinus:
          if (zoom) { Presentation.Zoom(-1); }
          break;
        case Keys.Left:
          // With Shift held, the key only rotates, and only if rotation is allowed. It never
          // scrolls.
          if (e.Shift) { if (rotate) { Presentation.RotateCCW(); } }
          else if (pan) { Presentation.ScrollHorz(-0.1f); }
          break;
        case Keys.Right:
          if (e.Shift) { if (rotate) { Presentation.RotateCW(); } }
          else if (pan) { Presentation.ScrollHorz(0.1f); }
          break;
        case Keys.Up:
          // Up scrolls by a negative amount and Down by a positive one.
          if (pan) { Presentation.ScrollVert(-0.1f); }
          break;
        case Keys.Down:
          if (pan) { Presentation.ScrollVert(0.1f); }
          break;
      }
    }
    #endregion
  }
}
