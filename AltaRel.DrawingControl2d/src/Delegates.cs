using System;

namespace AltaRel.DrawingControl2d
{
  /// <summary>
  /// Delegate to use when rebuilding a layer.
  /// </summary>
  public delegate void LayerBuilder(Layer layer);

  /// <summary>
  /// Delegate for the MouseAutoSelect event.
  /// </summary>
  public delegate void MouseAutoSelectEventHandler(AutoSelectionEventArgs args);

  /// <summary>
  /// Delegate for the MouseOnItemEventHandler event.
  /// </summary>
  public delegate void MouseOnItemEventHandler(MouseOnItemEventArgs args);

  /// <summary>
  /// Delegate for the AddItemEventHandler event.
  /// </summary>
  public delegate void AddItemEventHandler(AddItemEventArgs args);

  /// <summary>
  /// Delegate for the AddItemMoveOverEventHandler event.
  /// </summary>
  public delegate void AddItemMoveOverEventHandler(AddItemMoveOverEventArgs args);

  /// <summary>
  /// Delegate for the AddItemFeedbackDrawer event.
  /// </summary>
  public delegate void AddItemFeedbackDrawer(Layer layer);

  /// <summary>
  /// Delegate for the DragItemEventHandler event.
  /// </summary>
  public delegate void DragItemEventHandler(DragItemEventArgs args);

  /// <summary>
  /// Delegate for the DragItemFeedbackDrawer event.
  /// </summary>
  public delegate void DragItemFeedbackDrawer(Layer layer);

  /// <summary>
  /// Delegate for the DragSelectedItemEventHandler event.
  /// </summary>
  public delegate void DragSelectedItemEventHandler(DragSelectedItemEventArgs args);

}
