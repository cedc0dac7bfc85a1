using System;
using System.Runtime.InteropServices;

namespace SteelCollection
{
    //<summary>
    //Steel Shapes
    //</summary>
    [Guid("C0303D62-118E-4a37-9DAA-FEBE75D903A0")]
    public enum ESteelSectionShape
    {
        //<summary>
        //Unassigned name
        //</summary>
        eUnassigned = 0,
        //<summary>
        //I Section
        //</summary>
        eI,
        //<summary>
        //Built up I Section
        //</summary>
        eBuiltUpI,
        //<summary>
        //C Section
        //</summary>
        eC,
        //<summary>
        //Built-up C Section
        //</summary>
        eBuiltUpC,
        //<summary>
        //L Section
        //</summary>
        eAngle,
        //<summary>
        //T Section
        //</summary>
        eTee,
        //<summary>
        //Box Section
        //</summary>
        eBox,
        //<summary>
        //Built-up Box Section
        //</summary>
        eBuiltUpBox,
        //<summary>
        //Channel cap section
        //</summary>
        eCH,
        /// <summary>
        /// Tow Angles back to back section
        /// </summary>
        e2Angles,
        /// <summary>
        /// Bar Section
        /// </summary>
        eBar,
        //<summary>
        //Z Section
        //</summary>
        eZ,
        //<summary>
        //Custom Section
        //</summary>
        eCustom,
        /// <summary>
        /// I Section with channel cap
        /// </summary>
        eIWithChannelCap,
        /// <summary>
        /// I Usection built with channel back to back
        /// </summary>
        eI2C,
        /// <summary>
        /// 2 C built back to back
        /// </summary>
        e2CH,
        /// <summary>
        /// I-Section with two cover plates. 
        /// Wide web part can be different from original profile
        /// </summary>
        eICoverPlate
    }
}
