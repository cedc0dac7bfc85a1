using System;
using SteelTrussConnectionElements.Model;

namespace AISCTrussConnectionDesign
{
    /// <summary>
    /// The truss connection class of an AISC connection: its connector and joint type and
    /// description, designed to AISC 360 with the codes of AISCDesignCode.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class AISCTrussConnectionAttribute : SteelTrussConnectionClassAttribute
    {
        public AISCTrussConnectionAttribute(string connectorType, string jointType, string description)
            : base(connectorType, jointType, description)
        {
        }

        public override string DesignStandard => "AISC 360";

        public override string AvailableDesignCodes => string.Join(", ", Enum.GetNames(typeof(AISCDesignCode)));
    }
}
