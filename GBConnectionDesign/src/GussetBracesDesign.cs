/*
 * Two abstract bases build and hold per-position design load objects for a gusset connection: one
 * for the braces and their flange and web connectors, one for the gusset-to-frame connectors. Each
 * overrides CreateObjects so that its load holders are created before the base builds its objects.
 * Brace loads are filled inside the designer's ExecuteMethod, which splits the brace axial force
 * between flange and web by area ratio and sets a restraint flag from the opposite brace.
 * Connector load holders are chosen by connector type. CalculateConnectorLoads then refreshes
 * subclass data through UpdateData and copies the per-case forces into the holder. The heading
 * methods write report titles through the designer.
 */
using System;



using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Joint;

using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Loads;

using GBConnectionDesign.Loads;

using LanguageReport = GBConnectionDesign.LanguageStrings.LanguageReport;

using ConnectionDesignFramework.Reports;

namespace GBConnectionDesign
{
    /// <summary>
    /// Per-brace load holders for the brace itself and for its flange and web parts, keyed by
    /// BracePosition.
    /// </summary>
    public abstract class GussetBracesDesign : GussetBraceObjects
    {
        /// <summary>
        /// Supplies the brace axial force, load description and load type that are read for each
        /// load case.
        /// </summary>
        private readonly IGussetDesignLoadsGB m_loads;

        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignParametersGB m_designParameters;

        private readonly JointType m_jointType;
        /// <summary>
        /// These entries are replaced by new holders in CreateLoads_CreateBraceLoad, but only for
        /// positions that have a brace.
        /// </summary>
        private readonly EnumDictionary<BracePosition, AxialDesignLoadsGB> m_flangeLoads = new EnumDictionary<BracePosition, AxialDesignLoadsGB>(MissingValueOption.CreateNew);
        private readonly EnumDictionary<BracePosition, AxialDesignLoadsGB> m_webLoads = new EnumDictionary<BracePosition, AxialDesignLoadsGB>(MissingValueOption.CreateNew);
        private readonly EnumDictionary<BracePosition, BraceDesignLoadsGB> m_bracesLoads = new EnumDictionary<BracePosition, BraceDesignLoadsGB>(MissingValueOption.CreateNew);

        /// <summary>
        /// The "as" cast returns null when the report object does not implement IDesign.
        /// </summary>
        public IDesign BraceReport(BracePosition Index) => (GetBraceReport(Index)) as IDesign;
        public IDesign FlangeConnectorReport(BracePosition Index) => (GetFlangeConnectorReport(Index)) as IDesign;
        public IDesign WebConnectorReport(BracePosition Index) => (GetWebConnectorReport(Index)) as IDesign;


        public GussetBracesDesign(IGussetDesignLoadsGB Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, EnumDictionary<BracePosition, TBraceDXF> Braces, DesignParametersGB DesignParameters, JointType jointType) : base(Braces)
        {
            this.m_loads = Loads;

            this.m_designer = Designer;
            this.m_optimizer = Optimizer;
            this.m_designParameters = DesignParameters;

            this.m_jointType = jointType;
        }

        /// <summary>
        /// Pairs positions across the horizontal: Right with Left and Top with Beam. Any other
        /// position throws ArgumentException.
        /// </summary>
        protected BracePosition GetOppositeHorizontalBrace(BracePosition index)
        {
            switch (index)
            {
                case BracePosition.Right: return BracePosition.Left;
                case BracePosition.Left: return BracePosition.Right;

                case BracePosition.Top: return BracePosition.Beam;
                case BracePosition.Beam: return BracePosition.Top;

                default: throw new ArgumentException();
            }
        }
        /// <summary>
        /// Pairs positions across the vertical: Right with Top and Left with Beam.
        /// </summary>
        protected BracePosition GetOppositeVerticalBrace(BracePosition index)
        {
            switch (index)
            {
                case BracePosition.Right: return BracePosition.Top;
                case BracePosition.Left: return BracePosition.Beam;
                case BracePosition.Top: return BracePosition.Right;
                case BracePosition.Beam: return BracePosition.Left;

                default: throw new ArgumentException();
            }
        }

