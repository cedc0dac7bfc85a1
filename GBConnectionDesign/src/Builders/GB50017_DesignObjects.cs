/*
 * Assembles the three objects one GB connection design run needs: a GB design code built around a
 * new, empty weld group list, an optimizer created only when the configuration enables
 * optimization, and a connection designer fed by the configuration's results collector and a
 * capacity calculator over the given loads cursor. All three are built once in the constructor,
 * held in readonly fields and handed out through read-only properties, so other settings need a
 * new instance.
 */
using GBConnectionDesign.GB50017_2013.DesignCode;
using System;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Model;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using General.Core;
using Bentley.Structural.Units;

namespace GBConnectionDesign.Builders
{
    /// <summary>
    /// Stores instances of elemental objects used to design the connection.
    /// </summary>
    internal class GB50017_DesignObjects
    {
        #region Private Fields

        // Objects.
        private readonly GB50017_2013.DesignCode.DesignCodeGB mDesignCode;
        /// <summary>
        /// Stays null when optimization is off, so the Optimizer property can return null and
        /// callers must check it.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer mOptimizer = null;
        private readonly ConnectionDesigner mDesigner;

        #endregion

        #region Private Methods

        private DesignCodeGB CreateDesignCode()
        {
            // Create a weld group list (in order to fill them out during design).
            TWeldGroupList weldList = new TWeldGroupList();
            return new DesignCodeGB(weldList);
        }

        /// <summary>
        /// A null reporter picks the plain designer; otherwise the reporting subclass takes the
        /// same collector and calculator plus the reporter callback.
        /// </summary>
        private ConnectionDesigner CreateDesigner(IDesignResultsCollector collector, CapacitySolicitationCalculator calculator, ConnectionDesignFramework.Reports.IDesignReporterCallback reporter)
        {
            ConnectionDesigner designer;

            if (reporter == null)
                designer = new ConnectionDesigner(collector, calculator);
            else
                designer = new ConnectionDesignFramework.Reports.ConnectionDesignerReporter(collector, calculator, reporter);

            return designer;
        }

        private SteelFrameConnectionOptimizer CreateOptimizer()
        {
            // The ratio limit is read from DesignCalculator.UserMaxRatio when the optimizer is
            // created.
            return new SteelFrameConnectionOptimizer(DesignCalculator.UserMaxRatio);
        }

        #endregion

        #region Constructor(s)

        public GB50017_DesignObjects(DesignConfiguration Configuration, LoadsCursor loadsCursor)
        {
            // Create special names provider.
            new GBDesignResultNamesProvider();

            mDesignCode = CreateDesignCode();

            if (Configuration.Optimization)
                mOptimizer = CreateOptimizer();

            // The calculator is built here from the loads cursor and no other reference to it is
            // kept; a null DesignReporter in the configuration yields a designer without
            // reporting.
            mDesigner = CreateDesigner(Configuration.ResultsCollector, new CapacitySolicitationCalculator(loadsCursor), Configuration.DesignReporter);
        }

        #endregion

        #region Public Properties

        public DesignCodeGB DesignCode { get { return mDesignCode; } }
        public SteelFrameConnectionOptimizer Optimizer { get { return mOptimizer; } }
        public ConnectionDesigner Designer { get { return mDesigner; } }

        #endregion

        #region Result names provider

        /// <summary>
        /// Custom names provider, nescessary for GB Design.
        /// </summary>
        private class GBDesignResultNamesProvider : ITextProvider
        {
            #region Public Methods
            /// <summary>
            /// Each method maps an integer id to text or a data type through a LanguageStrings
            /// descriptor table; the unqualified LanguageStrings resolves through this file's
            /// usings, while Location names the SteelFrameConnectionElements table explicitly.
            /// </summary>
            public string CapacityName(int Capacity)
            {
                return LanguageStrings.CapacityDescriptors.Name(Capacity);
            }

            public string Location(int Location)
            {
                return SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.Name(Location);
            }


            public DataType CapacityDataType(int Capacity)
            {
                return LanguageStrings.CapacityDescriptors.Type(Capacity);
            }

            public string CapacityDescription(int Capacity)
            {
                return LanguageStrings.CapacityDescriptors.Description(Capacity);
            }

            public string WarningMessage(int Warning)
            {
                return LanguageStrings.ConnectionWarnings.Message(Warning);
            }

            public string ErrorMessage(int Error)
            {
                return LanguageStrings.ConnectionErrors.Message(Error);
            }
            #endregion
        }

        #endregion
    }
}
