/*
 * Loads an XML result file into memory and turns it into single-element arrays of foundation input
 * records: job data, octagonal footing geometry, primary and seismic loads, design parameters, and
 * fixed version, project and count records. ReadAutoPipeFile must run first, because every method
 * that queries the XML uses the document it holds. The methods pass state to each other through
 * fields, so call order matters. The job-data method sets m_nUnitType, which the geometry, seismic
 * and design-parameter methods read. The primary-load method sets the two seismic fields that the
 * seismic-load method copies. Each method that builds records from the XML catches every exception
 * and returns an empty array.
 */
using System;
using System.Globalization;
using System.Xml;
using System.Collections.Generic;
using DataManaged.Common;
using DataManaged.PlantMode;

namespace AutoPipeImportManager
{
    /// <summary>
    /// Holds one loaded document and the values derived from it between calls. The height, diameter
    /// and seismic fields are set to zero only by the constructor, so a second file read into the
    /// same instance starts from the earlier file's derived values.
    /// </summary>
    public class AutoPipeDataImport
    {
        /// <summary>
        /// To Which UnitType user wants to do the Computation
        /// Metric or USCS.
        /// </summary>
        public int m_nUnitType { get; set; }

        /// <summary>
        /// Effective Height to be computed here.
        /// <- Data Compuation from XML->
        /// </summary>
        public double m_dEffectiveHeight { get; set; }

        /// <summary>
        /// Effective Diameter to be computed here.
        /// <- Data Computation from XML->
        /// </summary>
        public double m_dEffectiveDia { get; set; }

        /// <summary>
        /// Full File Name with Path
        /// This member is used in internal computations.
        /// </summary>
        public string m_strFileName { get; set; }

        /// <summary>
        /// This member is used to hold XML File in memory.
        /// </summary>
        private XmlDocument xmlDoc;

        /// <summary>
        /// Temporary Values for Shear and Moment stored while reading the
        /// foundation loads, later used to populate the Seismic Load data.
        /// </summary>
        public Double Seismic_OprShear, Seismic_OprMoment;

        /// <summary>
        /// Construtor.
        /// Member Variables Are Set To default values.
        /// </summary>
        public AutoPipeDataImport()
        {
            // These zeros are the starting points of the geometry method's accumulation: the
            // height sum and the diameter maximum both build from them.
            m_dEffectiveHeight = 0f;
            m_dEffectiveDia = 0.0f;
            m_strFileName = "";
            m_nUnitType = 0;
            Seismic_OprShear = Seismic_OprMoment = 0f;
        }

