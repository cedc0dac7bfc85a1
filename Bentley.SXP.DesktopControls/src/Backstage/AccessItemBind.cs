/*
 * Describes one entry of the backstage access column: either a separator, made only by the
 * parameterless constructor, or an item with an ItemDescription, hint, optional name and optional
 * method linker.
 */
using System.Windows.Input;

namespace Bentley.LorneRia.DesktopControls.Backstage
{
    public class AccessItemBind
    {
        private readonly Constructs.IMethodLinker m_linker;

        public AccessItemBind()
        {
            IsSeparator = true;
        }
        public AccessItemBind(ItemDescription description, string hint, string name = null) : this(description, hint, null, name)
        {

        }
        public AccessItemBind(ItemDescription description, string hint, Constructs.IMethodLinker linker, string name = null)
        {
            m_linker = linker;
            Description = description;
            Hint = hint;
            Name = name;
        }

        /// <summary>
        /// Null when no linker was given, so a separator or linkless item exposes no command.
        /// </summary>
        public ICommand Action { get { return m_linker?.Command; } }
        public ItemDescription Description { get; private set; }
        public string Hint { get; private set; }
        public bool IsSeparator { get; private set; }
        public string Name { get; private set; }
    }
}