        /// <summary>
        /// A K joint looks at the vertical partner and an H joint at the horizontal partner. X and
        /// V joints are never restrained, and an unlisted joint type throws. With a partner brace
        /// present, the brace counts as restrained when the partner's axial force is zero or more.
        /// For example, a partner axial of -5 gives false and 0 gives true.
        /// </summary>
        private bool GetRestrained(BracePosition index)
        {
            BracePosition oppositeIndex;
            switch (m_jointType)
            {
                case JointType.KJoint: oppositeIndex = GetOppositeVerticalBrace(index); break;
                case JointType.HJoint: oppositeIndex = GetOppositeHorizontalBrace(index); break;
                case JointType.XJoint:
                case JointType.VJoint:
                    return false;
                default: throw new System.InvalidOperationException();
            }
            if (this.GetBrace(oppositeIndex)==null) { return false; }
            return m_loads.BraceAxial(oppositeIndex) >= 0;
        }

        /// <summary>
        /// The area split is traced as follows: an axial of 100 with FlangeArea 30, WebArea 10 and
        /// SectionArea 40 gives a flange load of 75 and a web load of 25. All three holders get the
        /// same restraint flag and load type.
        /// </summary>
        private void CreateLoads_CreateBraceLoad_AddLoad(BracePosition index)
        {
            double axial = m_loads.BraceAxial(index);
            bool restrained = this.GetRestrained(index);

            this.m_bracesLoads[index].Assign(m_loads.Description, axial, restrained, m_loads.LoadType);

            TBrace memeber = this.GetBrace(index);

            this.m_flangeLoads[index].Assign(m_loads.Description, axial * memeber.FlangeArea / memeber.SectionArea, restrained, m_loads.LoadType);
            this.m_webLoads[index].Assign(m_loads.Description, axial * memeber.WebArea / memeber.SectionArea, restrained, m_loads.LoadType);
            
        }
        /// <summary>
        /// Positions without a brace are skipped, so they get no holders from here. The holders are
        /// built before ExecuteMethod runs, so every call of the lambda assigns into the same three
        /// objects.
        /// </summary>
        private void CreateLoads_CreateBraceLoad(BracePosition Index)
        {
            if (this.GetBrace(Index) == null) { return; }

            this.m_bracesLoads[Index] = new BraceDesignLoadsGB(m_designer.LoadsCursor, m_designParameters.SeismicProvisions);
            this.m_flangeLoads[Index] = new AxialDesignLoadsGB(m_designer.LoadsCursor, m_designParameters.SeismicProvisions);
            this.m_webLoads[Index] = new AxialDesignLoadsGB(m_designer.LoadsCursor, m_designParameters.SeismicProvisions);

            // The lambda reads the loads at the designer's load cursor, which is why it runs
            // through ExecuteMethod instead of being called directly.
            this.m_designer.ExecuteMethod(()=> CreateLoads_CreateBraceLoad_AddLoad(Index));
        }

        private void CreateLoads()
        {
            // Every BracePosition value is visited. A value outside the four handled by the
            // opposite-brace switches only throws if a brace exists there and the joint is K or H.
            foreach (BracePosition index in Enum.GetValues(typeof(BracePosition)))
            {
                CreateLoads_CreateBraceLoad(index);
            }
        }

        /// <summary>
        /// GetBrace(Index) must not be null here, because its Location is read for the title.
        /// </summary>
        protected override void ExecuteInitialize(BracePosition Index)
        {
            if (m_designer != null)
            {
                m_designer.ReportTitle(LanguageReport.InterfaceBetween(this.GetBrace(Index).Location), ETitleType.Loose);
            }
        }

        /// <summary>
        /// Loads are created first, so they already exist when the base creates its objects.
        /// </summary>
        protected override void CreateObjects()
        {
            this.CreateLoads();
            base.CreateObjects();
        }

        protected AxialDesignLoadsGB GetFlangeLoad(BracePosition Index)
        {
            return this.m_flangeLoads[Index];
        }
        protected AxialDesignLoadsGB GetWebLoad(BracePosition Index)
        {
            return this.m_webLoads[Index];
        }
        protected BraceDesignLoadsGB GetBracesLoad(BracePosition Index)
        {
            return this.m_bracesLoads[Index];
        }


