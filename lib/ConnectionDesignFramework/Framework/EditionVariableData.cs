namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// The variable an editor cell stands for and the text it shows; invalid when the cell holds
    /// no variable of the connection.
    /// </summary>
    public class EditionVariableData
    {
        public EditionVariableData(int VariableID, string Value)
        {
            this.VariableID = VariableID;
            this.Value = Value;
            IsValid = true;
        }

        private EditionVariableData()
        {
            VariableID = -1;
            Value = string.Empty;
        }

        public static EditionVariableData CreateAsInvalid()
        {
            return new EditionVariableData();
        }

        public bool IsValid { get; private set; }

        public int VariableID { get; private set; }

        public string Value { get; private set; }
    }
}