        /// <summary>
        /// Loads the input XML file into memory.
        /// </summary>
        /// <param name="FileName">Full File Name with Path</param>
        /// <returns>true/false</returns>
        public bool ReadAutoPipeFile(String FileName)
        {
            // The path is stored before opening. A missing or unreadable file throws from the
            // StreamReader constructor, which lies outside the try, so that case reaches the
            // caller instead of returning false.
            m_strFileName = FileName;
            using (System.IO.StreamReader file = new System.IO.StreamReader(m_strFileName))
            {
                try
                {
                    // A new document replaces any earlier one before loading, so after a failed
                    // load the field holds an empty document rather than the previous file's
                    // contents.
                    xmlDoc = new XmlDocument();
                    // Malformed XML throws here, and the method returns false; the using block
                    // still disposes the reader.
                    xmlDoc.Load(file);
                }
                catch (Exception exc)
                {
                    string errmsg = exc.Message;
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// This Function returns the type of Avessel Vertical or Horizbontal
        /// </summary>
        /// <returns>Type Of Vessel</returns>
        public int GetTypeOfVesselArrangementFrmAutoPipe()
        {
            // Starts at 0, which is the value returned when any lookup below throws.
            int Arrangemnet = 0;
            try
            {
                // Each query method builds its own namespace manager on the document's name table
                // and binds the prefix ns to the template namespace, because XPath needs a prefix
                // to match namespaced elements.
                XmlNamespaceManager manager = new XmlNamespaceManager(xmlDoc.NameTable);
                manager.AddNamespace("ns", "http://www.microprotol.com/MicroprotolTemplate.xsd");

                //Select the info node with single node selection. 
                XmlNode info = xmlDoc.SelectSingleNode("//ns:EuResearchDocument/ns:Info", manager);
                // When the Info element is absent, the document node becomes the query context, so
                // the relative lookup below can match only a root element of that name.
                if (info == null)
                {
                    info = xmlDoc;
                }

                // A missing Arrangement element makes SelectSingleNode return null, and the
                // InnerText access then throws, which the catch turns into the result 0.
                string temp = info.SelectSingleNode("ns:Arrangement", manager).InnerText;
                // The comparison is exact and case-sensitive: "Vertical" gives 1, and any other
                // text, including "vertical" or an empty element, gives 2.
                if (temp == "Vertical")
                {
                    Arrangemnet = 1;
                }
                else
                {
                    Arrangemnet = 2;
                }
            }
            catch (Exception exc)
            {
                string errmsg = exc.Message;
            }

            return Arrangemnet;
        }


        /// <summary>
        /// This function is used to populate Version Info.
        /// This function is boilerplate.
        /// </summary>
        public VersionInfo[] PopulateVersionInforFrmAutoPipe()
        {
            // Returns one record built from fixed values without touching the XML, so it works
            // even before a file is read.
            List<VersionInfo> straVersionInfo = new List<VersionInfo>();
            VersionInfo versioninfo = new VersionInfo();
            versioninfo.Build = 1;
            versioninfo.ProjectType = 1;
            versioninfo.Version = 5;
            versioninfo.VersionID = 1;
            straVersionInfo.Add(versioninfo);
            return straVersionInfo.ToArray();
        }

        /// <summary>
        /// This Function is used additional information of Agile Template.
        /// This being boilerplate.
        /// </summary>
        /// <returns>Array of ProjectDetails</returns>
        public ProjectDetails[] PopulateProjectDetailsFrmAutoPipe()
        {
            // No value comes from the file. The single record is built from fixed fields and needs
            // no loaded document.
            List<ProjectDetails> straProjectDetails = new List<ProjectDetails>();
            ProjectDetails projectdetails = new ProjectDetails();
            projectdetails.Address = "";
            projectdetails.Contact = "";
            projectdetails.Designer = "";
            projectdetails.Email = "";
            projectdetails.FaxNo = "";
            projectdetails.Organization = "";
            projectdetails.PhoneNo = "";
            projectdetails.ProjectID = "";
            projectdetails.ProjectName = "";
            projectdetails.SiteLocation = "";
            projectdetails.StartDate = "";
            projectdetails.Supervisor = "";
            projectdetails.TargetDate = "";
            straProjectDetails.Add(projectdetails);
            return straProjectDetails.ToArray();
        }

        /// <summary>
        /// This Funcion reads the Job Data from Auto Pipe file input XML. 
        /// Basic Information of Vessel. Name etc.
        /// !!!Mostly Boilerplate!!!
        /// </summary>
        public VerticalVesselJobData[] PopulateAutoPipeVertVesselJobData()
        {
            // Holds one record on success and none if any lookup throws, because Add is the last
            // step inside the try.
            List<VerticalVesselJobData> straVertVesseJobData = new List<VerticalVesselJobData>();
            try
            {
                XmlNamespaceManager manager = new XmlNamespaceManager(xmlDoc.NameTable);
                manager.AddNamespace("ns", "http://www.microprotol.com/MicroprotolTemplate.xsd");

                // The vessel name comes from ProjectNo. It and UnitSystem must both exist under
                // the query context, or the method throws and returns an empty array.
                VerticalVesselJobData obVertVesselJobData = new VerticalVesselJobData();
                //Select the info node with single node selection. 
                XmlNode info = xmlDoc.SelectSingleNode("//ns:EuResearchDocument/ns:Info", manager);
                if (info == null)
                {
                    info = xmlDoc;
                }
                /*
                 * Following are Boilerplate Entries.
                 */
                obVertVesselJobData.VerticalVesselName = info.SelectSingleNode("ns:ProjectNo", manager).InnerText;
                obVertVesselJobData.CodeVersion = 0;
                obVertVesselJobData.DesignCode = 0;
                // Only the exact text "SI" maps to 1; every other value maps to 0.
                string strUnit = info.SelectSingleNode("ns:UnitSystem", manager).InnerText;
                if (strUnit == "SI")
                {
                    obVertVesselJobData.UnitType = 1;
                }
                else
                {
                    obVertVesselJobData.UnitType = 0;
                }
                // The other builders depend on this copy into the field. If this method is
                // skipped, or throws before here, they take the USCS branch because the field
                // stays 0.
                m_nUnitType = obVertVesselJobData.UnitType;
                obVertVesselJobData.JobID = 1;
                obVertVesselJobData.TableID = 1;
                straVertVesseJobData.Add(obVertVesselJobData);

            }
            catch (Exception exc)
            {
                string errmsg = exc.Message;
            }
            return straVertVesseJobData.ToArray();
        }
        /// <summary>
        /// This function is used to populate Octagonal Foot Geometry Information
        /// </summary>
        public OctFootGeometry[] PopulateOctFootGeometryFrmAutoPipe()
        {
            List<OctFootGeometry> straOctFootGeom = new List<OctFootGeometry>();
            try
            {
                OctFootGeometry obOctFootGeom = new OctFootGeometry();
                XmlNamespaceManager manager = new XmlNamespaceManager(xmlDoc.NameTable);
                manager.AddNamespace("ns", "http://www.microprotol.com/MicroprotolTemplate.xsd");
                XmlNode info = xmlDoc.SelectSingleNode("//ns:EuResearchDocument/ns:Info", manager);
                if (info == null)
                {
                    info = xmlDoc;
                }
                // The length unit string is copied verbatim to both DimUnit and Unit. The numeric
                // defaults below are not converted to it; m_nUnitType only chooses between them.
                obOctFootGeom.DimUnit = info.SelectSingleNode("ns:UnitSystemDescription/ns:Length", manager).InnerText;
                obOctFootGeom.FoundnType = 0;
                obOctFootGeom.OctFootGeomID = 1;
                obOctFootGeom.TableID = 1;
                obOctFootGeom.Unit = obOctFootGeom.DimUnit;

                // Body has no fallback to the document node. If it is missing, body is null,
                // SelectNodes throws, and the result is empty.
                XmlNode body = xmlDoc.SelectSingleNode("//ns:EuResearchDocument/ns:Body", manager);
                XmlNodeList list = body.SelectNodes("ns:Component", manager);
                if (list != null)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        // Every component must carry GeometryOut with both LengthWLtoWL and
                        // ExternalDiameter. A component missing either throws, but the values
                        // already added for earlier components remain in the fields.
                        XmlNode GeomOutNode = list[i].SelectSingleNode("ns:GeometryOut", manager);
                        //Following are used to find Total Height and Max Dia of an Vessel.
                        m_dEffectiveHeight += Convert.ToDouble(GeomOutNode.SelectSingleNode("ns:LengthWLtoWL", manager).InnerText, CultureInfo.InvariantCulture);
                        // Height adds up and diameter keeps the maximum: components with lengths
                        // 3000 and 5000 and diameters 1200 and 1500 give height 8000 and diameter
                        // 1500. InvariantCulture makes the parse expect a period as the decimal
                        // separator on any machine.
                        m_dEffectiveDia = Math.Max(m_dEffectiveDia, Convert.ToDouble(GeomOutNode.SelectSingleNode("ns:ExternalDiameter", manager).InnerText, CultureInfo.InvariantCulture));
                    }
                }

                // The record reports the fields as they stand after the loop, including anything
                // accumulated before this call.
                obOctFootGeom.VesselDia = m_dEffectiveDia;
                obOctFootGeom.VesselHeight = m_dEffectiveHeight;


                // Unit type 0 takes the first set of fixed offsets and any other value the second.
                // Each set derives the pedestal, footing and bolt-circle sizes from the vessel
                // diameter.
                if (m_nUnitType == 0) //USCS
                {
                    // Trace with diameter 60: PedDia 84, FootDiaMin 108, FootDiaMax 168, BCD 72.
                    obOctFootGeom.PedDia = m_dEffectiveDia + 24.0f;
                    obOctFootGeom.PedHeight = 24.0f;
                    obOctFootGeom.FootDiaMin = obOctFootGeom.PedDia + 24.0f;//Pedestal Dia + 24.0f;
                    obOctFootGeom.FootDiaMax = obOctFootGeom.FootDiaMin + 60.0f;
                    obOctFootGeom.FootIncrmnt = 2.0f;
                    obOctFootGeom.FootThickMin = 24.0f;
                    obOctFootGeom.FootThickMax = 48.0f;
                    obOctFootGeom.BOFElevation = 1200;
                    obOctFootGeom.DepthOfWaterTable = 360;
                    obOctFootGeom.SoilDepth = 6.0f;
                    obOctFootGeom.NoofBolt = 24;
                    obOctFootGeom.EmbedDepth = 18.0f;
                    obOctFootGeom.BCD = obOctFootGeom.PedDia - 12.0f;
                    obOctFootGeom.BD = 1.0f;
                    obOctFootGeom.SD = 2.0f;
                }
                else
                {
                    // Trace with diameter 1500: PedDia 2100, FootDiaMin 2700, FootDiaMax 4200, BCD
                    // 1800. FootDiaMin and BCD read PedDia, so PedDia must be assigned first.
                    obOctFootGeom.PedDia = m_dEffectiveDia + 600f;
                    obOctFootGeom.PedHeight = 750.0f;
                    obOctFootGeom.FootDiaMin = obOctFootGeom.PedDia + 600.0f;//Pedestal Dia + 600.0f;
                    obOctFootGeom.FootDiaMax = obOctFootGeom.FootDiaMin + 1500.0f;
                    obOctFootGeom.FootIncrmnt = 50.0f;
                    obOctFootGeom.FootThickMin = 1000.0f;
                    obOctFootGeom.FootThickMax = 3000.0f;
                    obOctFootGeom.BOFElevation = 100000.0f;
                    obOctFootGeom.BCD = obOctFootGeom.PedDia - 300.0f;
                    obOctFootGeom.DepthOfWaterTable = 10000.0f;
                    obOctFootGeom.SoilDepth = 500.0f;
                    obOctFootGeom.NoofBolt = 24;
                    obOctFootGeom.EmbedDepth = 300.0f;
                    obOctFootGeom.BD = 50.0f;
                    obOctFootGeom.SD = 75.0f;
                }
                straOctFootGeom.Add(obOctFootGeom);
            }
            catch (Exception exc)
            {
                string errmsg = exc.Message;
            }
            return straOctFootGeom.ToArray();
        }
        /// <summary>
        /// This function populates Octagonal Foot Primary Load Information
        /// </summary>
        public OctFootPrimLoad[] PopulateOctFootPrimLoadFrmAutoPipe()
        {
            List<OctFootPrimLoad> straOctFootPrimLoad = new List<OctFootPrimLoad>();

            try
            {
                XmlNamespaceManager manager = new XmlNamespaceManager(xmlDoc.NameTable);
                manager.AddNamespace("ns", "http://www.microprotol.com/MicroprotolTemplate.xsd");

                XmlNode GlobalResults = xmlDoc.SelectSingleNode("//ns:EuResearchDocument/ns:GlobalResults", manager);
                XmlNode info = xmlDoc.SelectSingleNode("//ns:EuResearchDocument/ns:Info", manager);
                // GlobalResults and Info each fall back to the document node when absent. The
                // child lookups then match only if the root element itself has that name;
                // otherwise they throw.
                if (GlobalResults == null)
                {
                    GlobalResults = xmlDoc;
                }
                if (info == null)
                {
                    info = xmlDoc;
                }

                /*Following is used to find Total Vessel Weight*/
                double dBundleWt = Convert.ToDouble(GlobalResults.SelectSingleNode("ns:BundleWeight", manager).InnerText, CultureInfo.InvariantCulture);
                double dVesselShopWeight = Convert.ToDouble(GlobalResults.SelectSingleNode("ns:VesselShopWeight", manager).InnerText, CultureInfo.InvariantCulture);
                double dPackingWeight = Convert.ToDouble(GlobalResults.SelectSingleNode("ns:PackingWeight", manager).InnerText, CultureInfo.InvariantCulture); //distrWeight
                double dTrayWeight = Convert.ToDouble(GlobalResults.SelectSingleNode("ns:TrayWeight", manager).InnerText, CultureInfo.InvariantCulture); //trayWeight
                double dVesselServiceWeight = Convert.ToDouble(GlobalResults.SelectSingleNode("ns:VesselServiceWeight", manager).InnerText, CultureInfo.InvariantCulture); //distSerWt
                double dSupportWeight = Convert.ToDouble(GlobalResults.SelectSingleNode("ns:SupportWeight", manager).InnerText, CultureInfo.InvariantCulture); //suppWeight
                double dStructuralClipWeight = Convert.ToDouble(GlobalResults.SelectSingleNode("ns:StructuralClipWeight", manager).InnerText, CultureInfo.InvariantCulture);
                double dPipingClipWeight = Convert.ToDouble(GlobalResults.SelectSingleNode("ns:PipingClipWeight", manager).InnerText, CultureInfo.InvariantCulture);
                double dInsulationWeight = Convert.ToDouble(GlobalResults.SelectSingleNode("ns:InsulationWeight", manager).InnerText, CultureInfo.InvariantCulture);
                double dLiningWeight = Convert.ToDouble(GlobalResults.SelectSingleNode("ns:LiningWeight", manager).InnerText, CultureInfo.InvariantCulture);
                double dLadderPlatformWeight = Convert.ToDouble(GlobalResults.SelectSingleNode("ns:LadderAndPlatformWeight", manager).InnerText, CultureInfo.InvariantCulture);
                double dFireProofingWeight = Convert.ToDouble(GlobalResults.SelectSingleNode("ns:FireProovingWeight", manager).InnerText, CultureInfo.InvariantCulture);
                double dInternalWeight = Convert.ToDouble(GlobalResults.SelectSingleNode("ns:InternalWeight", manager).InnerText, CultureInfo.InvariantCulture);


                // The empty load is the plain sum of the thirteen weights read above. Each is
                // required: a missing element throws before any load entry is read, which leaves
                // the seismic fields untouched and the result empty.
                double dTotVesselWeight = dBundleWt + dVesselShopWeight + dPackingWeight + dTrayWeight + dVesselServiceWeight + dSupportWeight + dStructuralClipWeight + dPipingClipWeight + dInsulationWeight + dLiningWeight + dLadderPlatformWeight + dFireProofingWeight + dInternalWeight;


                // These values stay 0 for any case the file does not supply; with only two load
                // entries, for example, the test values remain 0.
                double dVerOperWt = 0.0;
                double dVerOperShear = 0.0, dVerOperLongShear = 0.0, dVerOperShearR = 0.0;
                double dVerOperMoment = 0, dVerOperLongMoment = 0, dVerOperMomentR = 0;
                double dVerTestWt = 0, dVerTestShearR = 0;
                double dVerTestMomentR = 0;
                double dVerErecWt = 0, dVerErecShearR = 0;
                double dVerErecMomentR = 0;

                /*Foundation loads are given for several load conditions.
                 * The first entry is skipped,
                 * 1-Erection,
                 * 2-Op/Test,
                 * 3-not used,
                 * further entries - Seismic.
                 */
                XmlNodeList FundationLoad_List = GlobalResults.SelectNodes("ns:FundationLoad", manager);
                if (FundationLoad_List != null)
                {
                    for (int Lcounter = 0; Lcounter < FundationLoad_List.Count; Lcounter++)
                    {
                        // Index 0 is skipped entirely, so its child elements are never checked.
                        // Every later entry, index 3 included, must have all five force and moment
                        // elements, or the read throws.
                        if (Lcounter != 0)
                        {
                            //(LoadOut)
                            dVerOperWt = Convert.ToDouble(FundationLoad_List[Lcounter].SelectSingleNode("ns:Weight", manager).InnerText, CultureInfo.InvariantCulture);
                            dVerOperShear = Convert.ToDouble(FundationLoad_List[Lcounter].SelectSingleNode("ns:ShearForce", manager).InnerText, CultureInfo.InvariantCulture);
                            dVerOperLongShear = Convert.ToDouble(FundationLoad_List[Lcounter].SelectSingleNode("ns:LongitudinalShearForce", manager).InnerText, CultureInfo.InvariantCulture);
                            double squaresum;
                            dVerOperShearR = 0.0;
                            // The resultant combines the two horizontal components: shear 30 and
                            // longitudinal shear 40 give sqrt(900 + 1600) = 50.
                            squaresum = Math.Pow(dVerOperShear, 2.0) + Math.Pow(dVerOperLongShear, 2.0);
                            dVerOperShearR = Math.Sqrt(squaresum);
                            dVerOperMoment = Convert.ToDouble(FundationLoad_List[Lcounter].SelectSingleNode("ns:BendingMoment", manager).InnerText, CultureInfo.InvariantCulture);
                            dVerOperLongMoment = Convert.ToDouble(FundationLoad_List[Lcounter].SelectSingleNode("ns:LongitudinalBendingMoment", manager).InnerText, CultureInfo.InvariantCulture);
                            // Moments combine the same way, and squaring means the sign of either
                            // component does not change the result.
                            squaresum = Math.Pow(dVerOperMoment, 2) + Math.Pow(dVerOperLongMoment, 2);
                            dVerOperMomentR = Math.Sqrt(squaresum);

                            // Index 1 fills the erection values and index 2 the test values. Index
                            // 3 is computed and then dropped. Each index from 4 on overwrites the
                            // seismic fields, so only the last entry's resultants survive.
                            if (Lcounter == 1)
                            {
                                dVerErecWt = dVerOperWt;
                                dVerErecShearR = dVerOperShearR;
                                dVerErecMomentR = dVerOperMomentR;
                            }
                            else if (Lcounter == 2)
                            {
                                dVerTestWt = dVerOperWt;
                                dVerTestShearR = dVerOperShearR;
                                dVerTestMomentR = dVerOperMomentR;
                            }
                            else if (Lcounter != 3)
                            {
                                //Values need to Flow to Seismic Property Page.!!!
                                Seismic_OprShear = dVerOperShearR;
                                Seismic_OprMoment = dVerOperMomentR;
                            }
                        } //if(Lcounter != 0)
                    } //For
                } //if(FundationLoad_List != null)
                // The record is built even when there are no load entries; its erection and test
                // values are then 0.
                OctFootPrimLoad obOctFootPrimLoad = new OctFootPrimLoad();
                obOctFootPrimLoad.CodeIndex = 1;
                // The empty case carries only the summed weight; its moment and shear are set to
                // 0.
                obOctFootPrimLoad.EmptyLoad = dTotVesselWeight;
                obOctFootPrimLoad.EmptyMoment = 0.0;
                obOctFootPrimLoad.EmptyShear = 0.0;
                obOctFootPrimLoad.ErectionAxial = dVerErecWt;
                obOctFootPrimLoad.ErectionMoment = dVerErecMomentR;
                obOctFootPrimLoad.ErectionShear = dVerErecShearR;
                // The unit lookups come after the loop. A missing Force or Moment element
                // therefore throws after the seismic fields may already be set, leaving them set
                // while the returned array is empty.
                obOctFootPrimLoad.ForceUnit = info.SelectSingleNode("ns:UnitSystemDescription/ns:Force", manager).InnerText;
                obOctFootPrimLoad.IncludeSelfWeight = 0;

                String strMomentUnit = info.SelectSingleNode("ns:UnitSystemDescription/ns:Moment", manager).InnerText;
                // Periods are stripped from the moment unit, so "kN.m" becomes "kNm".
                obOctFootPrimLoad.MomentUnit = strMomentUnit.Replace(".", "");
                obOctFootPrimLoad.OctFootPrimLoadID = 1;
                // The operating values are copies of the index-2 test values, so the operating and
                // test cases always match in the output.
                obOctFootPrimLoad.OperatingLoad = dVerTestWt;
                obOctFootPrimLoad.OperatingMoment = dVerTestMomentR;
                obOctFootPrimLoad.OperatingShear = dVerTestShearR;
                obOctFootPrimLoad.TestAxial = dVerTestWt;
                obOctFootPrimLoad.TestMoment = dVerTestMomentR;
                obOctFootPrimLoad.TestShear = dVerTestShearR;

                obOctFootPrimLoad.SelfWeightFactor = 0;
                obOctFootPrimLoad.ShearUnit = info.SelectSingleNode("ns:UnitSystemDescription/ns:Force", manager).InnerText;
                obOctFootPrimLoad.TableID = 1;
                straOctFootPrimLoad.Add(obOctFootPrimLoad);

            }
            catch (Exception exc)
            {
                string errmsg = exc.Message;
            }

            return straOctFootPrimLoad.ToArray();
        }
        /// <summary>
        /// This function is used to populate Octagonal Foot Seismic Load.
        /// </summary>
        public OctFootSeismicLoad[] PopulateOctFootSeismicLoadFromAutoPipe()
        {
            List<OctFootSeismicLoad> straOctFootSeismicLoad = new List<OctFootSeismicLoad>();
            try
            {
                OctFootSeismicLoad obOctFootSeismicLoad = new OctFootSeismicLoad();
                XmlNamespaceManager manager = new XmlNamespaceManager(xmlDoc.NameTable);
                manager.AddNamespace("ns", "http://www.microprotol.com/MicroprotolTemplate.xsd");
                XmlNode info = xmlDoc.SelectSingleNode("//ns:EuResearchDocument/ns:Info", manager);
                if (info == null)
                {
                    info = xmlDoc;
                }

                // Moment and shear come from the fields set by the primary-load method. Without
                // that call, or without an entry at index 4 or above, they are 0.
                obOctFootSeismicLoad.Moment = Seismic_OprMoment;
                obOctFootSeismicLoad.Shear = Seismic_OprShear;
                obOctFootSeismicLoad.UserInput = 1;

                // The force, moment and length units are read from the query context. A missing
                // one throws and the result is empty. The moment unit loses its periods as in the
                // primary-load record.
                obOctFootSeismicLoad.ForceUnit = info.SelectSingleNode("ns:UnitSystemDescription/ns:Force", manager).InnerText;
                String strMomentUnit = info.SelectSingleNode("ns:UnitSystemDescription/ns:Moment", manager).InnerText;
                obOctFootSeismicLoad.MomentUnit = strMomentUnit.Replace(".", "");
                obOctFootSeismicLoad.CGUnit = info.SelectSingleNode("ns:UnitSystemDescription/ns:Length", manager).InnerText;

                // Every value set from here on is fixed rather than read from the file, and only
                // the importance factor depends on the unit type.
                obOctFootSeismicLoad.EmptyShear = 0.0f;
                obOctFootSeismicLoad.EmptyMoment = 0.0f;
                obOctFootSeismicLoad.UserS1Ss = 1;
                obOctFootSeismicLoad.ZipCode = 0;
                obOctFootSeismicLoad.SaByG = 2.5f;
                obOctFootSeismicLoad.ZoneSelect = 0;
                obOctFootSeismicLoad.ZoneCode = "IV";
                obOctFootSeismicLoad.SoilTypeIndex = 0;
                obOctFootSeismicLoad.City = "Holtsville";
                obOctFootSeismicLoad.nR = 0;
                obOctFootSeismicLoad.R = 3.0f;
                obOctFootSeismicLoad.CG = 0.0f;
                obOctFootSeismicLoad.IsSelectSoilTypeFromSaByG = 1;
                obOctFootSeismicLoad.LoadIndex = 1;
                obOctFootSeismicLoad.OprMoment = 0.0f;
                obOctFootSeismicLoad.OprShear = 0.0;
                // Unit type 0 gives 1.50, and any other value gives 1.25.
                if (m_nUnitType == 0)
                {
                    obOctFootSeismicLoad.ImpFact = 1.50f;
                }
                else
                {
                    obOctFootSeismicLoad.ImpFact = 1.25f;
                }
                straOctFootSeismicLoad.Add(obOctFootSeismicLoad);
            }
            catch (Exception exc)
            {
                string errmsg = exc.Message;
            }

            return straOctFootSeismicLoad.ToArray();
        }

        /// <summary>
        /// This function is used to populate Octagonal Foot Design Parameters.
        /// </summary>
        public OctFootDesParam[] PopulateOctFootDesParamFrmAutoPipe()
        {
            // Reads nothing from the XML, so a missing element cannot make it fail. Only
            // m_nUnitType, set by the job-data method, chooses between the two fixed sets.
            List<OctFootDesParam> straOctFootDesParam = new List<OctFootDesParam>();
            try
            {


                OctFootDesParam obOctFootDesParam = new OctFootDesParam();
                // Type 0 fills US-customary values and unit strings, and the else branch fills
                // metric ones. Both branches set the same 27 fields in different orders, so a
                // field added to one needs adding to the other to keep both records complete.
                if (m_nUnitType == 0) //USCS
                {
                    obOctFootDesParam.BarType = 1;
                    obOctFootDesParam.CoeffFric = 0.5f;
                    obOctFootDesParam.ConcCovUnit = "in";
                    obOctFootDesParam.ConcDenUnit = "lb/ft3";
                    obOctFootDesParam.Cover = 2.0f;
                    obOctFootDesParam.Fc = 4.0f;
                    obOctFootDesParam.Fy = 60.0f;
                    obOctFootDesParam.MinBar = 3;
                    obOctFootDesParam.MinBarSpace = 2.0f;
                    obOctFootDesParam.MinBarSpaceUnit = "in";
                    obOctFootDesParam.MaxBar = 10;
                    obOctFootDesParam.MaxBarSpace = 10.0f;
                    obOctFootDesParam.MaxBarSpaceUnit = "in";
                    obOctFootDesParam.OctFootDesParamID = 1;
                    obOctFootDesParam.Qmax = 4.0f;
                    obOctFootDesParam.QmaxUnit = "kip/ft2";
                    obOctFootDesParam.SlidingRatio = 1.50f;
                    obOctFootDesParam.SoilDensity = 110.0f;
                    obOctFootDesParam.SoilDenUnit = "lb/ft3";
                    obOctFootDesParam.StabilityRatio = 1.50f;
                    obOctFootDesParam.TableID = 1;
                    obOctFootDesParam.UseBuoyancy = 0;
                    obOctFootDesParam.WaterLevel = 0.0f;
                    obOctFootDesParam.WaterLevelUnit = "lb/ft3";
                    obOctFootDesParam.ConcDensity = 150.0f;
                    obOctFootDesParam.FcUnit = "ksi";
                    obOctFootDesParam.FyUnit = "ksi";
                }
                else
                {
                    obOctFootDesParam.BarType = 1;
                    obOctFootDesParam.CoeffFric = 0.5f;
                    obOctFootDesParam.ConcCovUnit = "mm";
                    obOctFootDesParam.ConcDenUnit = "kN/m3";
                    obOctFootDesParam.Cover = 50.0f;
                    obOctFootDesParam.Fc = 25.0f;
                    obOctFootDesParam.Fy = 415.0f;
                    obOctFootDesParam.MaxBar = 8;
                    obOctFootDesParam.MaxBarSpace = 300.0f;
                    obOctFootDesParam.MaxBarSpaceUnit = "mm";
                    obOctFootDesParam.MinBar = 6;
                    obOctFootDesParam.MinBarSpace = 50.0f;
                    obOctFootDesParam.MinBarSpaceUnit = "mm";
                    obOctFootDesParam.OctFootDesParamID = 1;
                    obOctFootDesParam.Qmax = 110.0f;
                    obOctFootDesParam.QmaxUnit = "kN/m2";
                    obOctFootDesParam.SlidingRatio = 1.50f;
                    obOctFootDesParam.SoilDensity = 18.0f;
                    obOctFootDesParam.SoilDenUnit = "kN/m3";
                    obOctFootDesParam.StabilityRatio = 1.50f;
                    obOctFootDesParam.TableID = 1;
                    obOctFootDesParam.UseBuoyancy = 0;
                    obOctFootDesParam.WaterLevel = 10.0f;
                    obOctFootDesParam.WaterLevelUnit = "kN/m3";
                    obOctFootDesParam.ConcDensity = 25.0f;
                    obOctFootDesParam.FcUnit = "N/mm2";
                    obOctFootDesParam.FyUnit = "N/mm2";
                }
                straOctFootDesParam.Add(obOctFootDesParam);
            }
            catch (Exception exc)
            {
                string errmsg = exc.Message;
            }
            return straOctFootDesParam.ToArray();
        }

        /// <summary>
        /// This function is used to populate FootCount Information.
        /// In case of Octagonal Foot only the vessel count will be 1.
        /// </summary>
        public FootCount[] PopulateFootCountFrmAutoPipe()
        {
            // Builds a fixed single record that depends on neither the file nor m_nUnitType, so it
            // needs no loaded document.
            List<FootCount> straOctFootCount = new List<FootCount>();
            FootCount octfootcount = new FootCount();
            octfootcount.DrillDrivenFootCount = 0;
            octfootcount.HeatExFootCount = 0;
            octfootcount.MachineFootCount = 0;
            octfootcount.PlantFootID = 1;
            octfootcount.TankFootCount = 0;
            octfootcount.VesselFootCount = 1;
            straOctFootCount.Add(octfootcount);
            return straOctFootCount.ToArray();
        }


    }
}