        public void ReportBraceHeading(BracePosition Index) => m_designer.ReportTitle(LanguageReport.GeneralChecks , ETitleType.Normal);
        public void ReportFlangeConnectorHeading(BracePosition Index) => m_designer.ReportTitle(LanguageReport.ClawAngleConnection, ETitleType.Normal);
        /// <summary>
        /// The connector kind is inferred from the runtime type of the web connector report. Three
        /// design classes map to SplicePlate, Direct and DWPlate. Any other object, or null, falls
        /// back to SplicePlate.
        /// </summary>
        public GussetToBraceConnectors GetConnectorType(BracePosition Index)
        {
            if (GetWebConnectorReport(Index) is global::GBConnectionDesign.GB50017_2013.Design.SplicePlateDesignGB) { return GussetToBraceConnectors.SplicePlate; }
            else if (GetWebConnectorReport(Index) is global::GBConnectionDesign.GB50017_2013.Design.DirectlyBoltedDesignGB) { return GussetToBraceConnectors.Direct; }
            else if (GetWebConnectorReport(Index) is global::GBConnectionDesign.GB50017_2013.Design.DWDesignGB) { return GussetToBraceConnectors.DWPlate; }

            return GussetToBraceConnectors.SplicePlate;
        }
        public void ReportWebConnectorHeading(BracePosition Index) => m_designer.ReportTitle(LanguageReport.Description(this.GetConnectorType(Index)), ETitleType.Normal);

    }

    /// <summary>
    /// Per-connector load holders for the gusset-to-frame connectors, keyed by ConnectorPosition.
    /// </summary>
    public abstract class GussetConnectorsDesign:GussetConnectorObjects
    {
        /// <summary>
        /// The values are stored as object because the holder class depends on the connector type.
        /// Readers cast the value back to the matching class.
        /// </summary>
        private readonly EnumDictionary<ConnectorPosition, object> m_connectorsLoads = new EnumDictionary<ConnectorPosition, object>(MissingValueOption.CreateNew);

        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly TGussetInterfacesLoads m_loads;
        private readonly TConnectorLoadEquations m_connectorLoadEquations;
        private readonly DesignParametersGB m_designParameters;

        public IDesign ConnectorReport(ConnectorPosition Index) => (GetConnectorReport(Index)) as IDesign;
        

        public GussetConnectorsDesign(TGussetInterfacesLoads Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, EnumDictionary<BracePosition, TBraceDXF> Braces, EnumDictionary<ConnectorPosition, TConnectorDXF> Connectors, DesignParametersGB DesignParameters) : base(Braces, Connectors)
        {
            this.m_loads = Loads;
            
            this.m_designer = Designer;
            this.m_optimizer = Optimizer;
            this.m_designParameters = DesignParameters;

            this.m_connectorLoadEquations = new TConnectorLoadEquations();
        }


        /// <summary>
        /// Connectors whose type is not ClipAngle, SinglePlate or DWPlate get no holder from this
        /// switch.
        /// </summary>
        private void CreateConnectorLoad(ConnectorPosition Index)
        {
            
            if (this.GetConnector(Index) == null) { return; }
            switch (this.GetConnectorType(Index))
            {
                case GussetConnectorType.ClipAngle: this.m_connectorsLoads[Index] = new SupportBeamDesignLoadsShearConnectionsGB(m_designer.LoadsCursor); break;
                case GussetConnectorType.SinglePlate: this.m_connectorsLoads[Index] = new SupportBeamDesignLoadsSinglePlateGB(m_designer.LoadsCursor); break;
                case GussetConnectorType.DWPlate: this.m_connectorsLoads[Index] = new SupportBeamDesignLoadsDWPlateGB(m_designer.LoadsCursor); break;
            }
        }
        private void CreateLoads()
        {
            foreach (ConnectorPosition index in Enum.GetValues(typeof(ConnectorPosition)))
            {
                CreateConnectorLoad(index);
            }
        }

