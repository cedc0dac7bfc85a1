using System;
using System.Collections.Generic;
using System.Drawing;

namespace AltaRel.DrawingControl2d
{
  /// <summary>
  /// Generic sets for resources required by the drawing control.
  /// </summary>
  /// <typeparam name="T"></typeparam>
  public class ResourceSet<T> where T : class, IDisposable
  {
    bool m_isChanged;
    T m_default;
    T m_defaultSelected;
    /// <summary>
    /// Normal and selected resources are kept in separate maps keyed by caller id. Ids without an
    /// entry fall back to Default or DefaultSelected.
    /// </summary>
    protected Dictionary<int, T> m_dictionary;
    protected Dictionary<int, T> m_selectDictionary;

    internal ResourceSet()
    {
      m_dictionary = new Dictionary<int,T>();
      m_selectDictionary = new Dictionary<int,T>();
      m_default = null;
      m_defaultSelected = null;
      // Starts as changed so that the first PreRenderCheck returns true.
      m_isChanged = true;
    }

    /// <summary>
    /// Returns whether the set has changed since the last check, and clears the flag.
    /// </summary>
    internal bool PreRenderCheck()
    {
      // Read-and-clear: only the first caller after a change sees true.
      bool changed = m_isChanged;
      m_isChanged = false;
      return changed;
    }

    /// <summary>
    /// The cotrol is disposing, dispose of all our resources.
    /// </summary>
    internal void OnControlDisposed()
    {
      foreach (T resource in m_dictionary.Values)
      {
        resource.Dispose();
      }
      foreach (T resource in m_selectDictionary.Values)
      {
        resource.Dispose();
      }
      if (m_default != null)
      {
        m_default.Dispose();
      }
      if (m_defaultSelected != null)
      {
        m_defaultSelected = null;
      }
    }

    /// <summary>
    /// Gets and sets the default.
    /// </summary>
    public T Default
    {
      set 
      {
        // Null and the current object are ignored, so the default can be replaced but never
        // cleared.
        if (value != m_default && value != null)
        {
          DisposeIfSingleUse(m_default);
          m_default = value;
          m_isChanged = true;
        }
      }
      get { return m_default; }
    }

    /// <summary>
    /// Gets and sets the default
    /// </summary>
    public T DefaultSelected
    {
      set 
      {
        if (value != m_defaultSelected && value != null)
        {
          DisposeIfSingleUse(m_defaultSelected);
          m_defaultSelected = value;
          m_isChanged = true;
        }
      }
      get { return m_defaultSelected; }
    }

    /// <summary>
    /// Set the given object for the specified id.
    /// </summary>
    /// <param name="id"></param>
    /// <param name="obj"></param>
    public void SetObject(int id, T obj)
    {
      // Id -1 (BrushSet.NoBrush, equal to PenSet.NoPen) is never stored, for any resource type.
      if (id == BrushSet.NoBrush)
      {
        return;
      }       
      T oldObj = null;
      // A null object removes the entry, so lookups for this id fall back to Default.
      if (obj == null)
      {
        if (m_dictionary.TryGetValue(id, out oldObj))
        {
          DisposeIfSingleUse(oldObj);
          m_dictionary.Remove(id);
          m_isChanged = true;
        }
      }
      else
      {
        if (m_dictionary.TryGetValue(id, out oldObj))
        {
          // Re-setting the same instance is a no-op, so it is not disposed.
          if (oldObj == obj)
          {
            return;
          }
          // The old object is disposed only when this slot is its last reference. For example, if
          // one pen is stored under ids 1 and 2, replacing id 1 keeps it alive, and replacing id 2
          // afterwards disposes it.
          DisposeIfSingleUse(oldObj);
          m_dictionary[id] = obj;
          m_isChanged = true;
        }
        else
        {
          m_dictionary.Add(id, obj);
          m_isChanged = true;
        }
      }
    }

