namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// The variable an editor cell stands for and the text it shows (with the text written before
    /// and after the value, such as a weld symbol or "/16"); invalid when the cell holds no
    /// variable of the connection.
    /// </summary>
    public class EditionVariableData
    {
        public EditionVariableData(int VariableID, string Value, string Prefix = null, string Suffix = null)
        {
            this.VariableID = VariableID;
            this.Value = Value;
            this.Prefix = Prefix ?? string.Empty;
            this.Suffix = Suffix ?? string.Empty;
            IsValid = true;
        }

        private EditionVariableData()
        {
            VariableID = -1;
            Value = string.Empty;
            Prefix = string.Empty;
            Suffix = string.Empty;
        }

        public static EditionVariableData CreateAsInvalid()
        {
            return new EditionVariableData();
        }

        public bool IsValid { get; private set; }

        public int VariableID { get; private set; }

        public string Value { get; private set; }

        public string Prefix { get; private set; }

        public string Suffix { get; private set; }
    }
}
