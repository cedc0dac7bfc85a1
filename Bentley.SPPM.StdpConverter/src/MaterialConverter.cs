/*
 * Rewrites one model material in place, rebuilding its property set from the values in its
 * material profile and sometimes changing its type. Run records the starting type, picks a fix
 * method from that type, and then compares the old and new types. Custom and Concrete materials
 * are classed as steel or concrete by their MaterialType text, while Generic ones stay Generic.
 * The caller gets a semicolon-separated MAT record only when the type changed, and null otherwise.
 */
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using System;
using System.Collections.Generic;

namespace Bentley.SPPM.StdpConverter
{
    class MaterialConverter
    {
        private readonly Bentley.LorneRia.Services.ModelData.Material m_material;
        private readonly List<string> m_log;
        /// <summary>
        /// Holds the type before conversion. Run sets it first so it can be compared with the
        /// rewritten type at the end.
        /// </summary>
        private Bentley.LorneRia.Services.ModelData.MaterialType m_initialType;

        private void FixStandardMaterial()
        {
        }

        /// <summary>
        /// Builds a new property list rather than editing the old one. The type starts as Concrete,
        /// so text containing neither STEEL nor CONCRETE gives a Concrete material whose list holds
        /// only the name.
        /// </summary>
        private void FixCustomMaterial()
        {
            var pr = new Bentley.LorneRia.Data.PropertyList();
            pr.Add(Constants.MaterialName, m_material.Name);
            var materialType = m_material.Properties.Get<String>(Constants.MaterialType);
            var props = m_material.MaterialProfile.Properties;

            var newType = Bentley.LorneRia.Services.ModelData.MaterialType.Concrete;
            // Contains is case-sensitive and STEEL is tested first, so text holding both words
            // becomes Metal.
            if (materialType.Contains("STEEL"))
           {
                newType = Bentley.LorneRia.Services.ModelData.MaterialType.Metal;
                pr.Add(Constants.MaterialType, "Steel");
                pr.Add("E", props.Get<Quantity>("E"));
                pr.Add("G", props.Get<Quantity>("G"));
                pr.Add("Alpha", props.GetAlpha());
                pr.Add("Poisson", props.Get<double>("Mu"));
                pr.Add("Density", props.Get<Quantity>("Gamma"));
                pr.Add("Damp", props.Get<double>("CDAMP"));
                pr.Add("Fy", props.GetLastStressValue("Fy", "Py"));
                pr.Add("Fu", props.GetLastStressValue("Fu"));
                // Rt and Ry are fixed factors of 1.2 and 1.5 for every steel material, not read
                // from the profile.
                pr.Add("Rt", Quantity.FromFactor(1.2));
                pr.Add("Ry", Quantity.FromFactor(1.5));
            }
            else if (materialType.Contains("CONCRETE"))
            {
                // newType is left at Concrete here, so a Concrete input stays Concrete and
                // produces no MAT record.
                pr.Add(Constants.MaterialType, "Concrete");
                pr.Add("E", props.Get<Quantity>("E"));
                pr.Add("G", props.Get<Quantity>("G"));
                pr.Add("Alpha", props.GetAlpha());
                // Unlike the steel branch, Poisson and damping pass 0.17 and 0.05 as fallback
                // values ahead of the keys.
                pr.Add("Poisson", props.Get<double>(0.17, "Mu"));
                pr.Add("Density", props.Get<Quantity>("Gamma"));
                pr.Add("Damp", props.Get<double>(0.05, "CDAMP"));
                pr.Add("Fcu", props.GetLastStressValue("Fcu", "Fck"));
            }
            m_material.Type = newType;
            // The new property set is built for the same type that was just assigned, so Type and
            // Properties stay consistent.
            m_material.Properties = PropertySet.New(pr, newType);
        }

        /// <summary>
        /// Copies the same elastic values as the custom path but no strength values. Because the
        /// type stays Generic, Run returns null for these materials.
        /// </summary>
        private void FixGenericMaterial()
        {
            var pr = new Bentley.LorneRia.Data.PropertyList();
            pr.Add(Constants.MaterialName, m_material.Name);
            var prop = m_material.MaterialProfile.Properties;
            pr.Add("E", prop.Get<Quantity>("E"));
            pr.Add("G", prop.Get<Quantity>("G"));
            pr.Add("Alpha", prop.GetAlpha());
            pr.Add("Poisson", prop.Get<double>("Mu"));
            pr.Add("Density", prop.Get<Quantity>("Gamma"));
            pr.Add("Damp", prop.Get<double>("CDAMP"));
            m_material.Type = Bentley.LorneRia.Services.ModelData.MaterialType.Generic;
            m_material.Properties = PropertySet.New(pr, Bentley.LorneRia.Services.ModelData.MaterialType.Generic);
        }

        /// <summary>
        /// Run changes the supplied material object itself, so the caller sees the new type and
        /// properties afterward.
        /// </summary>
        public MaterialConverter(Bentley.LorneRia.Services.ModelData.Material material, List<String> log)
        {
            m_material = material;
            m_log = log;
        }

        public string Run()
        {   
            m_initialType = m_material.Type;
            switch (m_material.Type)
            {
                case Bentley.LorneRia.Services.ModelData.MaterialType.Custom:
                case Bentley.LorneRia.Services.ModelData.MaterialType.Concrete:
                    FixCustomMaterial();
                    break;
                case Bentley.LorneRia.Services.ModelData.MaterialType.Generic:
                    FixGenericMaterial();
                    break;
                default:
                    // Any other type throws ArgumentException with no message, before the material
                    // is touched.
                    throw new ArgumentException();
            }
            // For example, a Custom material whose type text contains STEEL yields
            // "MAT;name;Custom;Metal".
            if (m_initialType != m_material.Type)
                return string.Format("MAT;{0};{1};{2}", m_material.Name,
                    m_initialType, m_material.Type);
            else
                return null;
        }

    }
}
