/*
 * Couples a method wrapper with the attribute reader for the same method, as built by
 * AttributeReflectionReader.
 */
namespace General.Core
{
    public class MethodDataInfo
    {
        public MethodData Data { get; private set; }

        public IAttributesReader Reader { get; private set; }

        public MethodDataInfo(MethodData data, IAttributesReader reader)
        {
            Data = data;
            Reader = reader;
        }

        public override string ToString()
        {
            // Falls back to the type name when no data was given.
            if (Data != null)
                return Data.Name;

            return base.ToString();
        }
    }
}
