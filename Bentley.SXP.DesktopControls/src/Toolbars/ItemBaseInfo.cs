using System;
using System.Reflection;

namespace Bentley.LorneRia.DesktopControls.Toolbars
{
    /// <summary>
    /// A toolbar item read from its owner's attributes; items sort by OrderIndex. A toggle read
    /// from a property becomes valid once a method completes it, so a second method with the
    /// same id is refused only when the first made it valid.
    /// </summary>
    internal class ItemBaseInfo<TContent> : IComparable<ItemBaseInfo<TContent>>
    {
        public int ID { get; set; }

        public int OrderIndex { get; set; }

        public ItemButtonType ItemType { get; set; }

        public string Command { get; set; }

        public string Caption { get; set; }

        public string Hint { get; set; }

        public string IconName { get; set; }

        public bool ShadowInverted { get; set; }

        public string StatePropertyName { get; set; }

        public MethodInfo ActionMethod { get; set; }

        public TContent Content { get; set; }

        public bool HasContent()
        {
            return Content != null;
        }

        public bool IsValid()
        {
            return ActionMethod != null || HasContent();
        }

        public int CompareTo(ItemBaseInfo<TContent> other)
        {
            return OrderIndex.CompareTo(other.OrderIndex);
        }
    }
}
