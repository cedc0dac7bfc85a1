using System;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Units;
using STAADLibBentley;

namespace Bentley.LorneRia.StaadImportExport
{
    internal partial class StaadWriter
    {
        #region Wind Load
        /// <summary>
        /// Sets the ASCE 7 parameters of a wind load definition. ASCE 7-05 is sent as the 2002
        /// edition (the latest one the interface knows before it) and ASCE 7-10 as the 2010 one.
        /// Each property key must be present on the definition; the five lists are passed on as
        /// they are stored.
        /// </summary>
        private void SetASCE7WindDefinitionParams(WindLoadDefinition def)
        {
            var props = def.Properties;
            var publication = def.Code == WindLoadCodeType.ASCE_7_05 ? ASCE7_Publication.ASCE7Y2002 : ASCE7_Publication.ASCE7Y2010;
            m_openStaadHandler.AddWindDefinitionASCE7Parameters(def.ID,
                                                                publication,
                                                                props.Get<Quantity>("WindSpeed").ToDouble(),
                                                                props.Get<Quantity>("HeightAboveSeaLevel").ToDouble(),
                                                                props.Get<ASCE7_BldgClass>("BuildingClass"),
                                                                props.Get<ASCE7_BldgType>("BuildingType"),
                                                                props.Get<ASCE7_ExposureCategory>("ExposureCategory"),
                                                                Convert.ToInt32(props.Get<bool>("Escarpment")),
                                                                props.Get<ASCE7_WallType>("WallType"),
                                                                Convert.ToInt32(props.Get<bool>("Flexible")),
                                                                props.Get("EscarpmentData"),
                                                                props.Get("BuildingData"),
                                                                props.Get("UnitsData"),
                                                                props.Get("FactorsUserInput"),
                                                                props.Get("Factors"));
        }
        #endregion
    }
}
