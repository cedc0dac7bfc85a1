/*
 * Holds one response spectrum definition: its name, code, spectrum and interpolation types, the
 * lists of periods and values, a scale, eccentricities, and options for saving, results and load
 * case numbering.
 */
using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A response spectrum: its code and parameters, its spectrum values, and what the analysis saves.
    /// </summary>
    public partial class ResponseSpectrumLoadDefinition : ObjectItem
    {
        /// <summary>
        /// Both lists start empty rather than null, and the scale starts at 1 rather than the
        /// default 0.
        /// </summary>
        public ResponseSpectrumLoadDefinition()
        {
            TimePeriod = new List<Quantity>();
            DataValue = new List<Quantity>();
            Scale = 1.0;
        }

        public string Name { get; set; }

        public ResponseSpectrumCode Code { get; set; }

        public SpectrumType SpectrumType { get; set; }

        public InterpolationType InterpolationType { get; set; }

        public List<Quantity> TimePeriod { get; set; }

        public List<Quantity> DataValue { get; set; }

        public double Scale { get; set; }

        public double AccidentalEccentricity { get; set; }

        public double DynamicEccentricity { get; set; }

        public bool UseTorsion { get; set; }

        public bool Save { get; set; }

        public bool GenerateIMRResults { get; set; }

        public bool SetStartLoadCase { get; set; }

        public int LoadCaseNo { get; set; }

        public int ModeNo { get; set; }

        /// <summary>
        /// Holds the parameters for the chosen code; the constructor leaves it null.
        /// </summary>
        public IPropertySet SpectrumTableParameters { get; set; }
    }
}
