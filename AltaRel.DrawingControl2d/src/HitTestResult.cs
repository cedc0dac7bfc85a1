using System.Collections.Generic;
using D2Pt = System.Drawing.PointF;

namespace AltaRel.DrawingControl2d
{
    #region ItemInLayerSubSet
    /// <summary>
    /// Groups hit-test results above the Drawing level, but within the results object meant to provide feedback regarding a single Layer.
    /// For example, if layer 1 has two items hit, and layer 2 has one item hit, it would require two ItemInLayerSubSet-s to store all results in one capsule.
    /// You might find this useful when writing code for your PaintLayer handler for a drawing.
    /// </summary>
    public class ItemInLayerSubSet
    {
        private Layer m_layer;
        private List<object> m_items;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ItemInLayerSubSet()
        {
            // Items stay null until Init, so AddItem and ExtendCapacity need Init first.
            this.m_layer = null;
            this.m_items = null;
        }
        /// <summary>
        /// Internal constructor to create a sub-set with a layer and a list.
        /// </summary>
        /// <param name="layer"></param>
		/// <param name="items"></param>
        internal ItemInLayerSubSet(Layer layer, List<object> items)
        {
			m_layer = layer;
            m_items = items;
        }
        /// <summary>
        /// Layer getter - all items found are known by the layer they are in.
        /// </summary>
        public Layer Layer { get { return m_layer; } }
        /// <summary>
        /// Items within this layer.
        /// </summary>
        public List<object> Items { get { return m_items; } }
        /// <summary>
        /// Store the layer from which the data is being gathered and create a data list.
        /// </summary>
        /// <param name="layer"></param>
		/// <param name="capacity"></param>
        internal void Init(Layer layer, int capacity)
        {
			m_layer = layer;
            m_items = new List<object>();
            // A capacity of zero or less keeps the list's default capacity.
            if (capacity > 0) { m_items.Capacity = capacity; }
        }
        internal void AddItem(object newItem)
        {
            // Only a repeat of the item just added is dropped, compared by reference; e.g. A, A,
            // B, A stores A, B, A.
            if ((m_items.Count == 0) || (m_items[m_items.Count - 1] != newItem))
            { // itemManager has some items with duplicate IDs
                m_items.Add(newItem);
            }
        }
        internal void ExtendCapacity(int nAdd)
        {
            // Grows capacity ahead of a batch of adds to avoid repeated reallocation.
            m_items.Capacity += nAdd;
        }
    }
    #endregion
    #region ItemFoundAtPoint
    /// <summary>
    /// A state object updated internally in background drawing that allows the remote process to find out if an item was found, and with what identity and hitpoint.
    /// </summary>
    public class ItemFoundAtPoint
    {
        private MousePointFind m_found;
        private object m_item;
        private Layer m_eventLayer;
        private D2Pt m_hitPoint;
        private FoundItemDrawingState m_selected;

        /// <summary>
        /// Construct a basic instance of the found-item state object.
        /// </summary>
        public ItemFoundAtPoint()
        {
            m_found = MousePointFind.NotFound;
            m_item = null;
            m_eventLayer = null;
            // m_hitPoint is not set here, so it holds the default (0, 0) until the hit-point
            // overload is called.
            m_selected = FoundItemDrawingState.Unknown;
        }
        /// <summary>
        /// For use by library: Called when successful search for an item at a given point.  This version includes a hitpoint and selection state in drawing.
        /// </summary>
        /// <param name="item">Object identified.</param>
		/// <param name="selected">Whether whole or partial, used or not.</param>
        /// <param name="layer">The layer object that was doing the finding.</param>
        /// <param name="hitPoint">Point in the drawing where the hit resolved.</param>
        public void SetItemFound(object item, FoundItemDrawingState selected, Layer layer, D2Pt hitPoint)
        {
            // Only this overload records a hit point. The others leave an earlier one in place, so
            // read GetHitPoint only when FoundWithHitPoint is true.
            m_found = MousePointFind.FoundWithPoint;
            m_item = item;
            m_eventLayer = layer;
            m_hitPoint = hitPoint;
            m_selected = selected;
        }
		/// <summary>
		/// For use by library: Called when successful search for an item at a given point - primary call.
		/// </summary>
		/// <param name="item">Object identified.</param>
		/// <param name="selected">Whether whole or partial, used or not.</param>
		/// <param name="layer">The layer object that was doing the finding.</param>
		public void SetItemFound(object item, FoundItemDrawingState selected, Layer layer)
		{
			m_found = MousePointFind.Found;
			m_item = item;
			m_eventLayer = layer;
			m_selected = selected;
		}
        /// <summary>
        /// For use by library: Called when successful search for an item at a given point - secondary call (only used for legacy/unit test proposes)
        /// </summary>
        /// <param name="item">Object identified.</param>
		/// <param name="layer">The layer object that was doing the finding.</param>
		public void SetItemFound(object item, Layer layer)
        {
            m_found = MousePointFind.Found;
            m_item = item;
            m_eventLayer = layer;
            // This overload records no drawing state, so SelectionStateInDrawing reads Unknown.
            m_selected = FoundItemDrawingState.Unknown;
        }
        /// <summary>
        /// For use by library: Called when search for an item at a given point or rectangle (even in an empty area) fails.
        /// </summary>
		/// <param name="lastTestedLayer"></param>
        public void SetNoItemFound(Layer lastTestedLayer)
        {
            m_found = MousePointFind.NotFound;
            m_item = null;
            // The layer is still recorded on a miss, so Layer can be non-null while FoundItem is
            // false.
            m_eventLayer = lastTestedLayer;
            m_selected = FoundItemDrawingState.Unknown;
        }
        /// <summary>
        /// To be called by remote process to test whether an item has been found.
        /// </summary>
        public bool FoundItem { get { return m_found != MousePointFind.NotFound; } }
        /// <summary>
        /// Whether the hitpoint is known.
        /// </summary>
        public bool FoundWithHitPoint { get { return m_found == MousePointFind.FoundWithPoint; } }
        /// <summary>
        /// Drawing state at the time the hit is sensed, whether indeterminant, partial or wholly selected.
        /// </summary>
        public FoundItemDrawingState SelectionStateInDrawing { get { return m_selected; } }
        /// <summary>
        /// 2d drawing-space hitpoint, if available (and always is available if this method-call can share a code-branch with GetItemFound
        /// </summary>
        public D2Pt GetHitPoint()
        {
            return m_hitPoint;
        }
        /// <summary>
        /// Object that was found, if any - valid only if FoundItem returns true.
        /// </summary>
        public object Item { get { return m_item; } }
        /// <summary>
        /// The layer object that was doing the finding.
        /// </summary>
        public Layer Layer { get { return m_eventLayer; } }
    }
    #endregion
}
