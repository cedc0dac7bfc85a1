/*
 * Routes every read, save and cleanup request to one DBInteraction object held in a static field,
 * so all wrapper instances share the same open database. OpenDatabase creates that object once,
 * and CloseDatabase disposes it and clears the field. Every other method first tests the field:
 * with nothing open, reads return null and saves, cleanups and DropTable return false without
 * doing anything else. Otherwise each call hands its arguments on unchanged and returns the inner
 * result as it comes. Callers must call OpenDatabase before any read or save, and a null or false
 * result can come either from a closed database or from the inner call.
 */
using System.Threading;
using DataManaged.Common;
using DataManaged.MatJob;
using DataManaged.GeneralMode;
using DataManaged.PlantMode;
using DataManaged.ToolkitMode;
using System.Globalization;
using DataManaged.GeneralMode.MachineFoundation;

namespace DBMediator
{
    /// <summary>
    /// Has no per-instance state. Two wrappers created anywhere in the process see and change the
    /// same connection, so closing through one closes it for the other as well.
    /// </summary>
    public class DBInteractionWrapper
    {
        /// <summary>
        /// Static, so it outlives any single wrapper and is shared by all of them. Null means no
        /// database is open, and every public method tests it before any other step.
        /// </summary>
        static DBInteraction dbInteraction;

        /// <summary>
        /// Changes culture only on the thread that constructs the wrapper. Threads that never build
        /// one keep whatever culture they already had.
        /// </summary>
        public DBInteractionWrapper()
        {
            // Under the invariant culture, culture-aware number formatting and parsing on this
            // thread use a dot as decimal separator. For example, 2.5 is written "2.5" rather than
            // "2,5" on a machine set to a comma locale. This also covers such work done later by
            // the inner layer on the same thread. Each new wrapper repeats the assignment and
            // overrides any culture set in between.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        /// <summary>
        /// Opens at most one database per process. While a connection exists, dbName is ignored:
        /// OpenDatabase("a") followed by OpenDatabase("b") leaves "a" open, and only CloseDatabase
        /// followed by OpenDatabase("b") switches to "b". An exception thrown by the DBInteraction
        /// constructor reaches the caller and leaves the field null.
        /// </summary>
        public bool OpenDatabase(string dbName)
        {
            if(null == dbInteraction)
            {
                dbInteraction = new DBInteraction(dbName);
            }

            // Reached both after creating a connection and when one already existed, so true
            // neither reports failure nor confirms that dbName is the database now open.
            return true;
        }

        /// <summary>
        /// With nothing open, or on a second call in a row, the guard skips everything and the
        /// method does nothing.
        /// </summary>
        public void CloseDatabase()
        {
            if(null != dbInteraction)
            {
                // Dispose runs while the field still references the inner object. Clearing the
                // field first would lose the only reference before disposal.
                dbInteraction.Dispose();

                // Once the field is cleared, every later call takes its closed-database branch,
                // and the next OpenDatabase builds a fresh DBInteraction with whatever name it is
                // given.
                dbInteraction = null;
            }
        }

        /// <summary>
        /// Hands the SQL text to the inner layer without reading or changing it. False means either
        /// no open database or a false result from the inner call.
        /// </summary>
        public bool DeleteTableDataWithQuery(string strSql)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.DeleteTableDataWithQuery(strSql);
        }
        /// <summary>
        /// The job type number goes on exactly as given, with no range check at this level.
        /// </summary>
        public bool CleanDataForGeneralMode(int nJobType)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.CleanDataForGeneralMode(nJobType);
        }
        /// <summary>
        /// Takes no argument, unlike CleanDataForGeneralMode, so the inner layer alone decides the
        /// scope of the cleanup.
        /// </summary>
        public bool CleanDataForGeneralModeLoads()
        {
            if (null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.CleanDataForGeneralModeLoads();
        }
        /// <summary>
        /// Follows the same guard-and-forward pattern as the other cleanup calls. There is no
        /// parameter to narrow what the inner call clears.
        /// </summary>
        public bool CleanDataForAllowableUltimateLoadCombTool()
        {
            if (null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.CleanDataForAllowableUltimateLoadCombTool();
        }
        /// <summary>
        /// Leaves the field set afterwards, so later reads and saves still reach the same inner
        /// object without reopening.
        /// </summary>
        public bool CleanDatabase()
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.CleanDatabase();
        }

        /// <summary>
        /// A null result stands for no open database, so callers that index or loop over the result
        /// need a null test first.
        /// </summary>
        public VersionInfo[] ReadVersionInfo()
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadVersionInfo();
        }

        /// <summary>
        /// The guard checks only the connection, so a null or empty array still goes through to the
        /// inner save.
        /// </summary>
        public bool SaveVersionInfo(VersionInfo[] pVersionInfoM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveVersionInfo(pVersionInfoM);
        }

