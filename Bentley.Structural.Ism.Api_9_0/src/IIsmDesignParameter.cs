/*
 * A typed design value belonging to a criteria object, with one setter per value kind; the integer
 * and double setters also take a quantity kind. Matching getters return nullable results.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // DesignParameter
    public interface IIsmDesignParameter : IIsmSubObject, IIsmObject, IIsmPropertyHolder
    {
        IIsmMemberDesignCriteria Criteria
        {
            get;
        }
        
        IsmParameterValueKind? ValueKind
        {
            get;
        }
        
        IsmQuantityKind? ValueQuantity
        {
            get;
        }
        
        void SetBooleanValue(bool value);
        
        void SetStringValue(string value);
        
        void SetIntegerValue(int value, IsmQuantityKind? valueQuantity);
        
        void SetDoubleValue(double value, IsmQuantityKind? valueQuantity);
        
        /// <summary>
        /// GetValue returns object, so an int comes back boxed, and casting that box straight to
        /// double throws InvalidCastException.
        /// </summary>
        object GetValue();
        
        bool? GetBooleanValue();
        
        string GetStringValue();
        
        int? GetIntegerValue();
        
        double? GetDoubleValue();
    }
}
