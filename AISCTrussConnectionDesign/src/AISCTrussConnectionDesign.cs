/*
 * Plugs the AISC truss connection design into the connection design framework as a COM-visible
 * component. When the framework calls RegisterTypes, it registers the text provider and the
 * tubular chord-and-branches connection. That registration ties together its loads, joint and AISC
 * design-parameter types and a designer method, then adds the converter that fills those loads
 * from a model joint. The component also reports a display name and hands out a model joint
 * factory, which it creates on first request and then reuses. The nested TextProvider turns
 * integer capacity, location, warning and error ids into display text.
 */
namespace AISCTrussConnectionDesign
{
    using System;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Registry;
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Joint;
    using General.Core;
    using System.Runtime.InteropServices;
    using ConnectionDesignFramework.Model;
    using SteelTrussConnectionElements.Model;
    using global::AISCTrussConnectionDesign.Connections;
    using global::AISCTrussConnectionDesign.Builders;
    using ConnectionDesignFramework.Reports;

    /// <summary>
    /// The fixed Guid and ProgId are what COM clients use to identify and create this class;
    /// AutoDual exposes its members through a dual interface, with IAISCTrussConnectionDesign as
    /// the default.
    /// </summary>
    [Guid("1DEE8381-0844-4873-8006-1F749C5AEC4A")]
    [ProgId("Bentley.ConnectionDesignFramework.AISCTrussConnectionDesign")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComDefaultInterface(typeof(IAISCTrussConnectionDesign))]
    [ComVisible(true)]
    public class AISCTrussConnectionDesign : IConnectionDesignComponent, IAISCTrussConnectionDesign
    {
        #region IConnectionDesignComponent Members

        void IConnectionDesignComponent.RegisterTypes(IConnectionDesignComponentRegisterer Registry)
        {
            #region Types Registration
            // A single designer instance is created here, and its TubularChordBranches member goes
            // to the registry together with the four generic types it works with.
            AISC360Designer designer = new AISC360Designer();
            Registry.RegisterTextProvider(typeof(TextProvider));
            Registry.RegisterConnection<TubularChordBranches, LoadsChordBranches, TubularChordBranchesJoint, DesignParametersAISC>(designer.TubularChordBranches);

            RegisterLoadConversors(Registry);
            #endregion
        }

        /// <summary>
        /// Links tubular chord-and-branches model joints and their AISC design data to the
        /// LoadsChordBranches sheet through ModelJointForcesConversorAISCTruss.ChordBranches.
        /// </summary>
        private void RegisterLoadConversors(IConnectionDesignComponentRegisterer Registry)
        {
            Registry.RegisterModelJointDataConversor<ModelJointTubularChordBranches, ModelJointDesignTubularChordBranchesAISC, LoadsChordBranches>(ModelJointForcesConversorAISCTruss.ChordBranches);
        }

        string IConnectionDesignComponent.Name
        {
            get
            {
                // A fixed string, not looked up through the language tables that TextProvider
                // uses.
                return "AISC Truss Connection Design";
            }
        }

        private AISCTrussModelJointFactory m_ModelJointFactory;

        IAISCTrussModelJointFactory IAISCTrussConnectionDesign.ModelJointFactory
        {
            get
            {
                // The factory is created lazily on first access, and later calls return the same
                // instance for the life of this component.
                if (m_ModelJointFactory == null)
                {
                    m_ModelJointFactory = new AISCTrussModelJointFactory();
                }
                return m_ModelJointFactory;
            }
        }

        /// <summary>
        /// Its members are explicit interface implementations, so they are reachable only through
        /// ITextProvider; each one forwards the integer id to a LanguageStrings table.
        /// </summary>
        private class TextProvider : ITextProvider
        {
            string ITextProvider.CapacityName(int Capacity)
            {
                return LanguageStrings.CapacityDescriptors.Name(Capacity);
            }

            string ITextProvider.Location(int Location)
            {
                // Location names come from the SteelFrameConnectionElements string tables, not
                // from this assembly's own LanguageStrings.
                return SteelFrameConnectionElements.LanguageStrings.TrussLocationDescriptors.Name(Location);
            }

            DataType ITextProvider.CapacityDataType(int Capacity)
            {
                return LanguageStrings.CapacityDescriptors.Type(Capacity);
            }

            string ITextProvider.CapacityDescription(int Capacity)
            {
                return LanguageStrings.CapacityDescriptors.Description(Capacity);
            }

            string ITextProvider.WarningMessage(int Warning)
            {
                return LanguageStrings.ConnectionWarnings.Message(Warning);
            }

            string ITextProvider.ErrorMessage(int Error)
            {
                return LanguageStrings.ConnectionErrors.Message(Error);
            }
        }

        #endregion
    }
}