    /// <summary>
    /// Set the given object for the specified id.
    /// </summary>
    /// <param name="id"></param>
    /// <param name="obj"></param>
    public void SetSelectObject(int id, T obj)
    {      
      T oldObj = null;
      if (obj == null)
      {
        if (m_selectDictionary.TryGetValue(id, out oldObj))
        {
          DisposeIfSingleUse(oldObj);
          m_selectDictionary.Remove(id);
          m_isChanged = true;
        }
      }
      else
      {
        if (m_selectDictionary.TryGetValue(id, out oldObj))
        {
          if (oldObj == obj)
          {
            return;
          }
          DisposeIfSingleUse(oldObj);
          m_selectDictionary[id] = obj;
          m_isChanged = true;
        }
        else
        {
          m_selectDictionary.Add(id, obj);
          m_isChanged = true;
        }
      }
    }

    /// <summary>
    /// Dispose of the object if it is unused, so we can set a new object.
    /// </summary>
    /// <param name="obj"></param>
    void DisposeIfSingleUse(T obj)
    {
      if (obj == null)
      {
        return;
      }
      // Counts the references to obj across both defaults and both maps. A second reference
      // returns at once without disposing; obj is disposed only when exactly one reference is
      // found, and none at all leaves it alone.
      bool disposeIt = (m_default == obj);
      if (m_defaultSelected == obj)
      {
        if (disposeIt)
        {
          return;
        }
        disposeIt = true;
      }
      foreach (T tempObj in m_dictionary.Values)
      {
        if (tempObj == obj)
        {
          if (disposeIt)
          {
            return;
          }
          disposeIt = true;
        }
      }
      foreach (T tempObj in m_selectDictionary.Values)
      {
        if (tempObj == obj)
        {
          if (disposeIt)
          {
            return;
          }
          disposeIt = true;
        }
      }
      if (disposeIt)
      {
        obj.Dispose();
      }
    }

    /// <summary>
    /// Get the object for the specified item, or the default.
    /// </summary>
    /// <param name="id"></param>
    internal T GetObject(int id)
    {
      T obj = null;
      if (m_dictionary.TryGetValue(id, out obj))
      {
        return obj;
      }
      // Unknown ids get the shared default, never null unless no default was set.
      return m_default;
    }

    /// <summary>
    /// Get the selected object for the specified item, or the select default.
    /// </summary>
    /// <param name="id"></param>
    internal T GetSelectObject(int id)
    {
      T obj = null;
      if (m_selectDictionary.TryGetValue(id, out obj))
      {
        return obj;
      }
      return m_defaultSelected;
    }
  }

  /// <summary>
  /// Set of pen resources for use in the drawing control.
  /// </summary>
  public class PenSet : ResourceSet<Pen>
  {
    public const int NoPen = -1;

    internal PenSet()
    {
      // A width of 0 makes GDI+ draw a one-pixel line whatever the zoom.
      Default = new Pen(Color.Black, 0.0f);
      DefaultSelected = new Pen(Color.Blue, 0.0f);
    }
  }

  /// <summary>
  /// Set of brush resources for use in the drawing control.
  /// </summary>
  public class BrushSet : ResourceSet<Brush>
  {
    public const int NoBrush = -1;
    /// <summary>
    /// Negative ids are reserved for the control's own brushes and are preset below.
    /// </summary>
    public const int TrackPoint = -10;
    public const int AddedPoint = -11;
    public const int ActiveGuidePoint = -12;
    public const int InactiveGuidePoint = -13;
    public const int Background = -14;
    internal BrushSet()
    {
      Default = new SolidBrush(Color.Gray);
      DefaultSelected = new SolidBrush(Color.Blue);
      SetObject(TrackPoint, new SolidBrush(Color.Blue));      
      SetObject(AddedPoint, new SolidBrush(Color.Black));      
      SetObject(ActiveGuidePoint, new SolidBrush(Color.Black));
      SetObject(InactiveGuidePoint, new SolidBrush(Color.Gray));
      SetObject(Background, new SolidBrush(Color.White));
    }
  }

  /// <summary>
  /// Set of font resources for use in the drawing control.
  /// </summary>
  public class FontSet : ResourceSet<Font>
  {
    internal FontSet()
    {
      // No DefaultSelected font is set, so GetSelectObject returns null for ids without a selected
      // font.
      Default = new Font("MS Sans Serif", 10);
    }
  }
}