        /// <summary>
        /// Each load case's description, column axial and load type are cached in arrays of size
        /// m_loads.Count, indexed by the cursor's Current value. This relies on Current staying
        /// between 0 and Count-1.
        /// </summary>
        private void CalculateConnectorLoad(ConnectorPosition Index)
        {
            if (this.GetConnector(Index) == null) { return; }

            //Query Load Data to Cache
            String[] description = new String[m_loads.Count];

            double[] colAxials = new double[m_loads.Count];
            DesignLoadType[] loadTypes = new DesignLoadType[m_loads.Count];

            m_designer.ExecuteMethod(()=>
                {
                    int current = m_designer.LoadsCursor.Current;

                    description[current] = m_loads.Description;
                    colAxials[current] = m_loads.ColAxial(Index, current);
                    loadTypes[current] = m_loads.LoadType;
                });

            // The clip-angle fill takes no column axials. The single-plate and DW-plate fills both
            // receive them.
            switch (this.GetConnectorType(Index))
            {
                case GussetConnectorType.ClipAngle: this.FillDesignLoadsForClipAngle(Index, description, loadTypes); break;
                case GussetConnectorType.SinglePlate: this.FillDesignLoadsForSinglePlate(Index, description, colAxials, loadTypes); break;
                case GussetConnectorType.DWPlate: this.FillDesignLoadsForDWPlate(Index, description, colAxials, loadTypes); break;
            }
        }

        protected abstract void UpdateData();

        /// <summary>
        /// For each case i, the shear and axial force for this connector are taken from m_loads and
        /// stored at index i together with the cached description.
        /// </summary>
        private void FillDesignLoadsForClipAngle(ConnectorPosition Index, String[] description,  DesignLoadType[] loadTypes)
        {
            SupportBeamDesignLoadsShearConnectionsGB load = this.GetConnectorLoad(Index) as SupportBeamDesignLoadsShearConnectionsGB;
            for (int i = 0; i < m_loads.Count; i++)
            {
                load.Assign(i, description[i], m_loads.Shear(Index, i), m_loads.Axial(Index, i));
            }
        }
        /// <summary>
        /// This fills each case i with shear and axial force in the same way as the clip-angle
        /// fill. The column axials and load types it receives are not passed on.
        /// </summary>
        private void FillDesignLoadsForSinglePlate(ConnectorPosition Index, String[] description, double[] colAxials, DesignLoadType[] loadTypes)
        {
            SupportBeamDesignLoadsShearConnectionsGB load = this.GetConnectorLoad(Index) as SupportBeamDesignLoadsShearConnectionsGB;
            for (int i = 0; i < m_loads.Count; i++)
            {
                load.Assign(i, description[i], m_loads.Shear(Index, i), m_loads.Axial(Index, i));
            }
        }
        /// <summary>
        /// The DW plate also gets the moment, the cached column axial and load type, and zeros in
        /// the two positions between them.
        /// </summary>
        private void FillDesignLoadsForDWPlate(ConnectorPosition Index, String[] description,  double[] colAxials, DesignLoadType[] loadTypes)
        {
            for (int i = 0; i < m_loads.Count; i++)
            {
                (GetConnectorLoad(Index) as SupportBeamDesignLoadsDWPlateGB).Assign(i, description[i], m_loads.Shear(Index, i), m_loads.Axial(Index, i), m_loads.Moment(Index, i), colAxials[i], 0, 0, loadTypes[i]);
            }
        }

        protected override void CreateObjects()
        {
            this.CreateLoads();
            base.CreateObjects();
        }


        /// <summary>
        /// The location title is written loose, then the connector-type title normal. The connector
        /// at Index must exist.
        /// </summary>
        public void ReportConnectorHeading(ConnectorPosition Index)
        {
            this.m_designer.ReportTitle(LocationDescriptors.Description(this.GetConnector(Index).Location), ETitleType.Loose);
            this.m_designer.ReportTitle(LanguageReport.Description(this.GetConnectorType(Index)), ETitleType.Normal);
        }

        /// <summary>
        /// UpdateData runs first, so the subclass's data is current before the forces are copied
        /// into the holder.
        /// </summary>
        public void CalculateConnectorLoads(ConnectorPosition Index)
        {
            this.UpdateData();
            this.CalculateConnectorLoad(Index);
        }
        /// <summary>
        /// This returns the raw stored holder, which callers cast to the class that matches the
        /// connector type.
        /// </summary>
        protected object GetConnectorLoad(ConnectorPosition Index)
        {
            return this.m_connectorsLoads[Index];
        }
    }
}
