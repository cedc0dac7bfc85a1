using System;
using ConnectionDesignFramework.Framework;

namespace SteelFrameConnectionElements
{
    /// <summary>
    /// The connection variable a DXF dimension shows (by the dimension's location and variable
    /// name), so the program drawing the sheet can let it be edited there.
    /// </summary>
    public delegate EditionVariableData DxfVariableDelegate(int Location, int VariableName);

    /// <summary>
    /// Base of the frame design joints: the parts list hook and the variables behind the DXF
    /// dimensions.
    /// </summary>
    public abstract class SteelFrameJoint : Joint
    {
        /// <summary>
        /// Set by the program that draws the joint to the connection's ObtainEditionVariableData.
        /// </summary>
        public Func<int, int, EditionVariableData> VariableProvider { get; set; }

        /// <summary>
        /// The variable behind a dimension; invalid while no provider is set.
        /// </summary>
        protected EditionVariableData OnDxfVariable(int Location, int VariableName)
        {
            return VariableProvider == null ? EditionVariableData.CreateAsInvalid() : VariableProvider(Location, VariableName);
        }

        /// <summary>
        /// Adds the joint's parts to the report's parts list; the base adds none, a joint adds its
        /// own after calling it.
        /// </summary>
        public virtual void AssignConnectionElementList(SteelFrameConnectionElements.Elements.TConnectionElementList ConnectionElementList)
        {
        }

        /// <summary>
        /// The moment's lever arm between a beam's flanges (their centres), which its flange forces
        /// are worked out over; 0 without a section.
        /// </summary>
        protected static double FlangesArm(ConnectionDesignFramework.Database.Section Beam)
        {
            return Beam == null ? 0.0 : Beam.d - Beam.tf;
        }
    }
}

namespace SteelTrussConnectionElements
{
    /// <summary>
    /// Base of the truss design joints: each lists its parts (its weld groups) for the report.
    /// </summary>
    public abstract class SteelTrussJoint : ConnectionDesignFramework.Framework.Joint
    {
        public abstract void AssignConnectionElementList(SteelFrameConnectionElements.TConnectionElementListBase connectionElementList);
    }
}
