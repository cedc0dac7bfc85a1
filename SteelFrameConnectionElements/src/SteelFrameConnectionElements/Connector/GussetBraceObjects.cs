/*
 * Keeps one design object for each brace and each connector of a gusset joint, keyed by position,
 * and runs them in a fixed order. A subclass fills the private report dictionaries by calling
 * CreateObjects, which dispatches on the runtime type of each brace or connector to the abstract
 * factories. A position with no entry and a position whose factory returned null are treated
 * alike, as having no design. Execute for one position invokes the handlers the caller has
 * assigned, skipping those whose design is missing. The two executer classes walk the positions,
 * with every brace handled before any connector.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ConnectionDesignFramework.Design;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// The designs of a gusset joint's braces and of their connections to the gusset, made once
    /// (CreateObjects) by the code's Create…Report methods: for each brace its own design, the
    /// design of its flange connector (claw angles) and of its web connector (splice plates, or
    /// the direct bolted or welded connection). Execute runs, for one brace, the handlers the
    /// code's design sets: load equations, brace, flange connector, web connector (each only where
    /// there is a design).
    /// </summary>
    public abstract class GussetBraceObjects
    {
        /// <summary>
        /// Keys may map to null. Positions and CreateObjects only visit keys that are present and
        /// non-null, while GetBrace returns null for both a missing key and a null entry.
        /// </summary>
        private readonly EnumDictionary<BracePosition, TBraceDXF> mBraces;
        /// <summary>
        /// Only CreateObjects writes these three dictionaries. A flange entry appears only for a
        /// clawed brace with claw angles, and a web entry only when a splice plate, bolted or
        /// welded connector was found.
        /// </summary>
        private readonly Dictionary<BracePosition, object> mBraceReports = new Dictionary<BracePosition, object>();
        private readonly Dictionary<BracePosition, object> mFlangeConnectorReports = new Dictionary<BracePosition, object>();
        private readonly Dictionary<BracePosition, object> mWebConnectorReports = new Dictionary<BracePosition, object>();

        protected GussetBraceObjects(EnumDictionary<BracePosition, TBraceDXF> Braces)
        {
            mBraces = Braces;
        }

        /// <summary>
        /// Any of these handlers may stay null, because Execute calls each through a
        /// null-conditional invoke. The load equations run for every executed brace, while the
        /// other three run only where a design exists.
        /// </summary>
        public Action<BracePosition> OnExecuteLoadEquations { get; set; }

        public Action<BracePosition> OnExecuteBrace { get; set; }

        public Action<BracePosition> OnExecuteFlangeConnector { get; set; }

        public Action<BracePosition> OnExecuteWebConnector { get; set; }

        /// <summary>
        /// The positions that hold a brace, in the enumeration's order.
        /// </summary>
        public IEnumerable<BracePosition> Positions => Enum.GetValues(typeof(BracePosition)).Cast<BracePosition>().Where(p => mBraces.ContainsKey(p) && mBraces[p] != null);

        public TBraceDXF GetBrace(BracePosition Index)
        {
            return mBraces.ContainsKey(Index) ? mBraces[Index] : null;
        }

        /// <summary>
        /// The connector passed in is the web connector CreateObjects picked. It is null for a
        /// clawed brace without splice plates and for a brace of any other type.
        /// </summary>
        protected abstract object CreateBraceReport(BracePosition Index, TBrace Brace, TConnector Connector);

        protected abstract object CreateClawAngleReport(BracePosition Index, TClawAngleConnector Connector);

        protected abstract object CreateSplicePlateReport(BracePosition Index, TSplicePlateConnector Connector);

        protected abstract object CreateDirectlyBoltedReport(BracePosition Index, TDirectlyBoltedConnector Connector);

        protected abstract object CreateFilletWeldReport(BracePosition Index, TFilletWeldConnector Connector);

        /// <summary>
        /// Called first when a brace is executed.
        /// </summary>
        protected virtual void ExecuteInitialize(BracePosition Index)
        {
        }

        protected virtual void CreateObjects()
        {
            // The positions are copied into a list before the loop starts. A later call overwrites
            // the entries for the positions it visits and leaves any older entries for other
            // positions as they were.
            foreach (BracePosition index in Positions.ToList())
            {
                TBraceDXF brace = mBraces[index];
                TConnector webConnector = null;
                if (brace is TClawedSplicedBrace clawed)
                {
                    // A claw angle design needs both the flag and a non-null object. A brace with
                    // WithClawAngles set but ClawAngles null gets no flange design.
                    if (clawed.WithClawAngles && clawed.ClawAngles != null)
                    {
                        mFlangeConnectorReports[index] = CreateClawAngleReport(index, clawed.ClawAngles);
                    }
                    if (clawed.WithSplicePlates && clawed.SplicePlates != null)
                    {
                        webConnector = clawed.SplicePlates;
                        mWebConnectorReports[index] = CreateSplicePlateReport(index, clawed.SplicePlates);
                    }
                }
                else if (brace is TDirectlyConnectedBrace direct)
                {
                    // The direct connector becomes the web connector before its type is tested. A
                    // connector that is neither bolted nor fillet-welded is still handed to
                    // CreateBraceReport, but it gets no web design.
                    webConnector = direct.DirectlyConnector;
                    if (direct.DirectlyConnector is TDirectlyBoltedConnector bolted)
                    {
                        mWebConnectorReports[index] = CreateDirectlyBoltedReport(index, bolted);
                    }
                    else if (direct.DirectlyConnector is TFilletWeldConnector welded)
                    {
                        mWebConnectorReports[index] = CreateFilletWeldReport(index, welded);
                    }
                }
                // The brace design is made last, after the brace's connector designs, and every
                // visited position gets an entry here even when the factory returns null.
                mBraceReports[index] = CreateBraceReport(index, brace, webConnector);
            }
        }

        protected object GetBraceReport(BracePosition Index) => Report(mBraceReports, Index);

        protected object GetFlangeConnectorReport(BracePosition Index) => Report(mFlangeConnectorReports, Index);

        protected object GetWebConnectorReport(BracePosition Index) => Report(mWebConnectorReports, Index);

        private static object Report(Dictionary<BracePosition, object> Reports, BracePosition Index)
        {
            object report;
            // A missing key and a stored null both come back as null, which is how Execute tells
            // that a part has no design.
            return Reports.TryGetValue(Index, out report) ? report : null;
        }

        public void Execute(BracePosition Index)
        {
            // Initialization and the load equations run for every position, even one with no
            // design at all. For example, a clawed brace with claw angles but no splice plates
            // runs initialize, load equations, brace and flange, and skips web.
            ExecuteInitialize(Index);
            OnExecuteLoadEquations?.Invoke(Index);
            if (GetBraceReport(Index) != null)
            {
                OnExecuteBrace?.Invoke(Index);
            }
            if (GetFlangeConnectorReport(Index) != null)
            {
                OnExecuteFlangeConnector?.Invoke(Index);
            }
            if (GetWebConnectorReport(Index) != null)
            {
                OnExecuteWebConnector?.Invoke(Index);
            }
        }
    }

    /// <summary>
    /// The designs of the connectors that join a gusset (or a beam beside it) to the members, by
    /// connector type; Execute runs the load equations and connector handlers for one connector.
    /// </summary>
    public abstract class GussetConnectorObjects
    {
        private readonly EnumDictionary<BracePosition, TBraceDXF> mBraces;
        private readonly EnumDictionary<ConnectorPosition, TConnectorDXF> mConnectors;
        /// <summary>
        /// Once CreateObjects has run, every visited position has an entry here. It is null for a
        /// clip angle unless the subclass overrides CreateClipAngleReport, and null for any
        /// connector type that is not matched.
        /// </summary>
        private readonly Dictionary<ConnectorPosition, object> mConnectorReports = new Dictionary<ConnectorPosition, object>();

        protected GussetConnectorObjects(EnumDictionary<BracePosition, TBraceDXF> Braces, EnumDictionary<ConnectorPosition, TConnectorDXF> Connectors)
        {
            mBraces = Braces;
            mConnectors = Connectors;
        }

        public Action<ConnectorPosition> OnExecuteLoadEquations { get; set; }

        public Action<ConnectorPosition> OnExecuteConnector { get; set; }

        public IEnumerable<ConnectorPosition> Positions => Enum.GetValues(typeof(ConnectorPosition)).Cast<ConnectorPosition>().Where(p => mConnectors.ContainsKey(p) && mConnectors[p] != null);

        public TConnectorDXF GetConnector(ConnectorPosition Index)
        {
            return mConnectors.ContainsKey(Index) ? mConnectors[Index] : null;
        }

        /// <summary>
        /// The tests run in this order and the first match wins. A bolted end plate connector, or a
        /// missing connector, gives None.
        /// </summary>
        public GussetConnectorType GetConnectorType(ConnectorPosition Index)
        {
            TConnectorDXF connector = GetConnector(Index);
            if (connector is TClipAngleConnector) return GussetConnectorType.ClipAngle;
            if (connector is TSinglePlateConnector) return GussetConnectorType.SinglePlate;
            if (connector is TDirectlyWeldedPlateConnector) return GussetConnectorType.DWPlate;
            return GussetConnectorType.None;
        }

        /// <summary>
        /// The brace whose gusset the connector joins: the left one for the left-hand connectors.
        /// </summary>
        private TBraceDXF BraceOf(ConnectorPosition Index)
        {
            // Only these four positions look to the left brace, and every other position maps to
            // the right one. If that brace is absent, the result is null.
            bool left = Index == ConnectorPosition.BasePlateLeft || Index == ConnectorPosition.ColumnEnd
                || Index == ConnectorPosition.InternalLeftClipShear || Index == ConnectorPosition.InternalLeftClipMoment;
            BracePosition brace = left ? BracePosition.Left : BracePosition.Right;
            return mBraces.ContainsKey(brace) ? mBraces[brace] : null;
        }

        /// <summary>
        /// No clip angle design unless the code makes one.
        /// </summary>
        protected virtual object CreateClipAngleReport(ConnectorPosition Index, TClipAngleConnector Connector)
        {
            return null;
        }

        protected abstract object CreateSinglePlateReport(ConnectorPosition Index, TSinglePlateConnector Connector);

        protected abstract object CreateDirectlyWeldedPlateReport(ConnectorPosition Index, TDirectlyWeldedPlateConnector Connector, TBrace Brace);

        protected abstract object CreateBoltedEndPlateReport(ConnectorPosition Index, BoltedEndPlateConnector Connector);

        protected virtual void CreateObjects()
        {
            foreach (ConnectorPosition index in Positions.ToList())
            {
                TConnectorDXF connector = mConnectors[index];
                object report = null;
                // Only the directly welded plate factory receives the brace, which BraceOf chooses
                // from the position.
                if (connector is TClipAngleConnector clip) report = CreateClipAngleReport(index, clip);
                else if (connector is TSinglePlateConnector single) report = CreateSinglePlateReport(index, single);
                else if (connector is TDirectlyWeldedPlateConnector welded) report = CreateDirectlyWeldedPlateReport(index, welded, BraceOf(index));
                else if (connector is BoltedEndPlateConnector endPlate) report = CreateBoltedEndPlateReport(index, endPlate);
                mConnectorReports[index] = report;
            }
        }

        protected object GetConnectorReport(ConnectorPosition Index)
        {
            object report;
            return mConnectorReports.TryGetValue(Index, out report) ? report : null;
        }

        public void Execute(ConnectorPosition Index)
        {
            // The load equations run for every connector position, but the connector handler runs
            // only when a design exists.
            OnExecuteLoadEquations?.Invoke(Index);
            if (GetConnectorReport(Index) != null)
            {
                OnExecuteConnector?.Invoke(Index);
            }
        }
    }

    /// <summary>
    /// Runs a gusset joint's brace designs, brace by brace.
    /// </summary>
    public class TGussetBracesExecuter
    {
        private readonly GussetBraceObjects mBraces;

        public TGussetBracesExecuter(GussetBraceObjects Braces)
        {
            mBraces = Braces;
        }

        public virtual void Execute()
        {
            // The positions are put into a list before any handler runs, so the set of braces
            // walked is fixed for the whole pass.
            foreach (BracePosition index in mBraces.Positions.ToList())
            {
                mBraces.Execute(index);
            }
        }
    }

    /// <summary>
    /// Runs the brace designs, then the connector designs, connector by connector.
    /// </summary>
    public class TGussetConnectorsExecuter : TGussetBracesExecuter
    {
        private readonly GussetConnectorObjects mConnectors;

        public TGussetConnectorsExecuter(GussetBraceObjects Braces, GussetConnectorObjects Connectors) : base(Braces)
        {
            mConnectors = Connectors;
        }

        public override void Execute()
        {
            // All brace designs run first, and only then is each connector run in position order,
            // so connector handlers can rely on results the brace handlers produced.
            base.Execute();
            foreach (ConnectorPosition index in mConnectors.Positions.ToList())
            {
                mConnectors.Execute(index);
            }
        }
    }
}
