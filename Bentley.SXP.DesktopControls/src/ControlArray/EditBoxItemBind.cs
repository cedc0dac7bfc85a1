using Bentley.LorneRia.Constructs.ControlArray;

namespace Bentley.LorneRia.DesktopControls.ControlArray
{
    /// <summary>
    /// A text editor's binding: the text is checked by the editor's validation (by its kind:
    /// string, integer, double, quantity) and written to the linked text only when valid;
    /// otherwise ErrorMessage holds the validation's message and the linked value is kept.
    /// </summary>
    public class EditBoxItemBind : BaseItemBind
    {
        private readonly EditBoxItem m_item;
        private readonly IValidation m_validation;
        private string m_errorMessage;

        public EditBoxItemBind(EditBoxItem item)
            : base(item)
        {
            m_item = item;
            m_validation = CreateValidation(item);
        }

        /// <summary>
        /// Integer and double boxes get numeric checks, and quantity boxes get a check built from
        /// their example value. Any other kind is checked as a string.
        /// </summary>
        private static IValidation CreateValidation(EditBoxItem item)
        {
            if (item is IntEditBoxItem)
            {
                return new IntegerValidation();
            }
            if (item is DoubleEditBoxItem)
            {
                return new DoubleValidation();
            }
            var quantity = item as QuantityEditBoxItem;
            if (quantity != null)
            {
                return new QuantityValidation(quantity.ExampleValue, false);
            }
            return new StringValidation();
        }

        public string Text
        {
            // An undefined value or a missing linker shows as empty text.
            get { return IsUndefined || m_item.LinkedText == null ? string.Empty : m_item.LinkedText.Value; }
            set
            {
                var result = m_validation.Validate(value);
                // Invalid text is not written. Only ErrorMessage is raised, and the linked value
                // stays as it was.
                if (!result.IsValid)
                {
                    m_errorMessage = result.ErrorContent == null ? string.Empty : result.ErrorContent.ToString();
                    NotifyChange("ErrorMessage");
                    return;
                }
                // Cleared before committing, so HasError is already false while the value is
                // written.
                m_errorMessage = null;
                // Unlike the getter, a valid write needs LinkedText to be set.
                Commit(value, () => m_item.LinkedText.Value = value);
            }
        }

        public bool IsReadOnly
        {
            // A missing IsReadOnly value means the box is editable.
            get { return m_item.IsReadOnly != null && m_item.IsReadOnly.Value; }
        }

        public bool IsMultiline
        {
            // Only string boxes can wrap. Numeric and quantity boxes stay single-line.
            get { var text = m_item as StringEditBoxItem; return text != null && text.ConsiderTextWrapping; }
        }

        public string ErrorMessage
        {
            get { return m_errorMessage; }
        }

        public override bool HasError
        {
            get { return !string.IsNullOrEmpty(m_errorMessage); }
        }
    }
}