        /// <summary>
        /// Has no filter argument; the inner read alone decides which rows come back.
        /// </summary>
        public ProjectDetails[] ReadProjectDetails()
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadProjectDetails();
        }

        /// <summary>
        /// Accepts the same element type that ReadProjectDetails returns, so an array that was read
        /// can be handed back unchanged.
        /// </summary>
        public bool SaveProjectDetails(ProjectDetails[] pProjectDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveProjectDetails(pProjectDetailsM);
        }

        /// <summary>
        /// Reads without any selection argument. Null comes back only from the closed-database
        /// branch or from the inner call.
        /// </summary>
        public ReviewHistory[] ReadReviewHistory()
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadReviewHistory();  
        }

        /// <summary>
        /// False here cannot separate a closed database from an inner save that reported false.
        /// </summary>
        public bool SaveReviewHistory(ReviewHistory[] pReviewHistoryM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveReviewHistory(pReviewHistoryM);
        }

        /// <summary>
        /// Parameterless read; the result array comes straight from the inner layer with no copying
        /// or filtering here.
        /// </summary>
        public NodeGeometry[] ReadNodeGeometry()
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadNodeGeometry();
        }

        /// <summary>
        /// Forwards the node array by reference to the inner save.
        /// </summary>
        public bool SaveNodeGeometry(NodeGeometry[] pNodeGeometryM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveNodeGeometry(pNodeGeometryM);
        }

        /// <summary>
        /// Parameterless read, guarded like the other geometry reads.
        /// </summary>
        public PileGeometry[] ReadPileGeometry()
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadPileGeometry();
        }

        /// <summary>
        /// Element type matches ReadPileGeometry; the array is not checked for null or length.
        /// </summary>
        public bool SavePileGeometry(PileGeometry[] pPileGeometryM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SavePileGeometry(pPileGeometryM);
        }

        /// <summary>
        /// Parameterless read of BeamGeometry; null when no database is open.
        /// </summary>
        public BeamGeometry[] ReadBeamGeometry()
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadBeamGeometry();
        }

        /// <summary>
        /// Hands the beam geometry array on unchanged, with the same false-on-closed rule as every
        /// save.
        /// </summary>
        public bool SaveBeamGeometry(BeamGeometry[] pBeamGeometryM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveBeamGeometry(pBeamGeometryM);
        }

        /// <summary>
        /// Unlike the node, point, quad, circular, line and beam load reads, this one takes a query
        /// string, which passes through untouched.
        /// </summary>
        public LoadDetails[] ReadLoadDetails(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadLoadDetails(strQuery);
        }

        /// <summary>
        /// Pairs by element type with ReadLoadDetails; the wrapper imposes no ordering between the
        /// two.
        /// </summary>
        public bool SaveLoadDetails(LoadDetails[] pLoadDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveLoadDetails(pLoadDetailsM);
        }

        /// <summary>
        /// Takes a query string like ReadLoadDetails, but returns the separate CombinedLoadDetails
        /// type.
        /// </summary>
        public CombinedLoadDetails[] ReadCombinedLoadDetails(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadCombinedLoadDetails(strQuery);
        }

        /// <summary>
        /// Only the open-database check runs before the combined load array is handed on.
        /// </summary>
        public bool SaveCombinedLoadDetails(CombinedLoadDetails[] pCombinedLoadDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveCombinedLoadDetails(pCombinedLoadDetailsM);
        }

        /// <summary>
        /// The method is spelled ReadNoadLoadDetails on both the wrapper and the inner object, so
        /// any renaming has to change both sides together. The save counterpart is spelled
        /// SaveNodeLoadDetails.
        /// </summary>
        public NodeLoadDetails[] ReadNoadLoadDetails()
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadNoadLoadDetails();
        }

        /// <summary>
        /// Element type matches ReadNoadLoadDetails even though the two names differ in spelling.
        /// </summary>
        public bool SaveNodeLoadDetails(NodeLoadDetails[] pNodeLoadDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveNodeLoadDetails(pNodeLoadDetailsM);
        }

        /// <summary>
        /// Parameterless read of point loads; the result is null on a closed database.
        /// </summary>
        public PointLoadDetails[] ReadPointLoadDetails()
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadPointLoadDetails();
        }

        /// <summary>
        /// Point load array forwarded as is, including an empty array.
        /// </summary>
        public bool SavePointLoadDetails(PointLoadDetails[] pPointLoadDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SavePointLoadDetails(pPointLoadDetailsM);
        }

        /// <summary>
        /// Parameterless read of quad loads; there is no filter to pass.
        /// </summary>
        public QuadLoadDetails[] ReadQuadLoadDetails()
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadQuadLoadDetails();
        }

        /// <summary>
        /// Same guard-then-forward shape as the other load saves.
        /// </summary>
        public bool SaveQuadLoadDetails(QuadLoadDetails[] pQuadLoadDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveQuadLoadDetails(pQuadLoadDetailsM);
        }

        /// <summary>
        /// Parameterless read; callers test for null before using the circular load rows.
        /// </summary>
        public CircularLoadDetails[] ReadCircularLoadDetails()
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadCircularLoadDetails();
        }

        /// <summary>
        /// False on a closed database, otherwise the inner result unchanged.
        /// </summary>
        public bool SaveCircularLoadDetails(CircularLoadDetails[] pCircularLoadDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveCircularLoadDetails(pCircularLoadDetailsM);
        }

        /// <summary>
        /// Parameterless read of line loads; nothing is cached here, so each call reaches the inner
        /// layer again.
        /// </summary>
        public LineLoadDetails[] ReadLineLoadDetails()
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadLineLoadDetails();
        }

        /// <summary>
        /// Hands the line load array through by reference.
        /// </summary>
        public bool SaveLineLoadDetails(LineLoadDetails[] pLineLoadDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveLineLoadDetails(pLineLoadDetailsM);
        }

        /// <summary>
        /// Parameterless read of beam loads, distinct from the BeamGeometry read.
        /// </summary>
        public BeamLoadDetails[] ReadBeamLoadDetails()
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadBeamLoadDetails();
        }

        /// <summary>
        /// Accepts BeamLoadDetails, not BeamGeometry; each has its own save.
        /// </summary>
        public bool SaveBeamLoadDetails(BeamLoadDetails[] pBeamLoadDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveBeamLoadDetails(pBeamLoadDetailsM);
        }

        /// <summary>
        /// The SQL text is passed as given; the wrapper neither builds nor inspects it.
        /// </summary>
        public JobCodeDetails[] ReadJobCodeDetails(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadJobCodeDetails(strSql);
        }

        /// <summary>
        /// Takes JobCodeDetails, the type ReadJobCodeDetails returns.
        /// </summary>
        public bool SaveJobCodeDetails(JobCodeDetails[] pJobCodeDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveJobCodeDetails(pJobCodeDetailsM);
        }

        /// <summary>
        /// Parameterless; the X-axis and Z-axis stirrup reads use separate types and separate inner
        /// calls.
        /// </summary>
        public StirrupInputAlongXAxis[] ReadStirrupAlongXAxis()
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadStirrupAlongXAxis();
        }

        /// <summary>
        /// Hands the X-axis stirrup array to the inner save.
        /// </summary>
        public bool SaveStirrupAlongXAxis(StirrupInputAlongXAxis[] pSaveStirrupAlongXAxisM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveStirrupAlongXAxis(pSaveStirrupAlongXAxisM);
        }

        /// <summary>
        /// Z-axis counterpart of ReadStirrupAlongXAxis, returning StirrupInputAlongZAxis.
        /// </summary>
        public StirrupInputAlongZAxis[] ReadStirrupAlongZAxis()
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadStirrupAlongZAxis();
        }

        /// <summary>
        /// Element type must be StirrupInputAlongZAxis; an X-axis array will not compile here.
        /// </summary>
        public bool SaveStirrupAlongZAxis(StirrupInputAlongZAxis[] pStirrupAlongZAxisM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveStirrupAlongZAxis(pStirrupAlongZAxisM);
        }

        /// <summary>
        /// The first of three linear grid reads: the base table, then X and Z variants with their
        /// own types.
        /// </summary>
        public LinearGridTableData[] ReadLinearGridTable()
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadLinearGridTable();
        }

        /// <summary>
        /// Saves the base linear grid table only; the X and Z tables are saved by their own calls.
        /// </summary>
        public bool SaveLinearGridTable(LinearGridTableData[] pLinearGridTableM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveLinearGridTable(pLinearGridTableM);
        }

        /// <summary>
        /// Returns LinearGridTableDataX, a type separate from the base linear grid data.
        /// </summary>
        public LinearGridTableDataX[] ReadLinearGridTableX()
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadLinearGridTableX();
        }

        /// <summary>
        /// X-direction linear grid array forwarded unchanged.
        /// </summary>
        public bool SaveLinearGridTableX(LinearGridTableDataX[] pLinearGridTableXM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveLinearGridTableX(pLinearGridTableXM);
        }

        /// <summary>
        /// Returns LinearGridTableDataZ; null when no database is open.
        /// </summary>
        public LinearGridTableDataZ[] ReadLinearGridTableZ()
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadLinearGridTableZ();
        }

        /// <summary>
        /// Z-direction linear grid array forwarded unchanged.
        /// </summary>
        public bool SaveLinearGridTableZ(LinearGridTableDataZ[] pLinearGridTableZM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveLinearGridTableZ(pLinearGridTableZM);
        }

        /// <summary>
        /// The first of three radial grid reads: base, radial and circumferential variants.
        /// </summary>
        public RadialGridTableData[] ReadRadialGridTable()
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadRadialGridTable();
        }

        /// <summary>
        /// Saves the base radial grid rows only.
        /// </summary>
        public bool SaveRadialGridTable(RadialGridTableData[] pRadialGridTableM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveRadialGridTable(pRadialGridTableM);
        }

        /// <summary>
        /// Returns the Rad variant type; it is guarded the same way as the base read.
        /// </summary>
        public RadialGridTableDataRad[] ReadRadialGridTableRad()
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadRadialGridTableRad();
        }

        /// <summary>
        /// Accepts RadialGridTableDataRad, matching ReadRadialGridTableRad.
        /// </summary>
        public bool SaveRadialGridTableRad(RadialGridTableDataRad[] pRadialGridTableRadM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveRadialGridTableRad(pRadialGridTableRadM);
        }

        /// <summary>
        /// Returns the Circ variant type for the radial grid.
        /// </summary>
        public RadialGridTableDataCirc[] ReadRadialGridTableCirc()
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadRadialGridTableCirc();
        }

        /// <summary>
        /// Circ array forwarded to the inner save.
        /// </summary>
        public bool SaveRadialGridTableCirc(RadialGridTableDataCirc[] pRadialGridTableCircM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveRadialGridTableCirc(pRadialGridTableCircM);
        }

        /// <summary>
        /// Query string passed through; the result is the isolated footing design detail rows or
        /// null.
        /// </summary>
        public IsoFootDesignDetails[] ReadIsoFootDesignDetails(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadIsoFootDesignDetails(strSql);
        }

        /// <summary>
        /// Isolated footing design array forwarded as is.
        /// </summary>
        public bool SaveIsoFootDesignDetails(IsoFootDesignDetails[] pIsoFootDesignDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveIsoFootDesignDetails(pIsoFootDesignDetailsM);
        }


        /// <summary>
        /// Query text goes straight to the inner read, following the same null-on-closed rule.
        /// </summary>
        public IsoSoilBearingChinese[] ReadIsoSoilBearingChineseDetails(string strSql)
        {
            if (null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadIsoSoilBearingChineseDetails(strSql);
        }

        /// <summary>
        /// Element type IsoSoilBearingChinese, matching the read above.
        /// </summary>
        public bool SaveIsoSoilBearingChineseDetails(IsoSoilBearingChinese[] pIsoSoilBearingChineseDetailsM)
        {
            if (null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveIsoSoilBearingChineseDetails(pIsoSoilBearingChineseDetailsM);
        }

        /// <summary>
        /// Query-driven read of isolated footing output groups.
        /// </summary>
        public IsoFootOutputGrpDetails[] ReadIsoFootOutputGrpDetails(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadIsoFootOutputGrpDetails(strSql);
        }

        /// <summary>
        /// The output group array is handed on with no validation here.
        /// </summary>
        public bool SaveIsoFootOutputGrpDetails(IsoFootOutputGrpDetails[] pIsoFootOutputGrpDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveIsoFootOutputGrpDetails(pIsoFootOutputGrpDetailsM);
        }

        /// <summary>
        /// Returns JobNodeArrangeTable rows for the query given.
        /// </summary>
        public JobNodeArrangeTable[] ReadJobNodeArrange(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadJobNodeArrange(strSql);
        }

        /// <summary>
        /// Counterpart of ReadJobNodeArrange; compare ReadJobNodeArrangeTable below, which uses a
        /// different element type.
        /// </summary>
        public bool SaveJobNodeArrange(JobNodeArrangeTable[] pJobNodeArrangeM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveJobNodeArrange(pJobNodeArrangeM);
        }

        /// <summary>
        /// Query-driven read of combined footing design rows.
        /// </summary>
        public CombFootDesignDetails[] ReadCombFootDesignDetails(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadCombFootDesignDetails(strSql);
        }

        /// <summary>
        /// Combined footing design array forwarded unchanged.
        /// </summary>
        public bool SaveCombFootDesignDetails(CombFootDesignDetails[] pCombFootDesignDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveCombFootDesignDetails(pCombFootDesignDetailsM);
        }

        /// <summary>
        /// The wrapper name says CombFoot, while the element type is CombinedFootOutputDetails.
        /// </summary>
        public CombinedFootOutputDetails[] ReadCombFootOutputDetails(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadCombFootOutputDetails(strSql);
        }

        /// <summary>
        /// False when closed; otherwise the inner save result.
        /// </summary>
        public bool SaveCombFootOutputDetails(CombinedFootOutputDetails[] pCombFootOutputDetailsM)
        {
            if (null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveCombFootOutputDetails(pCombFootOutputDetailsM);
        }

        /// <summary>
        /// Query string forwarded; the result is CombinedFootPedReinf rows or null.
        /// </summary>
        public CombinedFootPedReinf[] ReadCombFootPedReinf(string strSql)
        {
            if (null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadCombFootPedReinf(strSql);
        }

        /// <summary>
        /// Pedestal reinforcement array forwarded as is.
        /// </summary>
        public bool SaveCombFootPedReinf(CombinedFootPedReinf[] pCombFootPedReinfM)
        {
            if (null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveCombFootPedReinf(pCombFootPedReinfM);
        }

        /// <summary>
        /// Query-driven read of CombinedFootPedData, a type separate from the reinforcement rows.
        /// </summary>
        public CombinedFootPedData[] ReadCombFootPedData(string strSql)
        {
            if (null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadCombFootPedData(strSql);
        }

        /// <summary>
        /// Pedestal data array forwarded unchanged.
        /// </summary>
        public bool SaveCombFootPedData(CombinedFootPedData[] pCombFootPedDataM)
        {
            if (null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveCombFootPedData(pCombFootPedDataM);
        }

        /// <summary>
        /// Returns PilePositionDetails; the toolkit variant further down uses a different type.
        /// </summary>
        public PilePositionDetails[] ReadPilePositionDetails(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadPilePositionDetails(strSql);
        }

        /// <summary>
        /// Takes PilePositionDetails, not PilePositionDetailsToolKit.
        /// </summary>
        public bool SavePilePositionDetails(PilePositionDetails[] pPilePositionDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SavePilePositionDetails(pPilePositionDetailsM);
        }

        /// <summary>
        /// Query-driven read of strap footing design rows.
        /// </summary>
        public StrapFootDesignDetails[] ReadStrapFootDesignDetails(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadStrapFootDesignDetails(strSql);
        }

        /// <summary>
        /// Strap footing design array forwarded unchanged.
        /// </summary>
        public bool SaveStrapFootDesignDetails(StrapFootDesignDetails[] pStrapFootDesignDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveStrapFootDesignDetails(pStrapFootDesignDetailsM);
        }

        /// <summary>
        /// Despite the JobNodeArrange name, this returns StrapJobDefinitionTable rows, unlike
        /// ReadJobNodeArrange, which returns JobNodeArrangeTable.
        /// </summary>
        public StrapJobDefinitionTable[] ReadJobNodeArrangeTable(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadJobNodeArrangeTable(strSql);
        }

        /// <summary>
        /// Accepts StrapJobDefinitionTable; passing JobNodeArrangeTable here will not compile.
        /// </summary>
        public bool SaveJobNodeArrangeTable(StrapJobDefinitionTable[] pJobNodeArrangeTableM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveJobNodeArrangeTable(pJobNodeArrangeTableM);
        }

        /// <summary>
        /// Query-driven read of strap footing output rows.
        /// </summary>
        public StrapFootOutputDetails[] ReadStrapFootOutputDetails(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadStrapFootOutputDetails(strSql);
        }

        /// <summary>
        /// Strap output array forwarded as is.
        /// </summary>
        public bool SaveStrapFootOutputDetails(StrapFootOutputDetails[] pStrapFootOutputDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveStrapFootOutputDetails(pStrapFootOutputDetailsM);
        }

        /// <summary>
        /// Returns OctFootGeometryData, a different type from the OctFootGeometry returned by
        /// ReadOctFootGeometryData.
        /// </summary>
        public OctFootGeometryData[] ReadGeometryData(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadGeometryData(strSql);
        }

        /// <summary>
        /// Accepts OctFootGeometryData only; OctFootGeometry arrays go through
        /// SaveOctFootGeometryData.
        /// </summary>
        public bool SaveGeometryData(OctFootGeometryData[] pGeometryDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveGeometryData(pGeometryDataM);
        }

        /// <summary>
        /// Returns OctFootDesParamData, separate from the OctFootDesParam type read by
        /// ReadOctFootDesparamData.
        /// </summary>
        public OctFootDesParamData[] ReadDesParamData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadDesParamData(strQuery);
        }

        /// <summary>
        /// Design parameter array forwarded unchanged.
        /// </summary>
        public bool SaveDesParamData(OctFootDesParamData[] pDesParamDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveDesParamData(pDesParamDataM);
        }

        /// <summary>
        /// Returns OctFootOutputDetails, separate from the OctFootOutputData type of
        /// ReadOctFootOutputDetails.
        /// </summary>
        public OctFootOutputDetails[] ReadOutputData(string strQuery)
        {
            if (null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadOutputData(strQuery);
        }

        /// <summary>
        /// Hands OctFootOutputDetails to the inner save; same false-on-closed rule.
        /// </summary>
        public bool SaveOutputData(OctFootOutputDetails[] pOutputDataM)
        {
            if (null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveOutputData(pOutputDataM);
        }

        /// <summary>
        /// Query-driven read of pile cap design rows.
        /// </summary>
        public PileCapDesignDetails[] ReadPileCapDesignDetails(string strQuery)
        {
            if (null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadPileCapDesignDetails(strQuery);
        }

        /// <summary>
        /// Pile cap design array forwarded unchanged.
        /// </summary>
        public bool SavePileCapDesignDetails(PileCapDesignDetails[] pPileCapDesignDetailsM)
        {
            if (null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SavePileCapDesignDetails(pPileCapDesignDetailsM);
        }

        /// <summary>
        /// Query text forwarded; the result is mat panel boundary node rows or null.
        /// </summary>
        public ftMatPanelBoundaryNodeTable[] ReadPanelBoundaryNodeTable(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadPanelBoundaryNodeTable(strQuery);
        }

        /// <summary>
        /// Panel boundary node array handed on with no checks here.
        /// </summary>
        public bool SavePanelBoundaryNodeTable(ftMatPanelBoundaryNodeTable[] pPanelBoundaryNodeTableM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SavePanelBoundaryNodeTable(pPanelBoundaryNodeTableM);
        }

        /// <summary>
        /// Query-driven read of grid control node rows.
        /// </summary>
        public ftMatGridControlNodeTable[] ReadGridControlNodeTable(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadGridControlNodeTable(strQuery);
        }

        /// <summary>
        /// Grid control node array forwarded as is.
        /// </summary>
        public bool SaveGridControlNodeTable(ftMatGridControlNodeTable[] pGridControlNodeTableM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveGridControlNodeTable(pGridControlNodeTableM);
        }

        /// <summary>
        /// Returns X-direction grid line rows; the Z direction has its own read.
        /// </summary>
        public ftMatGridLine_X_Table[] ReadGridX(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadGridX(strQuery);
        }

        /// <summary>
        /// X grid line array forwarded unchanged.
        /// </summary>
        public bool SaveGridX(ftMatGridLine_X_Table[] pGridXM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveGridX(pGridXM);
        }

        /// <summary>
        /// Z-direction counterpart of ReadGridX, with its own element type.
        /// </summary>
        public ftMatGridLine_Z_Table[] ReadGridZ(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadGridZ(strQuery);
        }

        /// <summary>
        /// Z grid line array forwarded unchanged.
        /// </summary>
        public bool SaveGridZ(ftMatGridLine_Z_Table[] pGridZM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveGridZ(pGridZM);
        }

        /// <summary>
        /// Query-driven read of plate node coordinates.
        /// </summary>
        public PlateNodeCoord[] ReadPlateNodeCoord(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadPlateNodeCoord(strQuery);
        }

        /// <summary>
        /// Plate node coordinate array handed to the inner save.
        /// </summary>
        public bool SavePlateNodeCoord(PlateNodeCoord[] pPlateNodeCoordM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SavePlateNodeCoord(pPlateNodeCoordM);
        }

        /// <summary>
        /// Returns ftMatBoundary rows, a type distinct from MeshBoundary.
        /// </summary>
        public ftMatBoundary[] ReadMatBoundary(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadMatBoundary(strQuery);
        }

        /// <summary>
        /// Mat boundary array forwarded as is.
        /// </summary>
        public bool SaveMatBoundary(ftMatBoundary[] pMatBoundaryM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveMatBoundary(pMatBoundaryM);
        }

        /// <summary>
        /// Query-driven read of MeshBoundary rows.
        /// </summary>
        public MeshBoundary[] ReadMeshBoundary(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadMeshBoundary(strQuery);
        }

        /// <summary>
        /// MeshBoundary array forwarded unchanged.
        /// </summary>
        public bool SaveMeshBoundary(MeshBoundary[] pMeshBoundaryM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveMeshBoundary(pMeshBoundaryM);
        }

        /// <summary>
        /// Query-driven read of mesh header rows.
        /// </summary>
        public MeshHeaderInfo[] ReadMeshHeaderInfo(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadMeshHeaderInfo(strQuery);
        }

        /// <summary>
        /// Mesh header array forwarded as is.
        /// </summary>
        public bool SaveMeshHeaderInfo(MeshHeaderInfo[] pMeshHeaderInfoM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveMeshHeaderInfo(pMeshHeaderInfoM);
        }

        /// <summary>
        /// Read and save are both spelled MeshCoorInfoTable, while the element type is
        /// MeshCoordInfo.
        /// </summary>
        public MeshCoordInfo[] ReadMeshCoorInfoTable(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadMeshCoorInfoTable(strQuery);
        }

        /// <summary>
        /// MeshCoordInfo array forwarded to the inner save.
        /// </summary>
        public bool SaveMeshCoorInfoTable(MeshCoordInfo[] pMeshCoorInfoTableM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveMeshCoorInfoTable(pMeshCoorInfoTableM);
        }

        /// <summary>
        /// Query-driven read of mat cutting rows.
        /// </summary>
        public MatCuttingInfo[] ReadMatCuttingInfoTable(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadMatCuttingInfoTable(strQuery);
        }

        /// <summary>
        /// Mat cutting array forwarded unchanged.
        /// </summary>
        public bool SaveMatCuttingInfoTable(MatCuttingInfo[] pMatCuttingInfoTableM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveMatCuttingInfoTable(pMatCuttingInfoTableM);
        }

        /// <summary>
        /// Returns BeamPropertyDetails for the given query.
        /// </summary>
        public BeamPropertyDetails[] ReadBeamPropertyTable(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadBeamPropertyTable(strQuery);
        }

        /// <summary>
        /// Beam property array forwarded as is.
        /// </summary>
        public bool SaveBeamPropertyTable(BeamPropertyDetails[] pBeamPropertyTableM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveBeamPropertyTable(pBeamPropertyTableM);
        }

        /// <summary>
        /// Query-driven read of beam offset rows.
        /// </summary>
        public BeamOffsetDetails[] ReadBeamOffsetData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadBeamOffsetData(strQuery);
        }

        /// <summary>
        /// Beam offset array forwarded unchanged.
        /// </summary>
        public bool SaveBeamOffsetData(BeamOffsetDetails[] pBeamOffsetDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveBeamOffsetData(pBeamOffsetDataM);
        }

        /// <summary>
        /// Named for beam springs, but the element type is SpringDefDetails.
        /// </summary>
        public SpringDefDetails[] ReadBeamSpringTable(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadBeamSpringTable(strQuery);
        }

        /// <summary>
        /// SpringDefDetails array forwarded to the inner save.
        /// </summary>
        public bool SaveBeamSpringTable(SpringDefDetails[] pBeamSpringTableM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveBeamSpringTable(pBeamSpringTableM);
        }

        /// <summary>
        /// Query-driven read of plate property rows.
        /// </summary>
        public PlatePropTable[] ReadPlatePropTable(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadPlatePropTable(strQuery);
        }

        /// <summary>
        /// Plate property array forwarded as is.
        /// </summary>
        public bool SavePlatePropTable(PlatePropTable[] pPlatePropTableM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SavePlatePropTable(pPlatePropTableM);
        }

        /// <summary>
        /// Read and save are spelled ElementIncident, while the element type is ElementIncidence.
        /// </summary>
        public ElementIncidence[] ReadElementIncident(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadElementIncident(strQuery);
        }

        /// <summary>
        /// ElementIncidence array forwarded unchanged.
        /// </summary>
        public bool SaveElementIncident(ElementIncidence[] pElementIncidentM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveElementIncident(pElementIncidentM);
        }

        /// <summary>
        /// Query-driven read of grid interval rows.
        /// </summary>
        public ftMatGridInterval_Table[] ReadGridInterval(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadGridInterval(strQuery);
        }

        /// <summary>
        /// Grid interval array forwarded as is.
        /// </summary>
        public bool SaveGridInterval(ftMatGridInterval_Table[] pGridIntervalM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveGridInterval(pGridIntervalM);
        }

        /// <summary>
        /// Query-driven read of mat panel info rows.
        /// </summary>
        public ftMatPanelInfoTable[] ReadPanelInfoData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadPanelInfoData(strQuery);
        }

        /// <summary>
        /// Panel info array forwarded unchanged.
        /// </summary>
        public bool SavePanelInfoData(ftMatPanelInfoTable[] pPanelInfoDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SavePanelInfoData(pPanelInfoDataM);
        }

        /// <summary>
        /// Query text passed through; the result is node displacement rows or null.
        /// </summary>
        public NodeDisp[] ReadNodeDisp(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadNodeDisp(strSql);
        }

        /// <summary>
        /// Node displacement array handed to the inner save.
        /// </summary>
        public bool SaveNodeDisp(NodeDisp[] pNodeDispM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveNodeDisp(pNodeDispM);
        }

        /// <summary>
        /// Query-driven read of section displacement rows.
        /// </summary>
        public SectionDisp[] ReadSectionDisp(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadSectionDisp(strSql);
        }

        /// <summary>
        /// Section displacement array forwarded as is.
        /// </summary>
        public bool SaveSectionDisp(SectionDisp[] pSectionDispM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveSectionDisp(pSectionDispM);
        }

        /// <summary>
        /// Query-driven read of support reaction rows.
        /// </summary>
        public SupportReaction[] ReadSupportReaction(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadSupportReaction(strSql);
        }

        /// <summary>
        /// Support reaction array forwarded unchanged.
        /// </summary>
        public bool SaveSupportReaction(SupportReaction[] pSupportReactionM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveSupportReaction(pSupportReactionM);
        }

        /// <summary>
        /// Query-driven read of plate stress rows.
        /// </summary>
        public PlateStress[] ReadPlateStress(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadPlateStress(strSql);
        }

        /// <summary>
        /// Plate stress array forwarded as is.
        /// </summary>
        public bool SavePlateStress(PlateStress[] pPlateStressM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SavePlateStress(pPlateStressM);
        }

        /// <summary>
        /// Query-driven read of section force rows.
        /// </summary>
        public SectionForce[] ReadSectionForce(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadSectionForce(strSql);
        }

        /// <summary>
        /// Section force array forwarded unchanged.
        /// </summary>
        public bool SaveSectionForce(SectionForce[] pSectionForceM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveSectionForce(pSectionForceM);
        }

        /// <summary>
        /// Query-driven read of soil contact rows.
        /// </summary>
        public SoilContactInfo[] ReadSoilContactInfo(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadSoilContactInfo(strSql);
        }

        /// <summary>
        /// Soil contact array forwarded as is.
        /// </summary>
        public bool SaveSoilContactInfo(SoilContactInfo[] pSoilContactInfoM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveSoilContactInfo(pSoilContactInfoM);
        }

        /// <summary>
        /// Parameterless read; FootCount rows come back as the inner layer returns them.
        /// </summary>
        public FootCount[] ReadFootCount()
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadFootCount();
        }

        /// <summary>
        /// FootCount array forwarded unchanged.
        /// </summary>
        public bool SaveFootCount(FootCount[] pFootCountM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveFootCount(pFootCountM);
        }

        /// <summary>
        /// Query-driven read of vertical vessel job rows.
        /// </summary>
        public VerticalVesselJobData[] ReadVerticalVesselJobData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadVerticalVesselJobData(strQuery);
        }

        /// <summary>
        /// Vertical vessel job array forwarded as is.
        /// </summary>
        public bool SaveVerticalVesselJobData(VerticalVesselJobData[] pVerticalVesselJobDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveVerticalVesselJobData(pVerticalVesselJobDataM);
        }

        /// <summary>
        /// Returns OctFootGeometry, not the OctFootGeometryData type of ReadGeometryData.
        /// </summary>
        public OctFootGeometry[] ReadOctFootGeometryData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadOctFootGeometryData(strQuery);
        }

        /// <summary>
        /// Accepts OctFootGeometry only.
        /// </summary>
        public bool SaveOctFootGeometryData(OctFootGeometry[] pOctFootGeometryDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveOctFootGeometryData(pOctFootGeometryDataM);
        }

        /// <summary>
        /// Query-driven read of primary load rows for the octagonal footing types.
        /// </summary>
        public OctFootPrimLoad[] ReadOctFootPrimLoad(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadOctFootPrimLoad(strQuery);
        }

        /// <summary>
        /// Primary load array forwarded unchanged.
        /// </summary>
        public bool SaveOctFootPrimLoad(OctFootPrimLoad[] pOctFootPrimLoadM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveOctFootPrimLoad(pOctFootPrimLoadM);
        }

        /// <summary>
        /// Despite the generic name, returns OctFootWindLoad; heat exchanger and tank wind loads
        /// have their own reads.
        /// </summary>
        public OctFootWindLoad[] ReadWindLoadData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadWindLoadData(strQuery);
        }

        /// <summary>
        /// Accepts OctFootWindLoad only.
        /// </summary>
        public bool SaveWindLoadData(OctFootWindLoad[] pWindLoadDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveWindLoadData(pWindLoadDataM);
        }

        /// <summary>
        /// Spelled Desparam in the method name; returns OctFootDesParam.
        /// </summary>
        public OctFootDesParam[] ReadOctFootDesparamData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadOctFootDesparamData(strQuery);
        }

        /// <summary>
        /// OctFootDesParam array forwarded as is.
        /// </summary>
        public bool SaveOctFootDesparamData(OctFootDesParam[] pOctFootDesparamDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveOctFootDesparamData(pOctFootDesparamDataM);
        }

        /// <summary>
        /// Query-driven read of test load rows.
        /// </summary>
        public OctFootTestLoad[] ReadOctFootTestLoad(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadOctFootTestLoad(strQuery);
        }

        /// <summary>
        /// Test load array forwarded unchanged.
        /// </summary>
        public bool SaveOctFootTestLoad(OctFootTestLoad[] pOctFootTestLoadM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveOctFootTestLoad(pOctFootTestLoadM);
        }

        /// <summary>
        /// Query-driven read of distributed load rows.
        /// </summary>
        public OctFootDistLoad[] ReadOctFootDistLoad(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadOctFootDistLoad(strQuery);
        }

        /// <summary>
        /// Distributed load array forwarded as is.
        /// </summary>
        public bool SaveOctFootDistLoad(OctFootDistLoad[] pOctFootDistLoadM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveOctFootDistLoad(pOctFootDistLoadM);
        }

        /// <summary>
        /// Query-driven read of concentrated load rows.
        /// </summary>
        public OctFootConcLoad[] ReadOctFootConcLoad(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadOctFootConcLoad(strQuery);
        }

        /// <summary>
        /// Concentrated load array forwarded unchanged.
        /// </summary>
        public bool SaveOctFootConcLoad(OctFootConcLoad[] pOctFootConcLoadM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveOctFootConcLoad(pOctFootConcLoadM);
        }

        /// <summary>
        /// Despite the generic name, returns OctFootSeismicLoad.
        /// </summary>
        public OctFootSeismicLoad[] ReadSeismicLoadData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadSeismicLoadData(strQuery);
        }

        /// <summary>
        /// Accepts OctFootSeismicLoad only; other seismic types have their own saves.
        /// </summary>
        public bool SaveSeismicLoadData(OctFootSeismicLoad[] pSeismicLoadDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveSeismicLoadData(pSeismicLoadDataM);
        }

        /// <summary>
        /// Query-driven read of OctPileCapDesParam rows.
        /// </summary>
        public OctPileCapDesParam[] ReadOctPileCapDesParam(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadOctPileCapDesParam(strQuery);
        }

        /// <summary>
        /// Pile cap design parameter array forwarded as is.
        /// </summary>
        public bool SaveOctPileCapDesParam(OctPileCapDesParam[] pOctPileCapDesParamM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveOctPileCapDesParam(pOctPileCapDesParamM);
        }

        /// <summary>
        /// Returns OctFootAllowableLoadComb, separate from the Misc and heat exchanger allowable
        /// types.
        /// </summary>
        public OctFootAllowableLoadComb[] ReadOctAllowableLoadCombData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadOctAllowableLoadCombData(strQuery);
        }

        /// <summary>
        /// Allowable combination array forwarded unchanged.
        /// </summary>
        public bool SaveOctAllowableLoadCombData(OctFootAllowableLoadComb[] pOctAllowableLoadCombDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveOctAllowableLoadCombData(pOctAllowableLoadCombDataM);
        }

        /// <summary>
        /// Returns OctFootUltimateLoadComb rows for the query.
        /// </summary>
        public OctFootUltimateLoadComb[] ReadOctUltimateLoadCombData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadOctUltimateLoadCombData(strQuery);
        }

        /// <summary>
        /// Ultimate combination array forwarded as is.
        /// </summary>
        public bool SaveOctUltimateLoadCombData(OctFootUltimateLoadComb[] pOctUltimateLoadCombDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveOctUltimateLoadCombData(pOctUltimateLoadCombDataM);
        }

        /// <summary>
        /// Returns OctFootPilePos, distinct from PilePositionDetails.
        /// </summary>
        public OctFootPilePos[] ReadOctFootPilePositionDetails(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadOctFootPilePositionDetails(strQuery);
        }

        /// <summary>
        /// OctFootPilePos array forwarded unchanged.
        /// </summary>
        public bool SaveOctFootPilePositionDetails(OctFootPilePos[] pOctFootPilePositionDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveOctFootPilePositionDetails(pOctFootPilePositionDetailsM);
        }

        /// <summary>
        /// The first of three heat exchanger pile position reads: combined, channel end and shell
        /// end, each with its own type.
        /// </summary>
        public HeatExchangerCombinedPilePositionData[] ReadHeatExchangerCombinedPilePositionData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadHeatExchangerCombinedPilePositionData(strQuery);
        }

        /// <summary>
        /// Saves the combined variant only.
        /// </summary>
        public bool SaveHeatExchangerCombinedPilePositionData(HeatExchangerCombinedPilePositionData[] pHeatExchangerCombinedPilePositionDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveHeatExchangerCombinedPilePositionData(pHeatExchangerCombinedPilePositionDataM);
        }

        /// <summary>
        /// Channel end variant, with its own element type and inner call.
        /// </summary>
        public HeatExchangerChannelEndPilePositionData[] ReadHeatExchangerChannelEndPilePositionData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadHeatExchangerChannelEndPilePositionData(strQuery);
        }

        /// <summary>
        /// Channel end array forwarded as is.
        /// </summary>
        public bool SaveHeatExchangerChannelEndPilePositionData(HeatExchangerChannelEndPilePositionData[] pHeatExchangerChannelEndPilePositionDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveHeatExchangerChannelEndPilePositionData(pHeatExchangerChannelEndPilePositionDataM);
        }

        /// <summary>
        /// Shell end variant of the pile position read.
        /// </summary>
        public HeatExchangerShellEndPilePositionData[] ReadHeatExchangerShellEndPilePositionData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadHeatExchangerShellEndPilePositionData(strQuery);
        }

        /// <summary>
        /// Shell end array forwarded unchanged.
        /// </summary>
        public bool SaveHeatExchangerShellEndPilePositionData(HeatExchangerShellEndPilePositionData[] pHeatExchangerShellEndPilePositionDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveHeatExchangerShellEndPilePositionData(pHeatExchangerShellEndPilePositionDataM);
        }

        /// <summary>
        /// The first of three heat exchanger on-pile design parameter reads, split like the pile
        /// positions into combined, channel end and shell end.
        /// </summary>
        public HeatExchangerOnPileCombinedDesParamData[] ReadHeatExchangerOnPileCombinedDesParamData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadHeatExchangerOnPileCombinedDesParamData(strQuery);
        }

        /// <summary>
        /// Combined design parameter array forwarded as is.
        /// </summary>
        public bool SaveHeatExchangerOnPileCombinedDesParamData(HeatExchangerOnPileCombinedDesParamData[] pHeatExchangerOnPileCombinedDesParamDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveHeatExchangerOnPileCombinedDesParamData(pHeatExchangerOnPileCombinedDesParamDataM);
        }

        /// <summary>
        /// Channel end design parameters, with their own type.
        /// </summary>
        public HeatExchangerOnPileChannelEndDesParamData[] ReadHeatExchangerOnPileChannelEndDesParamData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadHeatExchangerOnPileChannelEndDesParamData(strQuery);
        }

        /// <summary>
        /// Channel end parameter array forwarded unchanged.
        /// </summary>
        public bool SaveHeatExchangerOnPileChannelEndDesParamData(HeatExchangerOnPileChannelEndDesParamData[] pHeatExchangerOnPileChannelEndDesParamDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveHeatExchangerOnPileChannelEndDesParamData(pHeatExchangerOnPileChannelEndDesParamDataM);
        }

        /// <summary>
        /// Shell end design parameters, with their own type.
        /// </summary>
        public HeatExchangerOnPileShellEndDesParamData[] ReadHeatExchangerOnPileShellEndDesParamData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadHeatExchangerOnPileShellEndDesParamData(strQuery);
        }

        /// <summary>
        /// Shell end parameter array forwarded as is.
        /// </summary>
        public bool SaveHeatExchangerOnPileShellEndDesParamData(HeatExchangerOnPileShellEndDesParamData[] pHeatExchangerOnPileShellEndDesParamDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveHeatExchangerOnPileShellEndDesParamData(pHeatExchangerOnPileShellEndDesParamDataM);
        }

        /// <summary>
        /// Returns OctFootOutputData, not the OctFootOutputDetails type of ReadOutputData.
        /// </summary>
        public OctFootOutputData[] ReadOctFootOutputDetails(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadOctFootOutputDetails(strQuery);
        }

        /// <summary>
        /// Accepts OctFootOutputData only.
        /// </summary>
        public bool SaveOctFootOutputDetails(OctFootOutputData[] pOctFootOutputDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveOctFootOutputDetails(pOctFootOutputDetailsM);
        }

        /// <summary>
        /// Query-driven read of SquareVesselOutputData rows.
        /// </summary>
        public SquareVesselOutputData[] ReadSquareVesselOutputGrpData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadSquareVesselOutputGrpData(strQuery);
        }

        /// <summary>
        /// Square vessel output array forwarded unchanged.
        /// </summary>
        public bool SaveSquareVesselOutputGrpData(SquareVesselOutputData[] pSquareVesselOutputGrpDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveSquareVesselOutputGrpData(pSquareVesselOutputGrpDataM);
        }

        /// <summary>
        /// Query-driven read of HeatExJob rows.
        /// </summary>
        public HeatExJob[] ReadHeatExJobPageData(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadHeatExJobPageData(strSql);
        }

        /// <summary>
        /// HeatExJob array forwarded as is.
        /// </summary>
        public bool SaveHeatExJobPageData(HeatExJob[] pHeatExJobPageDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveHeatExJobPageData(pHeatExJobPageDataM);
        }

        /// <summary>
        /// Returns HeatExGeometry, separate from the isolated variant below.
        /// </summary>
        public HeatExGeometry[] ReadHeatExGeometry(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadHeatExGeometry(strSql);
        }

        /// <summary>
        /// The parameter name lacks the trailing M used elsewhere; behaviour is the same guard and
        /// forward.
        /// </summary>
        public bool SaveHeatExGeometry(HeatExGeometry[] pHeatExGeometry)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveHeatExGeometry(pHeatExGeometry);
        }

        /// <summary>
        /// Returns HeatExIsoGeometry rows for the query.
        /// </summary>
        public HeatExIsoGeometry[] ReadHeatExIsolatedGeometry(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadHeatExIsolatedGeometry(strSql);
        }

        /// <summary>
        /// Isolated geometry array forwarded unchanged.
        /// </summary>
        public bool SaveHeatExIsolatedGeometry(HeatExIsoGeometry[] pHeatExIsolatedGeometryM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveHeatExIsolatedGeometry(pHeatExIsolatedGeometryM);
        }

        /// <summary>
        /// Query-driven read of heat exchanger primary loads.
        /// </summary>
        public HeatExPrimLoad[] ReadHeatExPrimLoad(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadHeatExPrimLoad(strSql);
        }

        /// <summary>
        /// Primary load array forwarded as is.
        /// </summary>
        public bool SaveHeatExPrimLoad(HeatExPrimLoad[] pHeatExPrimLoadM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveHeatExPrimLoad(pHeatExPrimLoadM);
        }

        /// <summary>
        /// Returns HeatExWindLoad, distinct from the OctFoot and tank wind types.
        /// </summary>
        public HeatExWindLoad[] ReadHeatExWindLoadData(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadHeatExWindLoadData(strSql);
        }

        /// <summary>
        /// Heat exchanger wind array forwarded unchanged.
        /// </summary>
        public bool SaveHeatExWindLoadData(HeatExWindLoad[] pHeatExWindLoadDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveHeatExWindLoadData(pHeatExWindLoadDataM);
        }

        /// <summary>
        /// Returns HeatExDesParam rows; the name uses Exchanger rather than HeatEx.
        /// </summary>
        public HeatExDesParam[] ReadExchangerDesignParameter(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadExchangerDesignParameter(strSql);
        }

        /// <summary>
        /// HeatExDesParam array forwarded as is.
        /// </summary>
        public bool SaveExchangerDesignParameter(HeatExDesParam[] pExchangerDesignParameterM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveExchangerDesignParameter(pExchangerDesignParameterM);
        }

        /// <summary>
        /// Returns HeatExSeismicLoad for the query.
        /// </summary>
        public HeatExSeismicLoad[] ReadHeatExSeismicLoadData(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadHeatExSeismicLoadData(strSql);
        }

        /// <summary>
        /// Heat exchanger seismic array forwarded unchanged.
        /// </summary>
        public bool SaveHeatExSeismicLoadData(HeatExSeismicLoad[] pHeatExSeismicLoadDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveHeatExSeismicLoadData(pHeatExSeismicLoadDataM);
        }

        /// <summary>
        /// Returns the plain AllowableLoadComb type, not any of the Misc or OctFoot variants.
        /// </summary>
        public AllowableLoadComb[] ReadHeatExAllowableLoadCombData(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadHeatExAllowableLoadCombData(strSql);
        }

        /// <summary>
        /// Accepts AllowableLoadComb only.
        /// </summary>
        public bool SaveHeatExAllowableLoadCombData(AllowableLoadComb[] pHeatExAllowableLoadCombDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveHeatExAllowableLoadCombData(pHeatExAllowableLoadCombDataM);
        }

        /// <summary>
        /// Returns the plain UltimateLoadComb type.
        /// </summary>
        public UltimateLoadComb[] ReadHeatExUltimateLoadCombData(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadHeatExUltimateLoadCombData(strSql);
        }

        /// <summary>
        /// UltimateLoadComb array forwarded as is.
        /// </summary>
        public bool SaveHeatExUltimateLoadCombData(UltimateLoadComb[] pHeatExUltimateLoadCombDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveHeatExUltimateLoadCombData(pHeatExUltimateLoadCombDataM);
        }

        /// <summary>
        /// Returns HeatExOutputDetails rows for the query.
        /// </summary>
        public HeatExOutputDetails[] ReadExchangerOutputData(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadExchangerOutputData(strSql);
        }

        /// <summary>
        /// Heat exchanger output array forwarded unchanged.
        /// </summary>
        public bool SaveExchangerOutputData(HeatExOutputDetails[] pExchangerOutputDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveExchangerOutputData(pExchangerOutputDataM);
        }

        /// <summary>
        /// Query-driven read of tank job rows.
        /// </summary>
        public TankJobData[] ReadTankJobData(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadTankJobData(strSql);
        }

        /// <summary>
        /// Tank job array forwarded as is.
        /// </summary>
        public bool SaveTankJobData(TankJobData[] pTankJobDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveTankJobData(pTankJobDataM);
        }

        /// <summary>
        /// Query-driven read of tank geometry rows.
        /// </summary>
        public TankGeomData[] ReadTankGeomData(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadTankGeomData(strSql);
        }

        /// <summary>
        /// Tank geometry array forwarded unchanged.
        /// </summary>
        public bool SaveTankGeomData(TankGeomData[] pTankGeomDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveTankGeomData(pTankGeomDataM);
        }

        /// <summary>
        /// Query-driven read of tank fluid rows.
        /// </summary>
        public TankFluidData[] ReadTankFluidData(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadTankFluidData(strSql);
        }

        /// <summary>
        /// Tank fluid array forwarded as is.
        /// </summary>
        public bool SaveTankFluidData(TankFluidData[] pTankFluidDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveTankFluidData(pTankFluidDataM);
        }

        /// <summary>
        /// Returns TankWindData; the method name says WindLoad.
        /// </summary>
        public TankWindData[] ReadTankWindLoadData(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadTankWindLoadData(strSql);
        }

        /// <summary>
        /// TankWindData array forwarded unchanged.
        /// </summary>
        public bool SaveTankWindLoadData(TankWindData[] pTankWindLoadDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveTankWindLoadData(pTankWindLoadDataM);
        }

        /// <summary>
        /// Returns TankLoadData; the method name says LoadInput.
        /// </summary>
        public TankLoadData[] ReadTankLoadInputData(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadTankLoadInputData(strSql);
        }

        /// <summary>
        /// TankLoadData array forwarded as is.
        /// </summary>
        public bool SaveTankLoadInputData(TankLoadData[] pTankLoadInputDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveTankLoadInputData(pTankLoadInputDataM);
        }

        /// <summary>
        /// Returns TankSeismicData for the query.
        /// </summary>
        public TankSeismicData[] ReadTankSeismicLoadData(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadTankSeismicLoadData(strSql);
        }

        /// <summary>
        /// Tank seismic array forwarded unchanged.
        /// </summary>
        public bool SaveTankSeismicLoadData(TankSeismicData[] pTankSeismicLoadDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveTankSeismicLoadData(pTankSeismicLoadDataM);
        }

        /// <summary>
        /// Query-driven read of tank design parameter rows.
        /// </summary>
        public TankDesignParamData[] ReadTankDesignParamData(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadTankDesignParamData(strSql);
        }

        /// <summary>
        /// Tank design parameter array forwarded as is.
        /// </summary>
        public bool SaveTankDesignParamData(TankDesignParamData[] pTankDesignParamDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveTankDesignParamData(pTankDesignParamDataM);
        }

        /// <summary>
        /// Query-driven read of tank output rows.
        /// </summary>
        public TankOutputData[] ReadTankOutputData(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadTankOutputData(strSql);
        }

        /// <summary>
        /// Tank output array forwarded unchanged.
        /// </summary>
        public bool SaveTankOutputData(TankOutputData[] pTankOutputDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveTankOutputData(pTankOutputDataM);
        }

        /// <summary>
        /// Returns TankAllowLoadCombData, a type used by no other method here.
        /// </summary>
        public TankAllowLoadCombData[] ReadTankAllowableLoadCombData(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadTankAllowableLoadCombData(strSql);
        }

        /// <summary>
        /// Tank allowable combination array forwarded as is.
        /// </summary>
        public bool SaveTankAllowableLoadCombData(TankAllowLoadCombData[] pTankAllowableLoadCombDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveTankAllowableLoadCombData(pTankAllowableLoadCombDataM);
        }

        /// <summary>
        /// Returns TankUltLoadCombData for the query.
        /// </summary>
        public TankUltLoadCombData[] ReadTankUltimateLoadCombData(string strSql)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadTankUltimateLoadCombData(strSql);
        }

        /// <summary>
        /// Tank ultimate combination array forwarded unchanged.
        /// </summary>
        public bool SaveTankUltimateLoadCombData(TankUltLoadCombData[] pTankUltimateLoadCombDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveTankUltimateLoadCombData(pTankUltimateLoadCombDataM);
        }

        /// <summary>
        /// Returns DrivenPierSectionData; the drilled counterpart below returns PierSectionData.
        /// </summary>
        public DrivenPierSectionData[] ReadLateralDrivenPierSectionData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadLateralDrivenPierSectionData(strQuery);
        }

        /// <summary>
        /// Driven pier section array forwarded as is.
        /// </summary>
        public bool SaveLateralDrivenPierSectionData(DrivenPierSectionData[] pLateralDrivenPierSectionDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveLateralDrivenPierSectionData(pLateralDrivenPierSectionDataM);
        }

        /// <summary>
        /// Returns PierSectionData, not DrivenPierSectionData.
        /// </summary>
        public PierSectionData[] ReadLateralDrillPierSectionData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadLateralDrillPierSectionData(strQuery);
        }

        /// <summary>
        /// Accepts PierSectionData only.
        /// </summary>
        public bool SaveLateralDrillPierSectionData(PierSectionData[] pLateralDrillPierSectionDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveLateralDrillPierSectionData(pLateralDrillPierSectionDataM);
        }

        /// <summary>
        /// Named as project info, but returns DrillDrivenJob rows.
        /// </summary>
        public DrillDrivenJob[] ReadLateralDrillPierProjInfoData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadLateralDrillPierProjInfoData(strQuery);
        }

        /// <summary>
        /// DrillDrivenJob array forwarded unchanged.
        /// </summary>
        public bool SaveLateralDrillPierProjInfoData(DrillDrivenJob[] pLateralDrillPierProjInfoDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveLateralDrillPierProjInfoData(pLateralDrillPierProjInfoDataM);
        }

        /// <summary>
        /// Returns SoilSectionData for the query.
        /// </summary>
        public SoilSectionData[] ReadDrillPierJobSoilSectionData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadDrillPierJobSoilSectionData(strQuery);
        }

        /// <summary>
        /// Soil section array forwarded as is.
        /// </summary>
        public bool SaveDrillPierJobSoilSectionData(SoilSectionData[] pDrillPierJobSoilSectionDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveDrillPierJobSoilSectionData(pDrillPierJobSoilSectionDataM);
        }

        /// <summary>
        /// Returns LoadData, a type separate from LoadDetails and MiscLoadDetails.
        /// </summary>
        public LoadData[] ReadDrillDrivenLoadData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadDrillDrivenLoadData(strQuery);
        }

        /// <summary>
        /// LoadData array forwarded unchanged.
        /// </summary>
        public bool SaveDrillDrivenLoadData(LoadData[] pDrillDrivenLoadDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveDrillDrivenLoadData(pDrillDrivenLoadDataM);
        }

        /// <summary>
        /// Returns PierDesignPara rows for the query.
        /// </summary>
        public PierDesignPara[] ReadDrillPierDesignParamData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadDrillPierDesignParamData(strQuery);
        }

        /// <summary>
        /// PierDesignPara array forwarded as is.
        /// </summary>
        public bool SaveDrillPierDesignParamData(PierDesignPara[] pDrillPierDesignParamDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveDrillPierDesignParamData(pDrillPierDesignParamDataM);
        }

        /// <summary>
        /// Returns Steel_Sections rows for the query.
        /// </summary>
        public Steel_Sections[] ReadSteelSectionData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadSteelSectionData(strQuery);
        }

        /// <summary>
        /// Steel section array forwarded unchanged.
        /// </summary>
        public bool SaveSteelSectionData(Steel_Sections[] pSteelSectionDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveSteelSectionData(pSteelSectionDataM);
        }

        /// <summary>
        /// Parameterless, unlike ReadJobCodeDetails, and returns MiscJobDetails rather than
        /// JobCodeDetails.
        /// </summary>
        public MiscJobDetails[] ReadJobCodeDetailsToolKit()
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadJobCodeDetailsToolKit();
        }

        /// <summary>
        /// Takes MiscJobDetails despite the parameter name; the array is forwarded as is.
        /// </summary>
        public bool SaveJobCodeDetailsToolKit(MiscJobDetails[] pMiscDeadmanFootDesignDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveJobCodeDetailsToolKit(pMiscDeadmanFootDesignDetailsM);
        }

        /// <summary>
        /// Spelled DeamMan in the method name; returns MiscDeadmanFootDesignDetails.
        /// </summary>
        public MiscDeadmanFootDesignDetails[] ReadDeamManMisData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadDeamManMisData(strQuery);
        }

        /// <summary>
        /// Deadman design array forwarded unchanged.
        /// </summary>
        public bool SaveDeamManMisData(MiscDeadmanFootDesignDetails[] pMiscDeadmanFootDesignDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveDeamManMisData(pMiscDeadmanFootDesignDetailsM);
        }

        /// <summary>
        /// Returns MiscDeadmanSoilProfile rows for the query.
        /// </summary>
        public MiscDeadmanSoilProfile[] ReadMiscSoilProfile(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadMiscSoilProfile(strQuery);
        }

        /// <summary>
        /// Soil profile array forwarded as is.
        /// </summary>
        public bool SaveMiscSoilProfile(MiscDeadmanSoilProfile[] pMiscDeadmanSoilProfileM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveMiscSoilProfile(pMiscDeadmanSoilProfileM);
        }

        /// <summary>
        /// Spelled ReaMisc on both wrapper and inner object, and returns MiscIsoFootDesignDetails.
        /// ReadMisc further down is a separate method returning MiscPileCapDesignDetails.
        /// </summary>
        public MiscIsoFootDesignDetails[] ReaMisc(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReaMisc(strQuery);
        }

        /// <summary>
        /// One of two SaveMisc overloads; C# picks this one for a MiscIsoFootDesignDetails array. A
        /// bare null argument matches both overloads and will not compile without a cast.
        /// </summary>
        public bool SaveMisc(MiscIsoFootDesignDetails[] pMiscDeadmanSoilProfileM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveMisc(pMiscDeadmanSoilProfileM);
        }

        /// <summary>
        /// Returns MiscLoadDetails; ReadMiscLoadToolKit returns the same type but reaches a
        /// different inner method.
        /// </summary>
        public MiscLoadDetails[] ReadMiscLoad(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadMiscLoad(strQuery);
        }

        /// <summary>
        /// Same element type as SaveMiscLoadToolKit, so either compiles with the same array, but
        /// they call different inner saves.
        /// </summary>
        public bool SaveMiscLoad(MiscLoadDetails[] pMiscIsoFootDesignDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveMiscLoad(pMiscIsoFootDesignDetailsM);
        }

        /// <summary>
        /// Returns MiscAllowableLoadComb. Three other reads return this same type, each routed to
        /// its own inner method.
        /// </summary>
        public MiscAllowableLoadComb[] ReadAllowableLoad(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadAllowableLoad(strQuery);
        }

        /// <summary>
        /// Sharing its element type with several other allowable saves, this overload is chosen by
        /// method name, not by type.
        /// </summary>
        public bool SaveAllowableLoad(MiscAllowableLoadComb[] pMiscAllowableLoadCombM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveAllowableLoad(pMiscAllowableLoadCombM);
        }

        /// <summary>
        /// Spelled Combinaion; returns MiscUltimateLoadComb, a type also returned by three other
        /// reads.
        /// </summary>
        public MiscUltimateLoadComb[] ReadUltimateLoadCombinaionData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadUltimateLoadCombinaionData(strQuery);
        }

        /// <summary>
        /// MiscUltimateLoadComb array forwarded to this specific inner save.
        /// </summary>
        public bool SaveUltimateLoadCombinaionData(MiscUltimateLoadComb[] pMiscUltimateLoadCombM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveUltimateLoadCombinaionData(pMiscUltimateLoadCombM);
        }

        /// <summary>
        /// Returns MiscLoadCombDetails, the type also used by ReadMiscLoadCombDetails,
        /// ReadMiscLoadCombinations and ReadGradeBeamLoadComb.
        /// </summary>
        public MiscLoadCombDetails[] ReadMiscLoadCombinationDataIso(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadMiscLoadCombinationDataIso(strQuery);
        }

        /// <summary>
        /// Load combination array forwarded to the Iso-named inner save.
        /// </summary>
        public bool SaveMiscLoadCombinationDataIso(MiscLoadCombDetails[] pMiscLoadCombDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveMiscLoadCombinationDataIso(pMiscLoadCombDetailsM);
        }

        /// <summary>
        /// Returns MiscIsoOutputGrpDetails rows for the query.
        /// </summary>
        public MiscIsoOutputGrpDetails[] ReadMiscOutputDataIso(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadMiscOutputDataIso(strQuery);
        }

        /// <summary>
        /// Output group array forwarded unchanged.
        /// </summary>
        public bool SaveMiscOutputDataIso(MiscIsoOutputGrpDetails[] pMiscIsoOutputGrpDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveMiscOutputDataIso(pMiscIsoOutputGrpDetailsM);
        }

        /// <summary>
        /// Returns MiscCombFootDetails rows for the query.
        /// </summary>
        public MiscCombFootDetails[] ReadMiscCombFootingJobDetails(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadMiscCombFootingJobDetails(strQuery);
        }

        /// <summary>
        /// Combined footing job array forwarded as is.
        /// </summary>
        public bool SaveMiscCombFootingJobDetails(MiscCombFootDetails[] pMiscCombFootDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveMiscCombFootingJobDetails(pMiscCombFootDetailsM);
        }

        /// <summary>
        /// Returns MiscCombLoadDetails, a different type from the MiscLoadCombDetails of the next
        /// read despite the similar name. Its save is SaveMiscLoadComb further down.
        /// </summary>
        public MiscCombLoadDetails[] ReadMiscLoadComb(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadMiscLoadComb(strQuery);
        }

        /// <summary>
        /// Returns MiscLoadCombDetails; compare ReadMiscLoadComb above, which returns
        /// MiscCombLoadDetails.
        /// </summary>
        public MiscLoadCombDetails[] ReadMiscLoadCombDetails(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadMiscLoadCombDetails(strQuery);
        }

        /// <summary>
        /// Takes MiscLoadCombDetails even though its parameter is named for the other type.
        /// </summary>
        public bool SaveMiscLoadCombDetails(MiscLoadCombDetails[] pMiscCombLoadDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveMiscLoadCombDetails(pMiscCombLoadDetailsM);
        }

        /// <summary>
        /// Counterpart of ReadMiscLoadComb, accepting MiscCombLoadDetails.
        /// </summary>
        public bool SaveMiscLoadComb(MiscCombLoadDetails[] pMiscCombLoadDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveMiscLoadComb(pMiscCombLoadDetailsM);
        }

        /// <summary>
        /// Returns MiscAllowableLoadComb through a separate inner read from ReadAllowableLoad.
        /// </summary>
        public MiscAllowableLoadComb[] ReadAllowableLoadCombinationDataComb(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadAllowableLoadCombinationDataComb(strQuery);
        }

        /// <summary>
        /// Takes MiscAllowableLoadComb despite the parameter name; it is routed to its own inner
        /// save.
        /// </summary>
        public bool SaveAllowableLoadCombinationDataComb(MiscAllowableLoadComb[] pMiscCombLoadDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveAllowableLoadCombinationDataComb(pMiscCombLoadDetailsM);
        }

        /// <summary>
        /// Returns MiscUltimateLoadComb through its own inner read.
        /// </summary>
        public MiscUltimateLoadComb[] ReadMiscUltimateLoadComb(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadMiscUltimateLoadComb(strQuery);
        }

        /// <summary>
        /// MiscUltimateLoadComb array forwarded unchanged.
        /// </summary>
        public bool SaveMiscUltimateLoadComb(MiscUltimateLoadComb[] pMiscUltimateLoadCombM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveMiscUltimateLoadComb(pMiscUltimateLoadCombM);
        }

        /// <summary>
        /// Returns MiscCombinedFootOutputDetails rows for the query.
        /// </summary>
        public MiscCombinedFootOutputDetails[] ReadMiscOutput(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadMiscOutput(strQuery);
        }

        /// <summary>
        /// Combined footing output array forwarded as is.
        /// </summary>
        public bool SaveMiscOutput(MiscCombinedFootOutputDetails[] pMiscCombinedFootOutputDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveMiscOutput(pMiscCombinedFootOutputDetailsM);
        }

        /// <summary>
        /// Returns MiscPileCapDesignDetails; do not confuse it with ReaMisc above, which returns a
        /// different type.
        /// </summary>
        public MiscPileCapDesignDetails[] ReadMisc(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadMisc(strQuery);
        }

        /// <summary>
        /// The second SaveMisc overload, chosen for a MiscPileCapDesignDetails array.
        /// </summary>
        public bool SaveMisc(MiscPileCapDesignDetails[] pMiscPileCapDesignDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveMisc(pMiscPileCapDesignDetailsM);
        }

        /// <summary>
        /// Returns PilePositionDetailsToolKit, distinct from PilePositionDetails.
        /// </summary>
        public PilePositionDetailsToolKit[] ReadPilePositionDetailsToolKit(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadPilePositionDetailsToolKit(strQuery);
        }

        /// <summary>
        /// Accepts the toolkit pile position type only.
        /// </summary>
        public bool SavePilePositionDetailsToolKit(PilePositionDetailsToolKit[] pPilePositionDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SavePilePositionDetailsToolKit(pPilePositionDetailsM);
        }

        /// <summary>
        /// Same return type as ReadMiscLoad, but a separate inner read.
        /// </summary>
        public MiscLoadDetails[] ReadMiscLoadToolKit(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadMiscLoadToolKit(strQuery);
        }

        /// <summary>
        /// Routed to the toolkit inner save even though SaveMiscLoad accepts the same array type.
        /// </summary>
        public bool SaveMiscLoadToolKit(MiscLoadDetails[] pMiscLoadDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveMiscLoadToolKit(pMiscLoadDetailsM);
        }

        /// <summary>
        /// The name repeats Read, as ReadReadAllowableLoadCombinations, on both wrapper and inner
        /// object; it returns MiscAllowableLoadComb.
        /// </summary>
        public MiscAllowableLoadComb[] ReadReadAllowableLoadCombinations(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadReadAllowableLoadCombinations(strQuery);
        }

        /// <summary>
        /// The Save counterpart keeps the doubled Read in its name.
        /// </summary>
        public bool SaveReadAllowableLoadCombinations(MiscAllowableLoadComb[] pMiscAllowableLoadCombM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveReadAllowableLoadCombinations(pMiscAllowableLoadCombM);
        }

        /// <summary>
        /// Returns MiscUltimateLoadComb through yet another inner read.
        /// </summary>
        public MiscUltimateLoadComb[] ReadUltimateLoadCombinations(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadUltimateLoadCombinations(strQuery);
        }

        /// <summary>
        /// MiscUltimateLoadComb array forwarded unchanged.
        /// </summary>
        public bool SaveUltimateLoadCombinations(MiscUltimateLoadComb[] pMiscUltimateLoadCombM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveUltimateLoadCombinations(pMiscUltimateLoadCombM);
        }

        /// <summary>
        /// Returns MiscLoadCombDetails through its own inner read.
        /// </summary>
        public MiscLoadCombDetails[] ReadMiscLoadCombinations(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadMiscLoadCombinations(strQuery);
        }

        /// <summary>
        /// MiscLoadCombDetails array forwarded as is.
        /// </summary>
        public bool SaveMiscLoadCombinations(MiscLoadCombDetails[] pMiscLoadCombDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveMiscLoadCombinations(pMiscLoadCombDetailsM);
        }

        /// <summary>
        /// Named for grade beams; returns MiscGradeFootDetails.
        /// </summary>
        public MiscGradeFootDetails[] ReadGradeBeamMisc(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadGradeBeamMisc(strQuery);
        }

        /// <summary>
        /// Grade beam design array forwarded unchanged.
        /// </summary>
        public bool SaveGradeBeamMisc(MiscGradeFootDetails[] pMiscGradeFootDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveGradeBeamMisc(pMiscGradeFootDetailsM);
        }

        /// <summary>
        /// Returns MiscGradeLoadDetails rows for the query.
        /// </summary>
        public MiscGradeLoadDetails[] ReadGradeBeamMiscLoadData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadGradeBeamMiscLoadData(strQuery);
        }

        /// <summary>
        /// Grade beam load array forwarded as is.
        /// </summary>
        public bool SaveGradeBeamMiscLoadData(MiscGradeLoadDetails[] pMiscGradeLoadDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveGradeBeamMiscLoadData(pMiscGradeLoadDetailsM);
        }

        /// <summary>
        /// Fourth read returning MiscAllowableLoadComb, routed to the grade beam inner method.
        /// </summary>
        public MiscAllowableLoadComb[] ReadGradeBeamAllowableLoadComb(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadGradeBeamAllowableLoadComb(strQuery);
        }

        /// <summary>
        /// Allowable combination array forwarded to the grade beam inner save.
        /// </summary>
        public bool SaveGradeBeamAllowableLoadComb(MiscAllowableLoadComb[] pMiscAllowableLoadCombM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveGradeBeamAllowableLoadComb(pMiscAllowableLoadCombM);
        }

        /// <summary>
        /// Grade beam read of MiscUltimateLoadComb rows.
        /// </summary>
        public MiscUltimateLoadComb[] ReadGradeBeamUltimateLoadComb(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadGradeBeamUltimateLoadComb(strQuery);
        }

        /// <summary>
        /// Ultimate combination array forwarded unchanged.
        /// </summary>
        public bool SaveGradeBeamUltimateLoadComb(MiscUltimateLoadComb[] pMiscUltimateLoadCombM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveGradeBeamUltimateLoadComb(pMiscUltimateLoadCombM);
        }

        /// <summary>
        /// Grade beam read of MiscLoadCombDetails rows.
        /// </summary>
        public MiscLoadCombDetails[] ReadGradeBeamLoadComb(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadGradeBeamLoadComb(strQuery);
        }

        /// <summary>
        /// Load combination array forwarded as is.
        /// </summary>
        public bool SaveGradeBeamLoadComb(MiscLoadCombDetails[] pMiscLoadCombDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveGradeBeamLoadComb(pMiscLoadCombDetailsM);
        }

        /// <summary>
        /// Returns MiscGradeFootOutputDetails rows for the query.
        /// </summary>
        public MiscGradeFootOutputDetails[] ReadGradeBeamOutputData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadGradeBeamOutputData(strQuery);
        }

        /// <summary>
        /// Grade beam output array forwarded unchanged.
        /// </summary>
        public bool SaveGradeBeamOutputData(MiscGradeFootOutputDetails[] pMiscGradeFootOutputDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveGradeBeamOutputData(pMiscGradeFootOutputDetailsM);
        }

        /// <summary>
        /// Returns MiscDrilledDesignDetails rows for the query.
        /// </summary>
        public MiscDrilledDesignDetails[] ReadDrilledMiscData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadDrilledMiscData(strQuery);
        }

        /// <summary>
        /// Drilled design array forwarded as is.
        /// </summary>
        public bool SaveDrilledMiscData(MiscDrilledDesignDetails[] pMiscDrilledDesignDetailsM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveDrilledMiscData(pMiscDrilledDesignDetailsM);
        }

        /// <summary>
        /// The element type is spelled MiscDrilledOuputData, and must be used as written.
        /// </summary>
        public MiscDrilledOuputData[] ReadDrilledMiscOutputData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadDrilledMiscOutputData(strQuery);
        }

        /// <summary>
        /// Drilled output array forwarded unchanged.
        /// </summary>
        public bool SaveDrilledMiscOutputData(MiscDrilledOuputData[] pMiscDrilledOuputDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveDrilledMiscOutputData(pMiscDrilledOuputDataM);
        }

        /// <summary>
        /// Returns MiscDrilledSoilProfile, separate from MiscDeadmanSoilProfile.
        /// </summary>
        public MiscDrilledSoilProfile[] ReadDrilledSoilProfileData(string strQuery)
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadDrilledSoilProfileData(strQuery);
        }

        /// <summary>
        /// Drilled soil profile array forwarded as is.
        /// </summary>
        public bool SaveDrilledSoilProfileData(MiscDrilledSoilProfile[] pDrillSoilProfileM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveDrilledSoilProfileData(pDrillSoilProfileM);
        }

        /// <summary>
        /// Parameterless read of VariableBearingCapacityData rows.
        /// </summary>
        public VariableBearingCapacityData[] ReadVariableSoilBCData()
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadVariableSoilBCData();
        }

        /// <summary>
        /// Bearing capacity array forwarded unchanged.
        /// </summary>
        public bool SaveVariableSoilBCData(VariableBearingCapacityData[] pSoilDataM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveVariableSoilBCData(pSoilDataM);
        }

        /// <summary>
        /// The element type is spelled ftMatMeshVertextInfo; the read name includes Mat while the
        /// save name does not.
        /// </summary>
        public ftMatMeshVertextInfo[] ReadMatMeshVertexInfo(string strQuery)
        {
            if (null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadMatMeshVertexInfo(strQuery);
        }

        /// <summary>
        /// Vertex array forwarded to the inner save.
        /// </summary>
        public bool SaveMeshVertexInfo(ftMatMeshVertextInfo[] pVertextInfoM)
        {
            if (null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveMeshVertexInfo(pVertextInfoM);
        }


        /// <summary>
        /// Returns CombinedJobColumnOffset rows for the query.
        /// </summary>
        public CombinedJobColumnOffset[] ReadCombinedJobColumnOffset(string strQuery)
        {
            if (null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadCombinedJobColumnOffset(strQuery);
        }

        /// <summary>
        /// Column offset array forwarded as is.
        /// </summary>
        public bool SaveCombinedJobColumnOffset(CombinedJobColumnOffset[] pComJobColumnOffsetM)
        {
            if (null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveCombinedJobColumnOffset(pComJobColumnOffsetM);
        }
        /// <summary>
        /// The identifier string goes on untouched; false means a closed database or a false inner
        /// result.
        /// </summary>
        public bool DropTable(string tableIdentifier)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.DropTable(tableIdentifier);
        }
   
        /// <summary>
        /// Parameterless read of surface load headers; vertices for each load are read separately
        /// by load case and item.
        /// </summary>
        public IrregularSurfaceLoadDetails[] ReadIrregularSurfaceLoadDetails()        
        {
            if (null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadIrregularSurfaceLoadDetails();
        }

        /// <summary>
        /// The two integers go on in the same order to ReadIrregularSurfaceVertices, which is named
        /// differently on the inner object. Neither value is range-checked here.
        /// </summary>
        public IrregularSurfaceLoadVertices[] ReadIrregularSurfaceLoadVertices(int loadCaseID,int itemID)
        {
            if (null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadIrregularSurfaceVertices(loadCaseID,itemID);
        }
        /// <summary>
        /// Saves surface load headers only; vertices need SaveIrregularSurfaceVertices.
        /// </summary>
        public bool SaveIrregularSurfaceLoadDetails(IrregularSurfaceLoadDetails[] pIrregularSurfaceLoadDetailsM)
        {
            if (null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveIrregularSurfaceLoadDetails(pIrregularSurfaceLoadDetailsM);
        }

        /// <summary>
        /// Vertex array forwarded unchanged, independent of the header save.
        /// </summary>
        public bool SaveIrregularSurfaceVertices(IrregularSurfaceLoadVertices[] pIrregularSurfVerticesM)
        {
            if (null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveIrregularSurfaceVertices(pIrregularSurfVerticesM);
        }

        /// <summary>
        /// The null test is written with the operands the other way round; the behaviour is the
        /// same as every other guard.
        /// </summary>
        public ModalFrequenciesAndMassParticipations[] ReadModalFrequenciesAndMassParticipations(string strQuery)
        {
            if (dbInteraction == null)
            {
                return null;
            }
            return dbInteraction.ReadModalFrequenciesAndMassParticipations(strQuery);
        }
        /// <summary>
        /// Modal result array forwarded as is.
        /// </summary>
        public bool SaveModalFrequenciesAndMassParticipations(ModalFrequenciesAndMassParticipations[] pModalFrequenciesAndMassParticipationsM)
        {
            if (dbInteraction == null)
            {
                return false;
            }
            return dbInteraction.SaveModalFrequenciesAndMassParticipations(pModalFrequenciesAndMassParticipationsM);
        }


        /// <summary>
        /// Placed before its read, unlike the other pairs; the array goes on unchanged.
        /// </summary>
        public bool SaveMachineData(MachineData[] pMachineDataM)
        {
            if (null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveMachineData(pMachineDataM);
        }

        /// <summary>
        /// Filters by an integer job id instead of a query string; the id is passed on unchecked.
        /// </summary>
        public MachineData[] ReadMachineData(int nJobID)
        {
            if (null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadMachineData(nJobID);
        }

        /// <summary>
        /// Also takes an integer job id, passed straight to the inner read.
        /// </summary>
        public MatBeamDesignInputs[] ReadBeamDesignInputs(int nJobID)
        {
            if (null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadBeamDesignInputs(nJobID);
        }

        /// <summary>
        /// Beam design input array forwarded unchanged.
        /// </summary>
        public bool SaveBeamDesignInputs(MatBeamDesignInputs[] pMatBeamDesignInputsM)
        {
            if (null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveBeamDesignInputs(pMatBeamDesignInputsM);
        }

        /// <summary>
        /// Parameterless read of project info rows; null when no database is open.
        /// </summary>
        public BentleyCONNECTProjectInfo[] ReadConnectProjectInfo()
        {
            if(null == dbInteraction)
            {
                return null;
            }
            return dbInteraction.ReadConnectProjectInfo();
        }

        /// <summary>
        /// Project info array forwarded to the inner save, with the same false-on-closed rule as
        /// every save here.
        /// </summary>
        public bool SaveConnectProjectInfo(BentleyCONNECTProjectInfo[] pCONNECTProjectInfoM)
        {
            if(null == dbInteraction)
            {
                return false;
            }
            return dbInteraction.SaveConnectProjectInfo(pCONNECTProjectInfoM);
        }
    }
}
