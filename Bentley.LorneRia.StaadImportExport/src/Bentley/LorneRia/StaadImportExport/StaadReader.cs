/*
 * Reads a STAAD model through StaadHandler and later maps model nodes, members and surfaces onto
 * the STAAD numbering. SetTolerance must be called before Run. Run only queues the Collect steps
 * on the ProcessRunner, which then fill the GUID, incidence, coordinate, section and load-case
 * lookups. Each Collect step gives an element a new GUID and writes it back to STAAD when the
 * element has none. The Get*Info methods then match a model element first by cached model GUID,
 * then by STAAD GUID, then by node coordinates or node incidence. Failing all of these, they issue
 * a new number above the largest one read. Load-case numbers are handed out by title from queues,
 * so each existing number is reused once before new ones are created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Resources;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.ModelData;
using Bentley.Structural.Units;
using Bentley.GeometryNET;

namespace Bentley.LorneRia.StaadImportExport
{
    /// <summary>Reading the OpenStaad structure</summary>
    internal class StaadReader
    {
        /// <summary>
        /// Source of all STAAD data; every Collect step reads through it and may write unique IDs
        /// back.
        /// </summary>
        private readonly StaadHandler m_openStaadHandler;
        /// <summary>
        /// Runs the queued Collect steps with progress messages and is pinged while section
        /// properties are read.
        /// </summary>
        private readonly ProcessRunner m_runner;

        // Locator to tall nodes with coordinates
        private UniqueDPoint3dList<ElementInfoInt> m_nodeCoordinates;

        /// <summary>Beams with ordered incidences</summary>
        private readonly Dictionary<IReadOnlyList<int>, ElementInfoInt> m_beamIncidences;

        /// <summary>
        /// Keyed by the plate's nonzero node IDs in STAAD order and compared with IntListComparer;
        /// only the first plate with a given key is kept.
        /// </summary>
        private readonly Dictionary<IReadOnlyList<int>, ElementInfoInt> m_plateIncidences;

        /// <summary>Map to know which node corresponds to a SXP node</summary>
        private readonly Dictionary<Guid, ElementInfoInt> m_modelNodeGuids;

        /// <summary>Map to know which beam corresponds to a SXP beam</summary>
        private readonly Dictionary<Guid, ElementInfoInt> m_modelBeamGuids;

        /// <summary>
        /// Cache of model plate GUID to assigned STAAD info, filled by GetPlateInfo, so repeated
        /// calls return the same number.
        /// </summary>
        private readonly Dictionary<Guid, ElementInfoInt> m_modelPlateGuids;

        /// <summary>Storage for staad defined node</summary>
        private readonly Dictionary<Guid, ElementInfoInt> m_nodeGuids;

        /// <summary>Storage for staad defined beams</summary>
        private readonly Dictionary<Guid, ElementInfoInt> m_beamGuids;

        /// <summary>Storage for staad defined plates</summary>
        private readonly Dictionary<Guid, ElementInfoInt> m_plateGuids;

        /// <summary>
        /// Holds physical members read from STAAD and also any added later by
        /// GetPhysicalMemberInfo.
        /// </summary>
        private readonly Dictionary<Guid, ElementInfoInt> m_physicalMemberGuids;

        /// <summary>
        /// Parametric surfaces keyed by GUID with their trimmed STAAD names; GetSurfaceInfo adds
        /// new surfaces here too.
        /// </summary>
        private readonly Dictionary<Guid, ElementInfoStr> m_surfaceGuids;

        /// <summary>
        /// Section name to STAAD property number; the default comparer makes lookups
        /// case-sensitive.
        /// </summary>
        private readonly Dictionary<string, int> m_sectionReferences = new Dictionary<string, int>();

        /// <summary>
        /// Highest load case or combination number seen so far; GetNextAvailableLoadId increments
        /// it for each new number it issues.
        /// </summary>
        public int MaxLoadConditionId { get; set; }

        /// <summary>
        /// Largest STAAD node number read; new model nodes are numbered above it.
        /// </summary>
        private int m_maxNodeId;
        /// <summary>
        /// Shared by beams and plates, so new beams and new plates draw from one counter above the
        /// largest number of either kind.
        /// </summary>
        private int m_maxElementId;

        private void CollectNodes()
        {
            var nodeCount = m_openStaadHandler.GetNodeCount();
            var nodeIDs = new int[nodeCount];
            var x = new float[nodeCount];
            var y = new float[nodeCount];
            var z = new float[nodeCount];

            // The arrays are boxed into object so the by-ref call can return them. The names are
            // shifted: xArr carries node IDs, yArr x, zArr y and zzArr z.
            object xArr = nodeIDs;
            object yArr = x;
            object zArr = y;
            object zzArr = z;
            m_openStaadHandler.GetNodeListAll(ref xArr, ref yArr, ref zArr, ref zzArr);
            nodeIDs = (int[])xArr;
            x = (float[])yArr;
            y = (float[])zArr;
            z = (float[]) zzArr;
            for (var i = 0; i < nodeCount; i++)
            {
                // A node without a unique ID gets a new GUID, written back to STAAD so the same
                // node is recognised by GUID later.
                var uid = m_openStaadHandler.GetNodeUniqueID(nodeIDs[i]);
                if (string.IsNullOrEmpty(uid))
                {
                    uid = Guid.NewGuid().ToString();
                    m_openStaadHandler.SetNodeUniqueID(nodeIDs[i], uid);
                }
                var info = new ElementInfoInt(nodeIDs[i], Guid.Parse(uid));
                // Coordinates are scaled by GlobalUnitSystem.Length.In before being stored for the
                // tolerance lookup used by GetNodeInfo.
                var xyz = DPoint3d.FromXYZ(x[i] * GlobalUnitSystem.Length.In,
                    y[i] * GlobalUnitSystem.Length.In,
                    z[i] * GlobalUnitSystem.Length.In);

                // Dictionary.Add throws if two STAAD nodes carry the same GUID.
                m_nodeGuids.Add(info.Guid, info);
                m_maxNodeId = Math.Max(m_maxNodeId, info.ID);
                // m_nodeCoordinates is created by SetTolerance, so this step throws if
                // SetTolerance was not called first.
                m_nodeCoordinates.Add(xyz, info);
            }
        }

        private void CollectBeams()
        {
            var beamCount = m_openStaadHandler.GetMemberCount();
            var memberIDs = new int[beamCount];
            var n1 = new int[beamCount];
            var n2 = new int[beamCount];

            // As in CollectNodes, the boxed names are shifted: zArr returns member IDs, yArr start
            // nodes and xArr end nodes.
            object zArr = memberIDs;
            object yArr = n1;
            object xArr = n2;
            m_openStaadHandler.GetBeamListAll(ref zArr, ref yArr, ref xArr);
            memberIDs = (int[])zArr;
            n1 = (int[])yArr;
            n2 = (int[])xArr;
            for (var i = 0; i < beamCount; i++)
            {
                var uid = m_openStaadHandler.GetMemberUniqueID(memberIDs[i]);
                if (string.IsNullOrEmpty(uid))
                {
                    uid = Guid.NewGuid().ToString();
                    m_openStaadHandler.SetMemberUniqueID(memberIDs[i], uid);
                }
                var info = new ElementInfoInt(memberIDs[i], Guid.Parse(uid));
                m_beamGuids.Add(info.Guid, info);
                // The incidence key is the ordered pair of end-node numbers, e.g. a member from
                // node 3 to node 8 gives {3, 8}.
                var arr = new[] { n1[i], n2[i] };
                m_maxElementId = Math.Max(m_maxElementId, memberIDs[i]);
                // staad exported smartplant model may have multiple members with same incidence, only first goes here
                if (!m_beamIncidences.ContainsKey(arr))
                    m_beamIncidences.Add(arr, info);
            }
        }

        private void CollectPlates()
        {
            var platesCount = m_openStaadHandler.GetPlateCount();
            var plateIDs = new int[platesCount];
            var n1 = new int[platesCount];
            var n2 = new int[platesCount];
            var n3 = new int[platesCount];
            var n4 = new int[platesCount];
            object zArr = plateIDs;
            object yArr = n1;
            object xArr = n2;
            object zzArr = n3;
            object zzyArr = n4;
            // Each plate comes back with four node slots; the loop below drops nonpositive
            // entries, which lets three-node plates share the same key format.
            m_openStaadHandler.GetPlateListAll(ref zArr, ref yArr, ref xArr, ref zzArr, ref zzyArr);
            plateIDs = (int[])zArr;
            n1 = (int[])yArr;
            n2 = (int[])xArr;
            n3 = (int[])zzArr;
            n4 = (int[])zzyArr;
            for (var i = 0; i < platesCount; i++)
            {
                var uid = m_openStaadHandler.GetPlateUniqueID(plateIDs[i]);
                if (string.IsNullOrEmpty(uid))
                {
                    uid = Guid.NewGuid().ToString();
                    m_openStaadHandler.SetPlateUniqueID(plateIDs[i], uid);
                }
                var info = new ElementInfoInt(plateIDs[i], Guid.Parse(uid));
                m_plateGuids.Add(info.Guid, info);
                // Only positive node numbers are kept, e.g. nodes 5, 6, 7, 0 give the key [5, 6,
                // 7], so triangles match a three-node model surface.
                var nodes = new[] { n1[i], n2[i], n3[i], n4[i] };
                var arr = new List<int>();
                foreach (var node in nodes)
                {
                    if (node > 0)
                        arr.Add(node);
                }
                m_maxElementId = Math.Max(m_maxElementId, info.ID);
                // staad exported smartplant model may have multiple members with same incidence, only first goes here
                if (!m_plateIncidences.ContainsKey(arr))
                    m_plateIncidences.Add(arr, info);
            }
        }

        private void CollectPhysicalMembers()
        {
            var physicalMemberCount = m_openStaadHandler.GetPhysicalMemberCount();
            // A model without physical members skips the list call entirely.
            if (physicalMemberCount <= 0)
                return;
            var physicalMemberIDs = new int[physicalMemberCount];
            object xArr = physicalMemberIDs;
            m_openStaadHandler.GetPhysicalMemberList(ref xArr);
            physicalMemberIDs = (int[])xArr;
            for (var i = 0; i < physicalMemberCount; i++)
            {
                var uid = m_openStaadHandler.GetPhysicalMemberUniqueID(physicalMemberIDs[i]);
                if (string.IsNullOrEmpty(uid))
                {
                    uid = Guid.NewGuid().ToString();
                    m_openStaadHandler.SetPhysicalMemberUniqueID(physicalMemberIDs[i], uid);
                }
                var info = new ElementInfoInt(physicalMemberIDs[i], Guid.Parse(uid));
                m_physicalMemberGuids.Add(info.Guid, info);
            }
        }

        private void CollectSurfaces()
        {
            var surfaceCount = m_openStaadHandler.GetParametricSurfaceCount();
            if (surfaceCount <= 0)
                return;
            // Surfaces are requested by index from 1 to the count; only the name from the info
            // call is used.
            for (var i = 1; i <= surfaceCount; i++)
            {
                var geomName = string.Empty;
                var nGeomUnitNo = 0;
                var dRefHLine = 0.0;
                var refHLineLayer = 0;
                var nGeomType = 0;
                var mergeType = 0;
                var meshType = 0;
                var meshNodes = 0;
                var maxEdgeLength1 = 0;
                var maxEdgeLength2 = 0;
                var divWidth = 0;
                var divHeight = 0;
                var meshMaterial = 0;
                var meshThickness = 0;
                var meshOption = 0;
                m_openStaadHandler.GetParametricSurfaceInfo(i, ref geomName, ref nGeomUnitNo, 
                    ref dRefHLine, ref refHLineLayer, ref nGeomType, ref mergeType, ref meshType, ref meshNodes,
                    ref maxEdgeLength1, ref maxEdgeLength2, ref divWidth, ref divHeight, ref meshMaterial,
                    ref meshThickness, ref meshOption);
                // The trimmed name is used both to read and to write the surface's unique ID, and
                // as the ID stored in ElementInfoStr.
                geomName = geomName.Trim();
                var uid = m_openStaadHandler.GetParametricSurfaceUniqueID(geomName);
                if (string.IsNullOrEmpty(uid))
                {
                    uid = Guid.NewGuid().ToString();
                    m_openStaadHandler.SetParametricSurfaceUniqueID(geomName, uid);
                }
                var info = new ElementInfoStr(geomName, Guid.Parse(uid));
                m_surfaceGuids.Add(info.Guid, info);
            }
        }

        /// <summary>
        /// Collect section property names which is useful during write back to STAAD
        /// </summary>
        private void CollecSectionPropertyName()
        {
            // Each property number is pinged to the runner, then its name is requested. The name
            // is recorded only when the call returns 0. A later property with the same name
            // overwrites the earlier number.
            var nProertyCount = m_openStaadHandler.GetSectionPropertyCount();
            object nProperty = new int[nProertyCount];
            m_openStaadHandler.GetSectionPropertyList(ref nProperty);

            foreach (var item in (int[])nProperty)
            {
                m_runner.Ping();
                var sSpcName = string.Empty;
                var refNo = m_openStaadHandler.GetSectionPropertyName(item, ref sSpcName); 
                if (refNo == 0)
                    m_sectionReferences[sSpcName] = item;
            }
        }

        /// <summary>
        /// Load case numbers in the order STAAD listed them; LoadConditionIDs yields these before
        /// the combinations.
        /// </summary>
        private List<int> m_loadCaseIDs = new List<int>();
        private List<int> m_loadCombinationIDs = new List<int>();
        /// <summary>
        /// Title to queue of case numbers, compared ignoring case; GetNextAvailableLoadId dequeues
        /// from these, so each number is handed out once.
        /// </summary>
        private Dictionary<string, Queue<int>> m_mapLoadCaseIDs = new Dictionary<string, Queue<int>>(StringComparer.OrdinalIgnoreCase);
        private Dictionary<string, Queue<int>> m_mapLoadCombinationIDs = new Dictionary<string, Queue<int>>(StringComparer.OrdinalIgnoreCase);

        private void CollectLoadCases()
        {
            var loadCaseCount = m_openStaadHandler.GetPrimaryLoadCaseCount();
            object listObj = new int[loadCaseCount];
            m_openStaadHandler.GetPrimaryLoadCaseNumbers(ref listObj);
            for (var i = 0; i < loadCaseCount; i++)
            {
                var caseNum = (listObj as int[])[i];
                // Titles are stripped of surrounding double quotes, so "DEAD" and DEAD share one
                // queue.
                var caseName = m_openStaadHandler.GetLoadCaseTitle(caseNum).Trim('"');
                Queue<int> queue;
                if (!m_mapLoadCaseIDs.TryGetValue(caseName, out queue))
                {
                    queue = new Queue<int>();
                    m_mapLoadCaseIDs.Add(caseName, queue);
                }
                // Cases with the same title queue up in read order, e.g. two cases titled Dead
                // numbered 1 and 4 give the queue [1, 4].
                queue.Enqueue(caseNum);
                m_loadCaseIDs.Add(caseNum);
            }
            // Max() throws on an empty list, hence the count check.
            if (m_loadCaseIDs.Count > 0)
                MaxLoadConditionId = Math.Max(MaxLoadConditionId, m_loadCaseIDs.Max());
        }

        private void CollectLoadCombinations()
        {
            var loadCombinationCount = m_openStaadHandler.GetLoadCombinationCaseCount();
            object listObj = new int[loadCombinationCount];
            m_openStaadHandler.GetLoadCombinationCaseNumbers(ref listObj);
            for (var i = 0; i < loadCombinationCount; i++)
            {
                var caseNum = (listObj as int[])[i];
                var caseName = m_openStaadHandler.GetLoadCaseTitle(caseNum).Trim('"');
                Queue<int> queue;
                if (!m_mapLoadCombinationIDs.TryGetValue(caseName, out queue))
                {
                    queue = new Queue<int>();
                    m_mapLoadCombinationIDs.Add(caseName, queue);
                }
                queue.Enqueue(caseNum);
                m_loadCombinationIDs.Add(caseNum);
            }
            // Raises the shared maximum over combinations too, so numbers issued later avoid both
            // cases and combinations.
            if (m_loadCombinationIDs.Count > 0)
                MaxLoadConditionId = Math.Max(MaxLoadConditionId, m_loadCombinationIDs.Max());
        }

        private int GetNextAvailableLoadId(string name, IEnumerable<Dictionary<string, Queue<int>>> maps)
        {
            // Maps are searched in the order given and the first nonempty queue for the name wins.
            // With Dead mapped to [1, 4] and a maximum of 5, three requests for "dead" return 1,
            // 4, then 6. An empty or null name always gets a new number.
            if (!string.IsNullOrEmpty(name))
            {
                foreach (var map in maps)
                {
                    Queue<int> q;
                    if (map.TryGetValue(name, out q))
                    {
                        if (q.Count > 0)
                            return q.Dequeue();
                    }
                }
            }
            ++MaxLoadConditionId;
            return MaxLoadConditionId;
        }

        private int GetNextAvailableLoadId(string name, Dictionary<string, Queue<int>> map)
        {
            return GetNextAvailableLoadId(name, new[] { map });
        }

        /// <summary>Constructor</summary>
        public StaadReader(StaadHandler staadHandler, ProcessRunner runner)
        {
            m_openStaadHandler = staadHandler;
            m_runner = runner;

            // One comparer serves both incidence dictionaries, so array and list keys built later
            // in GetBeamInfo and GetPlateInfo are compared the same way.
            var intComparer = new IntListComparer();
            m_beamIncidences = new Dictionary<IReadOnlyList<int>, ElementInfoInt>(intComparer);
            m_plateIncidences = new Dictionary<IReadOnlyList<int>, ElementInfoInt>(intComparer);
            m_modelNodeGuids = new Dictionary<Guid, ElementInfoInt>();
            m_modelBeamGuids = new Dictionary<Guid, ElementInfoInt>();
            m_modelPlateGuids = new Dictionary<Guid, ElementInfoInt>();
            m_nodeGuids = new Dictionary<Guid, ElementInfoInt>();
            m_beamGuids = new Dictionary<Guid, ElementInfoInt>();
            m_plateGuids = new Dictionary<Guid, ElementInfoInt>();
            m_physicalMemberGuids = new Dictionary<Guid, ElementInfoInt>();
            m_surfaceGuids = new Dictionary<Guid, ElementInfoStr>();

            MaxLoadConditionId = 0;
        }

        /// <summary>Tolerance</summary>
        public void SetTolerance(double value)
        {
            // Replaces the coordinate lookup, so it must run before CollectNodes; calling it
            // afterwards discards the node coordinates already read.
            m_nodeCoordinates = new UniqueDPoint3dList<ElementInfoInt>(value);
        }

        /// <summary>Collecting model structural data</summary>
        public void Run()
        {
            // Steps are only queued here, in dependency-free order; the Get* methods are valid
            // only after the runner has executed them.
            m_runner.AddProgressAction(CollectNodes, Import.MESSAGE_READING_NODES);
            m_runner.AddProgressAction(CollectBeams, Import.MESSAGE_READING_MEMBERS);
            m_runner.AddProgressAction(CollectPlates, Import.MESSAGE_READING_PLATES);
            m_runner.AddProgressAction(CollectPhysicalMembers, Import.MESSAGE_READING_PHYSICAL_MEMBERS);
            m_runner.AddProgressAction(CollectSurfaces, Import.MESSAGE_READING_PARAMETRIC_SURFACES);
            m_runner.AddProgressAction(CollecSectionPropertyName, Import.MESSAGE_READING_SECTIONS);
            m_runner.AddProgressAction(CollectLoadCases, Import.MESSAGE_ReadingLoadCases);
            m_runner.AddProgressAction(CollectLoadCombinations, Import.MESSAGE_ReadingLoadCombinations);
        }

        /// <summary>Get original information about the node</summary>
        public ElementInfoInt GetNodeInfo(Node node)
        {
            // A STAAD node matched by coordinates is reused only if its own GUID is not already a
            // key in m_modelNodeGuids, i.e. not already matched by GUID. Otherwise the node gets
            // the next number, e.g. 121 when the largest read was 120.
            ElementInfoInt info;
            // Same node was exported earlier
            if (m_modelNodeGuids.TryGetValue(node.Guid, out info))
                return info;
            // Staad node produced this node
            if (m_nodeGuids.TryGetValue(node.Guid, out info))
            {
                m_modelNodeGuids.Add(node.Guid, info);
                return info;
            }
            // Node like staad node is found
            if (m_nodeCoordinates.TryGetValue(node.Point3D, out info))
            {
                if (!m_modelNodeGuids.ContainsKey(info.Guid))
                {
                    m_modelNodeGuids.Add(node.Guid, info);
                    return info;
                }
            }
            // New node is created, possibly has duplicates with node in staad
            m_maxNodeId++;
            info = new ElementInfoInt(m_maxNodeId, node.Guid);
            m_modelNodeGuids.Add(node.Guid, info);
            return info;
        }

        /// <summary>Get source information about a beam</summary>
        public ElementInfoInt GetBeamInfo(Member beam)
        {
            ElementInfoInt info;
            if (m_modelBeamGuids.TryGetValue(beam.Guid, out info))
                return info;
            if (m_beamGuids.TryGetValue(beam.Guid, out info))
            {
                m_modelBeamGuids.Add(beam.Guid, info);
                return info;
            }

            // Resolving the end nodes also registers them in m_modelNodeGuids as a side effect,
            // and may assign them new node numbers.
            int firstNodeID = GetNodeInfo((Node)beam.N1).ID;
            int secondNodeID = GetNodeInfo((Node)beam.N2).ID;
            var arr = new [] { firstNodeID, secondNodeID };
            // A STAAD member with the same end nodes in the same order is reused unless its GUID
            // was already matched directly.
            if (m_beamIncidences.TryGetValue(arr, out info))
            {
                if (!m_modelBeamGuids.ContainsKey(info.Guid))
                {
                    m_modelBeamGuids.Add(beam.Guid, info);
                    return info;
                }
            }
            // New beams take the next shared element number, e.g. 301 when the largest beam or
            // plate read was 300.
            m_maxElementId++;
            info = new ElementInfoInt(m_maxElementId, beam.Guid);
            m_modelBeamGuids.Add(beam.Guid, info);
            return info;
        }

        /// <summary>Get source information about a plate</summary>
        public ElementInfoInt GetPlateInfo(Surface plate)
        {
            ElementInfoInt info;
            if (m_modelPlateGuids.TryGetValue(plate.Guid, out info))
                return info;
            if (m_plateGuids.TryGetValue(plate.Guid, out info))
            {
                m_modelPlateGuids.Add(plate.Guid, info);
                return info;
            }

            // The model plate's nodes are resolved in their own order, so a match needs the same
            // node sequence as in STAAD; this also registers those nodes.
            if (m_plateIncidences.TryGetValue(plate.Nodes.Select(x => GetNodeInfo(x).ID).ToList(), out info))
            {
                if (!m_modelPlateGuids.ContainsKey(info.Guid))
                {
                    m_modelPlateGuids.Add(plate.Guid, info);
                    return info;
                }
            }
            m_maxElementId++;
            info = new ElementInfoInt(m_maxElementId, plate.Guid);
            m_modelPlateGuids.Add(plate.Guid, info);
            return info;
        }

        /// <summary>Get source information about a pMember</summary>
        public ElementInfoInt GetPhysicalMemberInfo(Member pMember)
        {
            ElementInfoInt info;
            if (m_physicalMemberGuids.TryGetValue(pMember.Guid, out info))
                return info;
            // Unlike the other element kinds, physical members are not matched by geometry; an
            // unknown one keeps its model ID unchanged.
            info = new ElementInfoInt(pMember.ID, pMember.Guid);
            m_physicalMemberGuids.Add(info.Guid, info);
            return info;
        }

        /// <summary>Get referenced number for already exported section</summary>
        public int GetSectionRefNo(string sectionName)
        {
            int refNo;
            if (m_sectionReferences.TryGetValue(sectionName, out refNo))
                return refNo;
            // 0 means the section is not yet known in STAAD; a null name throws from the
            // dictionary lookup.
            return 0;
        }

        /// <summary>Get source information about a surface</summary>
        public ElementInfoStr GetSurfaceInfo(Surface surface)
        {
            ElementInfoStr info;
            if (m_surfaceGuids.TryGetValue(surface.Guid, out info))
                return info;
            // New surface names are built from the model ID and description, e.g. ID 3 with
            // description Roof gives "S3_Roof", and ID 3 with none gives "S3".
            var id = "S" + surface.ID.ToString();
            if (!string.IsNullOrEmpty(surface.Description))
                id += "_" + surface.Description;
            info = new ElementInfoStr(id, surface.Guid);
            m_surfaceGuids.Add(info.Guid, info);
            return info;
        }

        public IEnumerable<int> GetNodeIDs()
        {
            // Yields lazily, so the values reflect the dictionary when enumerated; it holds only
            // nodes read from STAAD, not numbers issued later.
            foreach (var info in m_nodeGuids.Values)
            {
                yield return info.ID;
            }
        }

        public IEnumerable<int> GetBeamIDs()
        {
            foreach (var info in m_beamGuids.Values)
            {
                yield return info.ID;
            }
        }

        public IEnumerable<int> GetPlateIDs()
        {
            foreach (var info in m_plateGuids.Values)
            {
                yield return info.ID;
            }
        }

        public IEnumerable<int> GetPhysicalMemberIDs()
        {
            // m_physicalMemberGuids also receives entries from GetPhysicalMemberInfo, so these IDs
            // include members added after collection.
            foreach (var info in m_physicalMemberGuids.Values)
            {
                yield return info.ID;
            }
        }

        public IEnumerable<string> GetSurfaceIDs()
        {
            // Includes both surfaces read from STAAD and names created by GetSurfaceInfo.
            foreach (var info in m_surfaceGuids.Values)
            {
                yield return info.ID;
            }
        }

        public int GetNextAvailableLoadCaseId(string name)
        {
            return GetNextAvailableLoadId(name, m_mapLoadCaseIDs);
        }

        public int GetNextAvailableLoadCombinationId(string name)
        {
            return GetNextAvailableLoadId(name, m_mapLoadCombinationIDs);
        }

        public int GetNextAvailableLoadCaseAndCombinationId(string name)
        {
            // Looks in the load-case queues before the combination queues, so a title found in
            // both gets a case number first.
            return GetNextAvailableLoadId(name, new[] { m_mapLoadCaseIDs, m_mapLoadCombinationIDs });
        }

        public IEnumerable<int> LoadConditionIDs
        {
            get
            {
                // Yields only numbers read from STAAD, cases first and then combinations; numbers
                // issued later by GetNextAvailableLoadId are not included.
                foreach (var x in m_loadCaseIDs) yield return x;
                foreach (var x in m_loadCombinationIDs) yield return x;
            }
        }
    }
}
