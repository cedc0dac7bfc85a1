/*
 * Holds one diagnostic: its severity, description, the statement it concerns, and a line number
 * stored as text. The constructors turn a non-positive line number into empty text. GetLineNumber
 * turns empty or non-numeric text back into 0. ToString joins the four fields with commas.
 */
namespace Bentley.Staad.Editor.Shared.Data
{
    public class ErrorMessage
    {
        #region Default constructor 

        public ErrorMessage()
        {

        }

        public ErrorMessage(int lineNumber, string messageDesc, string messageStatement, ErrorMessageTypes messageType)
        {
            // A line number of zero or less means no line is known; for example, -3 gives "" and
            // 12 gives "12".
            LineNumber = lineNumber > 0 ? lineNumber.ToString(System.Globalization.CultureInfo.InvariantCulture) : string.Empty;
            Description = messageDesc;
            Statement = messageStatement;
            MessageType = messageType;
        }

        public ErrorMessage(string messageDesc, string messageStatement, ErrorMessageTypes messageType)
        {
            LineNumber = string.Empty;
            Description = messageDesc;
            Statement = messageStatement;
            MessageType = messageType;
        }

        #endregion

        #region Properties

        public string LineNumber { get; set; }

        public string Description { get; set; }

        public string Statement { get; set; }

        public ErrorMessageTypes MessageType { get; set; }

        #endregion



        /// <summary>
        /// The fields are written as type, description, statement, line, for example "Error,Bad
        /// input,JOINT 5,12".
        /// </summary>
        public override string ToString()
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture,
                                 "{0},{1},{2},{3}",
                                 MessageType.ToString(),
                                 Description,
                                 Statement,
                                 LineNumber);
        }

        /// <summary>
        /// TryParse leaves 0 on failure, so empty or non-numeric text both yield 0, the same value
        /// as no line.
        /// </summary>
        public int GetLineNumber()
        {
            if (string.IsNullOrEmpty(LineNumber))
                return 0;

            int lineNumber = 0;
            if (!int.TryParse(LineNumber, out lineNumber))
                return lineNumber;

            return lineNumber;
        }
    }
}
