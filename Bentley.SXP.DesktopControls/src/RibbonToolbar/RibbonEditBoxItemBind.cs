/*
 * Bindings for ribbon edit boxes. The base class does all the work, and each subclass only
 * supplies its validation: double, integer, string, or a quantity built from an example value.
 */
using Bentley.LorneRia.Constructs;

namespace Bentley.LorneRia.DesktopControls.RibbonToolbar
{
    /// <summary>
    /// A ribbon text box's binding: the text is written to its linker only when its validation
    /// accepts it; otherwise ErrorMessage holds the message.
    /// </summary>
    internal abstract class RibbonEditBoxItemBind : RibbonBaseItemBind
    {
        private readonly IPropertyLinker<string> m_text;
        private readonly IValidation m_validation;
        private string m_errorMessage;

        protected RibbonEditBoxItemBind(IPropertyLinker<string> text, IPropertyLinker<bool> isEnabled, IValidation validation)
            : base(isEnabled)
        {
            m_text = text;
            m_validation = validation;
        }

        public string Text
        {
            get { return m_text.Value; }
            set
            {
                // A rejected text leaves the linker's old value in place, so the getter keeps
                // returning it while ErrorMessage explains why. An accepted text clears the
                // message.
                var result = m_validation.Validate(value);
                // ErrorContent is turned into text with ToString, and a missing content gives no
                // message.
                m_errorMessage = result.IsValid ? null : result.ErrorContent?.ToString();
                if (result.IsValid)
                {
                    m_text.Value = value;
                }
                // An empty property name makes bindings re-read every property, including
                // ErrorMessage, even when the text was rejected.
                NotifyChange(string.Empty);
            }
        }

        public string ErrorMessage
        {
            get { return m_errorMessage; }
        }
    }

    internal class RibbonEditBoxDoubleItemBind : RibbonEditBoxItemBind
    {
        public RibbonEditBoxDoubleItemBind(IPropertyLinker<string> text, IPropertyLinker<bool> isEnabled)
            : base(text, isEnabled, new DoubleValidation())
        {
        }
    }

    internal class RibbonEditBoxIntegerItemBind : RibbonEditBoxItemBind
    {
        public RibbonEditBoxIntegerItemBind(IPropertyLinker<string> text, IPropertyLinker<bool> isEnabled)
            : base(text, isEnabled, new IntegerValidation())
        {
        }
    }

    internal class RibbonEditBoxStringItemBind : RibbonEditBoxItemBind
    {
        public RibbonEditBoxStringItemBind(IPropertyLinker<string> text, IPropertyLinker<bool> isEnabled)
            : base(text, isEnabled, new StringValidation())
        {
        }
    }

    internal class RibbonEditBoxQuantityItemBind : RibbonEditBoxItemBind
    {
        public RibbonEditBoxQuantityItemBind(IPropertyLinker<string> text, IPropertyLinker<bool> isEnabled, Bentley.Structural.Units.Quantity exampleValue)
            : base(text, isEnabled, new QuantityValidation(exampleValue, false))
        {
        }
    }
}
