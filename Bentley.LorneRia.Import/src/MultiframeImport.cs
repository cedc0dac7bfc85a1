/*
 * Reads a versioned binary structural model file block by block into a model of nodes, members,
 * surfaces, openings, supports and springs. When the configuration asks for them, it also reads
 * sections, materials and static loads. PerformImport opens the file, ReadFile checks the header,
 * and ReadDataBlock hands each tagged block to a reader until the end tag. Readers share state:
 * UnusedModelNodes and PlateNodes track which file nodes get connected, ObjectToProfileList
 * records each member's and surface's section and material numbers, and SurfaceEdgeNodeMap keeps
 * the end nodes of surface edges. So geometry blocks must come before the blocks that refer to
 * them. Item failures go to ErrorMessages; fatal ones end the import.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.LorneRia.Services;
using Bentley.LorneRia.Services.Database;
using Bentley.LorneRia.Services.ModelData;
using Bentley.LorneRia.Resources;
using Bentley.Structural.Units;
using Bentley.Structural.UnitsApi1;

namespace Bentley.LorneRia.Import
{
    public class MultiframeImport
    {
        /// <summary>
        /// Target model that every reader adds to; set by PerformImport, and indexed by the file's
        /// own numbers in later readers, e.g. Model.Nodes[node1] with the node number read from a
        /// member record.
        /// </summary>
        private MultiframeModel Model { get; set; }
        /// <summary>
        /// Catalog service used to recognise standard section and material names and to fetch the
        /// property templates that custom sections and materials are built from.
        /// </summary>
        private IModelCatalogService SpcService { get; set; }
        /// <summary>
        /// Sinks for status text and for the progress counter that ReadDataBlock raises by 10 after
        /// most recognised blocks.
        /// </summary>
        private IMessaging Message { get; set; }
        private Bentley.LorneRia.Constructs.IProgress Progress { get; set; }
        /// <summary>
        /// Text of non-fatal failures gathered during the import; readers format a resource message
        /// with the numbers or names of the items they could not create, and PerformImport starts a
        /// new list on each call.
        /// </summary>
        public List<string> ErrorMessages { get; private set; }

        /// <summary>
        /// Local axis vector read for each node, keyed by the model node ID. Like the other
        /// collections initialised here, it is filled during an import and never cleared, so a
        /// second PerformImport call on the same instance starts with the first call's entries.
        /// </summary>
        private Dictionary<int, DPoint3d> NodeToLocalAxis = new Dictionary<int, DPoint3d>();
        /// <summary>
        /// File node numbers (the 1-based read order) not yet referenced by a member, surface,
        /// opening, support, spring, joint load, enforced displacement or edge load; every reader
        /// that uses a node removes its number here.
        /// </summary>
        private List<int> UnusedModelNodes = new List<int>();
        /// <summary>
        /// File node numbers whose tie or local-axis flag was set; at the end ReadFile deletes the
        /// nodes found both here and in UnusedModelNodes.
        /// </summary>
        private List<int> PlateNodes = new List<int>();
        /// <summary>
        /// One entry per member or surface read, holding the object's 1-based model position and
        /// the section group, section and material numbers from the file; created lazily by
        /// ReadElements or ReadPatches and consumed when sections and materials are added.
        /// </summary>
        private List<MultiframeStructures.ObjectToProfile> ObjectToProfileList;
        /// <summary>
        /// First and last mesh node of each surface edge, keyed by surface number and 1-based edge
        /// number; filled by ReadPatch and searched by ReadPatchLoad for projected edge loads.
        /// </summary>
        private List<MultiframeStructures.SurfaceEdgeNode> SurfaceEdgeNodeMap;

        /// <summary>
        /// Configuration flags: when false, the load blocks or the section and material blocks are
        /// skipped by their declared size instead of parsed.
        /// </summary>
        private bool m_includeLoad = false;
        private bool m_includeProfile = false;
        /// <summary>
        /// File length in bytes, the upper bound CheckCount applies to every count read from the
        /// file.
        /// </summary>
        private long m_fileLength;

        /// <summary>
        /// Runs a whole import into model with the given services. A missing file throws
        /// FileNotFoundException before the try, so it reaches the caller unwrapped; any exception
        /// raised while reading, including InvalidDataException from the header or count checks, is
        /// rethrown wrapped in the import exception type built in the catch. The method returns
        /// true whenever it returns at all; non-fatal problems are left in ErrorMessages.
        /// </summary>
        internal bool PerformImport(MultiframeImportConfiguration config, MultiframeModel model, IModelCatalogService spcService, IMessaging iMessage, Constructs.IProgress iProgress)
        {
            if (!File.Exists(config.FilePath))
            {
                throw new FileNotFoundException(string.Format("{0} does not exist.", config.FilePath));
            }

            // Declared outside the try so the finally block can close the stream whether reading
            // succeeds or throws.
            FileStream mfFile = null;
            try
            {
                Model = model;
                SpcService = spcService;
                Message = iMessage;
                Progress = iProgress;
                this.m_includeProfile = config.IncludeProfile;
                this.m_includeLoad = config.IncludeLoad;
                // A fresh list per call, so messages from an earlier import on this instance are
                // dropped.
                ErrorMessages = new List<string>();

                // Opened read-only; the finally below closes it.
                mfFile = new FileStream(config.FilePath, FileMode.Open, FileAccess.Read);

                ReadFile(mfFile);
            }
            catch (Exception ex)
            {
                // handle exception
                throw new MultiframeImportException(ex);
            }
            finally
            {
                if (mfFile != null)
                    mfFile.Close();
            }

            return true;
        }

        private void ReadFile(FileStream fileStream)
        {
            // Stored before any block is read, because every CheckCount call compares against it.
            m_fileLength = fileStream.Length;
            var reader = new MultiframeBinaryReader(fileStream);

            ReadHeader(reader);

            MFEntityType entityType = MFEntityType.MFStartEntity;
            while (entityType != MFEntityType.MFLastEntity)
            {
                ReadDataBlock(reader, ref entityType);
            }

            // unused plate nodes need to be deleted - 
            // they were used by plates that were ignored
            List<int> unusedNodes = UnusedModelNodes.Intersect(PlateNodes).ToList();
            // Only nodes that carry a tie or local-axis flag and that no reader marked as used are
            // deleted. E.g. if unused nodes are 4, 9 and 12 and only 9 and 12 were flagged, nodes
            // 9 and 12 go; unflagged free nodes stay in the model.
            for (int index = 0; index < unusedNodes.Count; index++)
            {
                var nodeId = unusedNodes[index];
                // Each node is looked up by its file number, in the order the numbers appear in
                // UnusedModelNodes.
                Model.Nodes.Delete(Model.Nodes[nodeId]);
            }
        }

        /// <summary>
        /// Reads the fixed header: three 32-bit integers and, when CheckFileVersion accepts version
        /// and signature, 388 padding bytes, so the first data block starts 400 bytes into the
        /// file. The size field is read only to advance the stream. A rejected version or signature
        /// throws InvalidDataException, which ends the import.
        /// </summary>
        private void ReadHeader(MultiframeBinaryReader reader)
        {
            var nVersion = reader.ReadInt32();
            var nSignature = reader.ReadInt32();
            var uiMfSize = reader.ReadInt32();

            if (CheckFileVersion(nVersion, nSignature))
            {
                var pad = reader.ReadBytes(388);
            }
            else
            {
                throw new InvalidDataException(string.Format("Unsupported file version {0} or signature {1}.", nVersion, nSignature));
            }
        }

        /// <summary>
        /// Reads one block header (tag, data size, 4 pad bytes, a 32-length description, 8 more pad
        /// bytes), returns the tag through entityType so ReadFile can stop, and dispatches on it.
        /// Recognised blocks are parsed record by record without using the size. Unrecognised
        /// blocks and disabled load or profile blocks are skipped by exactly nDataSize bytes once
        /// CheckCount has validated it. A parser that reads a different amount than the block holds
        /// leaves the next header misaligned.
        /// </summary>
        private void ReadDataBlock(MultiframeBinaryReader reader, ref MFEntityType entityType)
        {
            var nID = reader.ReadInt32();
            entityType = (MFEntityType)nID;

            var nDataSize = reader.ReadInt32();

            var pad = reader.ReadBytes(4);

            var szShortDesc = reader.ReadString(32);

            pad = reader.ReadBytes(8);

            switch (entityType)
            {
                // Old and V80 tags share one reader, which branches on the version number stored
                // inside the block.
                case MFEntityType.MFNodes:
                case MFEntityType.MFNodesV80:
                    Message.Add(MessageType.Info, "Reading Nodes ...");
                    ReadNodes(reader);
                    Progress.Progress = Progress.Progress + 10;
                    break;

                case MFEntityType.MFElements:
                case MFEntityType.MFElementsV80:
                    Message.Add(MessageType.Info, "Reading Members ...");
                    ReadElements(reader);
                    Progress.Progress = Progress.Progress + 10;
                    break;

                case MFEntityType.MFPatch:
                    Message.Add(MessageType.Info, "Reading Surfaces ...");
                    ReadPatches(reader);
                    Progress.Progress = Progress.Progress + 10;
                    break;

                // The openings block also carries the surface boundary records, so both readers
                // run, in this order, on the same block.
                case MFEntityType.MFPatchOpenings:
                    Message.Add(MessageType.Info, "Reading Surface Openings ...");
                    ReadPatchOpenings(reader);
                    ReadPatchBoundaries(reader);
                    Progress.Progress = Progress.Progress + 10;
                    break;

                case MFEntityType.MFEndSprings:
                    Message.Add(MessageType.Info, "Reading Member Releases ...");
                    ReadEndSprings(reader);
                    Progress.Progress = Progress.Progress + 10;
                    break;

                case MFEntityType.MFDisplacements:
                case MFEntityType.MFDisplacementsV80:
                    Message.Add(MessageType.Info, "Reading Supports ...");
                    ReadDisplacements(reader);
                    Progress.Progress = Progress.Progress + 10;
                    break;

                // Sections and materials are parsed only when profiles are included; otherwise
                // their bytes are skipped and members and surfaces get no section or material.
                case MFEntityType.MFCustomSections:
                case MFEntityType.MFCustomSectionsV80:
                    if (m_includeProfile)
                    {
                        Message.Add(MessageType.Info, "Reading Sections ...");
                        ReadCustomSections(reader);
                    }
                    else
                    {
                        reader.ReadBytes(CheckCount(nDataSize));
                    }
                    Progress.Progress = Progress.Progress + 10;
                    break;

                case MFEntityType.MFFrameMaterials:
                    if (m_includeProfile)
                    {
                        Message.Add(MessageType.Info, "Reading Materials ...");
                        ReadFrameMaterials(reader);
                    }
                    else
                    {
                        reader.ReadBytes(CheckCount(nDataSize));
                    }
                    Progress.Progress = Progress.Progress + 10;
                    break;

                // Load blocks are parsed only when loads are included; ReadPatchLoads later
                // indexes the load cases this block creates.
                case MFEntityType.MFStaticCases:
                case MFEntityType.MFStaticCasesV80:
                    if (m_includeLoad)
                    {
                        Message.Add(MessageType.Info, "Reading Loads ...");
                        ReadStaticloadCases(reader);
                    }
                    else
                    {
                        reader.ReadBytes(CheckCount(nDataSize));
                    }
                    Progress.Progress = Progress.Progress + 10;
                    break;

                // Joint springs are read regardless of the configuration, and this branch does not
                // advance the progress counter.
                case MFEntityType.MFSpringsV80:
                    Message.Add(MessageType.Info, "Reading Support Properties ...");
                    ReadJointSprings(reader);
                    break;

                case MFEntityType.MFPatchLoads:
                    if (m_includeLoad)
                    {
                        Message.Add(MessageType.Info, "Reading Surface Loads ...");
                        ReadPatchLoads(reader);
                    }
                    else
                    {
                        reader.ReadBytes(CheckCount(nDataSize));
                    }
                    Progress.Progress = Progress.Progress + 10;
                    break;
                // Unknown tags, including the end tag, are skipped by their declared size after it
                // passes CheckCount.
                default:
                    reader.ReadBytes(CheckCount(nDataSize));
                    break;
            }
        }
        #region Reading Model

        /// <summary>
        /// Reads the node block header (version, count, 8 bytes, plus 40 reserved bytes above
        /// version 2) and then each node record. A node that throws is recorded by its 1-based
        /// position and reading moves on to the next record. After the loop the positions are
        /// joined, e.g. failures at 3 and 7 put "3, 7" into the formatted message.
        /// </summary>
        private void ReadNodes(MultiframeBinaryReader reader)
        {
            List<object> errorNodes = new List<object>();

            var nVersion = reader.ReadInt32();
            // CheckCount rejects a negative count, or one larger than the file length, before the
            // loop uses it.
            var nNumNodes = CheckCount(reader.ReadInt32());
            var nDummys = reader.ReadBytes(8);

            if (nVersion > 2)
            {
                var reserved = reader.ReadBytes(40);
            }

            for (int i = 0; i < nNumNodes; i++)
            {
                try
                {
                    ReadNode(reader, nVersion, i + 1);
                }
                catch
                {
                    errorNodes.Add(i + 1);
                }
            }

            // add to error messages 
            string errorNodeNos = GetStringForObjects(errorNodes);
            if (errorNodeNos != string.Empty)
            {
                ErrorMessages.Add(string.Format(Resources.Import.ERROR_Multiframe_FailedToImportNodes, errorNodeNos));
            }
        }

        /// <summary>
        /// Reads one node record and adds a model node with coordinates in feet. The layout grows
        /// with version: 16 dummy bytes in version 1 and 32 after it, plus 40 reserved bytes above
        /// version 1. mfNodeIdx is the record's 1-based position, the number other blocks use to
        /// refer to this node; it stays in UnusedModelNodes until some reader references it.
        /// </summary>
        private void ReadNode(MultiframeBinaryReader reader, int version, int mfNodeIdx)
        {
            // Two flag bytes expand to 16 booleans, most significant bit first: index 0 is bit
            // 0x80 of the first byte, and indexes 9 and 10 are bits 0x40 and 0x20 of the second
            // byte.
            bool[] bitArray = reader.ReadBytes(2).SelectMany(b => GetBits(b)).ToArray();

            var nodeTie = bitArray[10];  // Nodal tie for edge nodes
            var nodeLocal = bitArray[9]; // Local axis defined

            // Coordinates are stored as single-precision floats and interpreted as feet.
            double x = reader.ReadSingle();
            double y = reader.ReadSingle();
            double z = reader.ReadSingle();

            var pad = reader.ReadBytes(4);
            var nDummys = reader.ReadBytes(version == 1 ? 16 : 32);
            pad = reader.ReadBytes(4); // Struct size

            // local axis
            double lx = reader.ReadSingle();
            double ly = reader.ReadSingle();
            double lz = reader.ReadSingle();

            // end local axis 

            DPoint3d localAxis = DPoint3d.FromXYZ(lx, ly, lz);

            var reserverdPad = reader.ReadBytes(4);

            if (version > 1)
            {
                var reserved = reader.ReadBytes(40);
            }

            // Nodes with a tie or local-axis flag become candidates for deletion in ReadFile if
            // nothing ends up using them.
            if (nodeTie || nodeLocal)
            {
                PlateNodes.Add(mfNodeIdx);
            }

            Node node = Model.Nodes.Add();
            node.X = Quantity.FromL(x, LengthUnit.Feet);
            node.Y = Quantity.FromL(y, LengthUnit.Feet);
            node.Z = Quantity.FromL(z, LengthUnit.Feet);

            // Keyed by the model's node ID rather than the file position.
            NodeToLocalAxis.Add(node.ID, localAxis);

            UnusedModelNodes.Add(mfNodeIdx);
        }

        /// <summary>
        /// Reads the member block header and each member record, recording the 1-based position of
        /// every record that throws. ObjectToProfileList is created here if the patch block has not
        /// already done so, because ReadElement appends one entry per member.
        /// </summary>
        private void ReadElements(MultiframeBinaryReader reader)
        {
            List<object> errorMemberIdx = new List<object>();

            var nVersion = reader.ReadInt32();
            var nNumElements = CheckCount(reader.ReadInt32());

            reader.ReadBytes(8);

            if (ObjectToProfileList == null)
            {
                ObjectToProfileList = new List<MultiframeStructures.ObjectToProfile>();
            }

            for (int i = 0; i < nNumElements; i++)
            {
                try
                {
                    ReadElement(reader, nVersion);
                }
                catch
                {
                    errorMemberIdx.Add(i + 1);
                }
            }

            // add to error messages 
            string errorMemberIDs = GetStringForObjects(errorMemberIdx);
            if (errorMemberIDs != string.Empty)
            {
                ErrorMessages.Add(string.Format(Resources.Import.ERROR_Multiframe_FailedToImportMembers, errorMemberIDs));
            }
        }

        /// <summary>
        /// Reads one member record and adds a member between two file-numbered nodes. Version 1
        /// ends with 4 pad bytes; version 2 adds a material number, 4 pad bytes and 56 trailing
        /// bytes. Version 3 spreads those 56 bytes over a flag word (4), 18 pad bytes, two offset
        /// types (2 each) and 30 bytes, so both later layouts end 64 bytes past the shared part.
        /// Releases, offsets, rotation and the self-weight flag are copied, and the section and
        /// material numbers are kept for later assignment.
        /// </summary>
        private void ReadElement(MultiframeBinaryReader reader, int version)
        {
            var pad = reader.ReadBytes(2);

            // Bits 4 to 9 hold the start-end releases and bits 10 to 15 the finish end, each in
            // Tx, Ty, Tz, Rx, Ry, Rz order, with bits counted from the top of the first byte as
            // GetBits yields them.
            bool[] bitArray = reader.ReadBytes(2).SelectMany(b => GetBits(b)).ToArray();

            var node1 = reader.ReadInt32();
            var node2 = reader.ReadInt32();
            var localCSYOffsetiY = (double)reader.ReadSingle();
            var localCSYOffsetiZ = (double)reader.ReadSingle();
            var localCSYOffsetjY = (double)reader.ReadSingle();
            pad = reader.ReadBytes(4);
            var sectionGroupId = reader.ReadInt32();
            var sectionId = reader.ReadInt32();
            var orientationAngle = (double)reader.ReadSingle();
            pad = reader.ReadBytes(4);
            var nDummys = reader.ReadBytes(version == 1 ? 16 : 32);
            pad = reader.ReadBytes(4); // Struct size

            var localCSYOffsetjZ = (double)reader.ReadSingle();
            var localCSYOffsetkY = (double)reader.ReadSingle();
            var localCSYOffsetkZ = (double)reader.ReadSingle();
            var followZAxis = false;
            var materialId = 0;

            if (version > 1)
            {
                materialId = reader.ReadInt32();
                pad = reader.ReadBytes(4);

                if (version > 2)
                {
                    // Bit 1 of the four flag bytes, bit 0x40 of the first byte, sets followZAxis;
                    // a member without it is marked to ignore self weight.
                    followZAxis = reader.ReadBytes(4).SelectMany(b => GetBits(b)).ToArray()[1];

                    pad = reader.ReadBytes(18);

                    short EndOffsetStartType = reader.ReadInt16();
                    // Start offset types outside 1 to 3 are replaced by 2, e.g. 0 or 4 become 2.
                    if (EndOffsetStartType < 1 || EndOffsetStartType > 3)
                    {
                        EndOffsetStartType = 2;
                        /*
                        1 = Web start
                        2 = Shear center start
                        3 = Web top, flange top
                        4 = Web centroid for girders
                        */
                    }
                    short EndOffsetFinishType = reader.ReadInt16();

                    // The finish offset type is kept only when it is 2 or 3; 0, 1 and 4 become 2.
                    if (EndOffsetFinishType < 2 || EndOffsetFinishType > 3)
                    {
                        EndOffsetFinishType = 2;
                        /*
                        0 = Undefined
                        1 = Web start
                        2 = Shear center start
                        3 = Web top, flange top
                        4 = Web centroid for girders
                        */
                    }

                    pad = reader.ReadBytes(30);
                }
                else
                {
                    pad = reader.ReadBytes(56);
                }
            }
            else
            {
                pad = reader.ReadBytes(4);
            }

            Member member = Model.Members.Add();

            // Node numbers from the file are used directly as indexes into the model's nodes.
            member.N1 = Model.Nodes[node1];
            member.N2 = Model.Nodes[node2];

            // removing connected nodes (from this member) from the Unused Model nodes list
            if (UnusedModelNodes.Contains(node1))
            {
                UnusedModelNodes.Remove(node1);
            }

            if (UnusedModelNodes.Contains(node2))
            {
                UnusedModelNodes.Remove(node2);
            }

            // The three start values and the three finish values are stored in feet, in file read
            // order, onto X, Y and Z of each end offset.
            member.EndOffset1.X = Quantity.FromL(localCSYOffsetiY, LengthUnit.Feet);
            member.EndOffset1.Y = Quantity.FromL(localCSYOffsetiZ, LengthUnit.Feet);
            member.EndOffset1.Z = Quantity.FromL(localCSYOffsetjY, LengthUnit.Feet);
            member.EndOffset2.X = Quantity.FromL(localCSYOffsetjZ, LengthUnit.Feet);
            member.EndOffset2.Y = Quantity.FromL(localCSYOffsetkY, LengthUnit.Feet);
            member.EndOffset2.Z = Quantity.FromL(localCSYOffsetkZ, LengthUnit.Feet);

            // A set bit gives a fixed degree of freedom and a clear bit a released one;
            // ReadEndSprings may later turn any of them into a spring.
            member.Release1.TranslationTypeX = Convert.ToBoolean(bitArray[4]) ? ReleaseType.Fixed : ReleaseType.Released;  // Start node Tx release
            member.Release1.TranslationTypeY = Convert.ToBoolean(bitArray[5]) ? ReleaseType.Fixed : ReleaseType.Released;  // Start node Ty release
            member.Release1.TranslationTypeZ = Convert.ToBoolean(bitArray[6]) ? ReleaseType.Fixed : ReleaseType.Released;  // Start node Tz release
            member.Release1.RotationTypeX = Convert.ToBoolean(bitArray[7]) ? ReleaseType.Fixed : ReleaseType.Released;     // Start node Rx release
            member.Release1.RotationTypeY = Convert.ToBoolean(bitArray[8]) ? ReleaseType.Fixed : ReleaseType.Released;     // Start node Ry release
            member.Release1.RotationTypeZ = Convert.ToBoolean(bitArray[9]) ? ReleaseType.Fixed : ReleaseType.Released;     // Start node Rz release

            member.Release2.TranslationTypeX = Convert.ToBoolean(bitArray[10]) ? ReleaseType.Fixed : ReleaseType.Released; // End node Tx release
            member.Release2.TranslationTypeY = Convert.ToBoolean(bitArray[11]) ? ReleaseType.Fixed : ReleaseType.Released; // End node Ty release
            member.Release2.TranslationTypeZ = Convert.ToBoolean(bitArray[12]) ? ReleaseType.Fixed : ReleaseType.Released; // End node Tz release
            member.Release2.RotationTypeX = Convert.ToBoolean(bitArray[13]) ? ReleaseType.Fixed : ReleaseType.Released;    // End node Rx release
            member.Release2.RotationTypeY = Convert.ToBoolean(bitArray[14]) ? ReleaseType.Fixed : ReleaseType.Released;    // End node Ry release
            member.Release2.RotationTypeZ = Convert.ToBoolean(bitArray[15]) ? ReleaseType.Fixed : ReleaseType.Released;    // End node Rz release

            // The orientation angle is taken in degrees.
            member.Rotation = Quantity.FromA(orientationAngle, AngleUnit.Degrees);
            member.IgnoreSelfWeight = !followZAxis;

            // Object is the member count just after the add, used as the member's position when
            // sections and materials later look up Model.Members[item.Object].
            MultiframeStructures.ObjectToProfile objectToProfile =
                new MultiframeStructures.ObjectToProfile()
                {
                    ObjectType = "Member",
                    Object = Model.Members.Count,
                    SectionGroup = sectionGroupId,
                    Section = sectionId,
                    Material = materialId
                };

            ObjectToProfileList.Add(objectToProfile);
        }

        /// <summary>
        /// Reads the surface block: 4 pad bytes, a checked count and 40 dummy bytes. Then, for each
        /// patch, it reads the record and 80 trailing bytes, and the trailing bytes are consumed
        /// even when ReadPatch throws. surfIdx is passed by ref, so a failure reports the patch
        /// number read so far in that record, or the previous one when the failure comes before the
        /// number; for the first patch that fallback is 0.
        /// </summary>
        private void ReadPatches(MultiframeBinaryReader reader)
        {
            List<object> errorPatchIdx = new List<object>();

            var pad = reader.ReadBytes(4);

            var numPatches = CheckCount(reader.ReadInt32());

            var dummys = reader.ReadBytes(40);

            if (ObjectToProfileList == null)
            {
                ObjectToProfileList = new List<MultiframeStructures.ObjectToProfile>();
            }

            if (SurfaceEdgeNodeMap == null)
            {
                SurfaceEdgeNodeMap = new List<MultiframeStructures.SurfaceEdgeNode>();
            }

            int surfIdx = 0;
            for (int patchIndex = 0; patchIndex < numPatches; patchIndex++)
            {
                try
                {
                    ReadPatch(reader, ref surfIdx);
                }
                catch
                {
                    errorPatchIdx.Add(surfIdx);
                }

                // struct size
                var reserved = reader.ReadBytes(80);
            }

            // add to error messages 
            string errorSurfaceIDs = GetStringForObjects(errorPatchIdx);
            if (errorSurfaceIDs != string.Empty)
            {
                ErrorMessages.Add(string.Format(Resources.Import.ERROR_Multiframe_FailedToImportSurfaces, errorSurfaceIDs));
            }
        }

        /// <summary>
        /// Reads one surface record: flags, the patch number, mesh size and thickness, a list of
        /// boundary ids, the edges with their mesh nodes, and a node list whose nature-1 entries
        /// become the surface's nodes in file order. Each edge adds a SurfaceEdgeNode entry with
        /// its first and last mesh node, and the record's profile group is stored as the surface's
        /// material number. The surface is added only after the whole record is read, so a throw
        /// mid-record creates no surface.
        /// </summary>
        private void ReadPatch(MultiframeBinaryReader reader, ref int surfaceId)
        {
            var nDummys_1 = reader.ReadBytes(8);

            bool[] bitArray = reader.ReadBytes(4).SelectMany(b => GetBits(b)).ToArray();
            // Bit 1 of the flag bytes (0x40 of the first byte) sets followZAxis, which is stored
            // inverted as IgnoreSelfWeight.
            var followZAxis = bitArray[1];

            var pad = reader.ReadBytes(2);

            var patchIndex = reader.ReadInt32();
            // Handed back through the ref parameter before the rest of the record is parsed, so
            // ReadPatches can name this surface on failure.
            surfaceId = patchIndex;

            var nDummys_2 = reader.ReadBytes(36);

            // Mesh size and thickness are read as feet.
            var meshSize = (double)reader.ReadSingle();
            var thickness = (double)reader.ReadSingle();

            pad = reader.ReadBytes(4);

            var numBoundaries = CheckCount(reader.ReadInt32());
            int[] bdrId = new int[numBoundaries];

            for (long bdrIndex = 0; bdrIndex < numBoundaries; bdrIndex++)
            {
                var boundaryId = reader.ReadInt32();
                bdrId[bdrIndex] = (boundaryId);
            }

            int numEdges = CheckCount(reader.ReadInt32());
            // One SurfaceEdgeNode is filled for every edge and added each time; edge numbers are
            // 1-based, e.g. the third edge of patch 5 is stored as surface 5, edge 3.
            MultiframeStructures.SurfaceEdgeNode surfaceEdgeNode = new MultiframeStructures.SurfaceEdgeNode();
            for (int edgeIndex = 0; edgeIndex < numEdges; edgeIndex++)
            {
                var nDummys_3 = reader.ReadBytes(8);
                var numEdgeNodes = CheckCount(reader.ReadInt32());
                int[] edgeMeshNode = new int[numEdgeNodes]; // Edge is divided into segments based on the mesh size, 
                                                            //then each segment is put as finite element node. This array holds the nodes IDs.

                for (long edgeMeshIndex = 0; edgeMeshIndex < numEdgeNodes; edgeMeshIndex++)
                {
                    var edgeNodeId = reader.ReadInt32();
                    edgeMeshNode[edgeMeshIndex] = (edgeNodeId);
                }

                var reserved = reader.ReadBytes(56);

                surfaceEdgeNode.Surface = surfaceId;
                surfaceEdgeNode.SurfaceEdge = edgeIndex + 1;
                // The first and last mesh node ids give the edge's end points; an edge with zero
                // mesh nodes makes this indexing throw, and the patch is recorded as failed.
                surfaceEdgeNode.SurfaceEdgeStartNode = edgeMeshNode[0];
                surfaceEdgeNode.SurfaceEdgeEndNode = edgeMeshNode[numEdgeNodes - 1];
                SurfaceEdgeNodeMap.Add(surfaceEdgeNode);
            }

            int numNodes = CheckCount(reader.ReadInt32());
            List<Node> extremeNodes = new List<Node>();
            for (long nodeIndex = 0L; nodeIndex < numNodes; nodeIndex++)
            {
                var nDummys_4 = reader.ReadBytes(24);
                var nodeLabel = reader.ReadInt32();
                var nodeNature = reader.ReadInt32();
                if (nodeNature == 1) // original/parent node
                {
                    // Nodes are looked up by file number, and the order they appear in the record
                    // becomes the surface's node order.
                    extremeNodes.Add(Model.Nodes[nodeLabel]);

                    // if it's an extreme node, remove it from the list of nodes without connections
                    if (UnusedModelNodes.Contains(nodeLabel))
                    {
                        UnusedModelNodes.Remove(nodeLabel);
                    }
                }
            }

            var reserved_2 = reader.ReadBytes(6);

            // Read as a group id but stored in the Material slot of this surface's entry, which is
            // how material assignment reaches the surface.
            var profileGroup = reader.ReadInt32();

            var reserved_3 = reader.ReadBytes(200);

            Surface surface = Model.Surfaces.Add();
            surface.Nodes = extremeNodes;

            surface.Thickness = Quantity.FromL(thickness, LengthUnit.Feet);
            surface.MeshSize = Quantity.FromL(meshSize, LengthUnit.Feet);

            surface.IgnoreSelfWeight = !followZAxis;

            // Object is the surface count just after the add, the surface's position in
            // Model.Surfaces.
            MultiframeStructures.ObjectToProfile objectToProfile =
                new MultiframeStructures.ObjectToProfile()
                {
                    ObjectType = "Surface",
                    Object = Model.Surfaces.Count,
                    Material = profileGroup
                };

            ObjectToProfileList.Add(objectToProfile);
        }

        /// <summary>
        /// Reads the openings part of the block: 8 bytes, a checked count and 40 bytes, then one
        /// opening record per count. ReadPatchOpening has no local catch, so any failure in an
        /// opening ends the whole import.
        /// </summary>
        private void ReadPatchOpenings(MultiframeBinaryReader reader)
        {
            var nDummys_1 = reader.ReadBytes(8);
            int nModPatchs = CheckCount(reader.ReadInt32());
            var nDummys_2 = reader.ReadBytes(40);
            for (long patchIndex = 0L; patchIndex < nModPatchs; patchIndex++)
            {
                ReadPatchOpening(reader);
            }
        }

        /// <summary>
        /// Reads one opening: the number of the surface it cuts, then its nodes, and nature-1 nodes
        /// become the opening's outline and leave UnusedModelNodes. Its edges come next; their mesh
        /// node ids are read and discarded. The opening is added after the 160 trailing bytes.
        /// Model.Surfaces is indexed by the surface number from the file, so the surface block must
        /// have been read first.
        /// </summary>
        private void ReadPatchOpening(MultiframeBinaryReader reader)
        {
            var nDummys_1 = reader.ReadBytes(10);
            int patchReference = reader.ReadInt32();
            var nDummys_2 = reader.ReadBytes(32);
            int numExtremeNodes = CheckCount(reader.ReadInt32());
            List<Node> extremeNodes = new List<Node>();

            int numNodes = numExtremeNodes;
            for (long nodeIndex = 0L; nodeIndex < numNodes; nodeIndex++)
            {
                var nDummys_3 = reader.ReadBytes(24);
                var nodeLabel = reader.ReadInt32();
                var nodeNature = reader.ReadInt32();
                if (nodeNature == 1) // original/parent node
                {
                    extremeNodes.Add(Model.Nodes[nodeLabel]);

                    // if it's an extreme node, remove it from the list of nodes without connections
                    if (UnusedModelNodes.Contains(nodeLabel))
                    {
                        UnusedModelNodes.Remove(nodeLabel);
                    }
                }
            }
            // Each edge record is 14 bytes, a checked node count, 4 bytes per node and 40 trailing
            // bytes; these reads only advance the stream.
            int numSurfaceEdges = CheckCount(reader.ReadInt32());

            int numEdges = numSurfaceEdges;
            {
                for (long edgeIndex = 0L; edgeIndex < numEdges; edgeIndex++)
                {
                    var reserved = reader.ReadBytes(14);
                    var numEdgeNodes = CheckCount(reader.ReadInt32());

                    int[] edgeMeshPntNode = new int[numEdgeNodes]; // Edge is divided into segments based on the mesh size, 
                                                                   //then each segment is put as finite element node. This array holds the nodes IDs.

                    for (long edgeMeshNodeIndex = 0L; edgeMeshNodeIndex < numEdgeNodes; edgeMeshNodeIndex++)
                    {
                        var meshIndex = reader.ReadInt32();
                        edgeMeshPntNode[edgeMeshNodeIndex] = (meshIndex);
                    }

                    var reserved_2 = reader.ReadBytes(40);
                }
            }

            var reserved_3 = reader.ReadBytes(160);

            SurfaceOpening surfaceOpening = Model.SurfaceOpenings.Add();
            surfaceOpening.Nodes = extremeNodes;
            surfaceOpening.Surface = Model.Surfaces[patchReference];
        }

        /// <summary>
        /// Reads and discards the boundary records that follow the openings in the same block: a
        /// header of 4 + 4 + 40 bytes, then per boundary 4 bytes, a checked edge count, the edges
        /// (14 bytes, node count, node ids, 40 bytes each) and 80 trailing bytes. Nothing is added
        /// to the model, but the reads keep the stream aligned for the next block header.
        /// </summary>
        private void ReadPatchBoundaries(MultiframeBinaryReader reader)
        {

            var pad = reader.ReadBytes(4);

            int numBoundaries = CheckCount(reader.ReadInt32());

            var reserved = reader.ReadBytes(40);

            for (int boundaryIndex = 0; boundaryIndex < numBoundaries; boundaryIndex++)
            {
                // struct size
                pad = reader.ReadBytes(4);

                int numEdges = CheckCount(reader.ReadInt32());

                for (int edgeIndex = 0; edgeIndex < numEdges; edgeIndex++)
                {
                    var reserved_2 = reader.ReadBytes(14);

                    int numNodes = CheckCount(reader.ReadInt32());

                    for (long nodeIndex = 0L; nodeIndex < numNodes; nodeIndex++)
                    {
                        var nodeId = reader.ReadInt32();
                    }

                    var reserved_3 = reader.ReadBytes(40);
                }

                // struct size
                var reserved_4 = reader.ReadBytes(80);
            }
        }

        /// <summary>
        /// Reads 4 pad bytes, a checked count and 12 bytes, then one end-spring record per count;
        /// with no local catch, a failure in any record ends the import.
        /// </summary>
        private void ReadEndSprings(MultiframeBinaryReader reader)
        {
            var pad = reader.ReadBytes(4);

            int numEndSprings = CheckCount(reader.ReadInt32());

            var reserved = reader.ReadBytes(12);

            for (int index = 0; index < numEndSprings; index++)
            {
                ReadEndSpring(reader);
            }
        }

        /// <summary>
        /// Reads one spring record for one end of a member: member number, end number, 48 reserved
        /// bytes, six degree-of-freedom entries and 40 trailing bytes. For each flagged entry, the
        /// release at that end becomes a spring with the entry's stiffness, in metric tons per foot
        /// for translations and metric ton-feet per degree for rotations. End 1 changes Release1,
        /// end 2 changes Release2, and any other end number leaves the member unchanged.
        /// </summary>
        private void ReadEndSpring(MultiframeBinaryReader reader)
        {
            int numSprDOF = 6;

            int[] sprDOFType = new int[numSprDOF];

            bool[] sprDOF = new bool[numSprDOF];

            float[] sprDOFStrn = new float[numSprDOF];

            float[] sprDOFUx = new float[numSprDOF];

            float[] sprDOFUp = new float[numSprDOF];

            float[] sprDOFUn = new float[numSprDOF];

            float[] sprDOFBias = new float[numSprDOF];

            int memberIndex = reader.ReadInt32();
            int nEnd = reader.ReadInt32();

            var reserved = reader.ReadBytes(48);

            // Each entry holds a type, an enabled flag, five floats and 16 reserved bytes; only
            // the flag and the first float, the stiffness, are applied.
            for (int dofIndex = 0; dofIndex < numSprDOF; dofIndex++)
            {
                sprDOFType[dofIndex] = reader.ReadInt32();
                sprDOF[dofIndex] = reader.ReadBoolean();

                // advanced spring properties
                sprDOFStrn[dofIndex] = reader.ReadSingle();
                sprDOFUx[dofIndex] = reader.ReadSingle();
                sprDOFUp[dofIndex] = reader.ReadSingle();
                sprDOFUn[dofIndex] = reader.ReadSingle();
                sprDOFBias[dofIndex] = reader.ReadSingle();
                var reserved_2 = reader.ReadBytes(16);
            }

            var reserved_3 = reader.ReadBytes(40);

            // Members are indexed by the file's member number, so the member block must already
            // have been read.
            Member member = Model.Members[memberIndex];

            if (nEnd == 1)
            {
                // Entries 0 to 5 follow Tx, Ty, Tz, Rx, Ry, Rz; unflagged entries keep the release
                // set by ReadElement.
                if (sprDOF[0])
                {
                    member.Release1.TranslationTypeX = ReleaseType.Spring;
                    member.Release1.TranslationSpringX = Quantity.FromF_PER_L(sprDOFStrn[0], ForceUnit.MetricTon, LengthUnit.Feet);
                }

                if (sprDOF[1])
                {
                    member.Release1.TranslationTypeY = ReleaseType.Spring;
                    member.Release1.TranslationSpringY = Quantity.FromF_PER_L(sprDOFStrn[1], ForceUnit.MetricTon, LengthUnit.Feet);
                }

                if (sprDOF[2])
                {
                    member.Release1.TranslationTypeZ = ReleaseType.Spring;
                    member.Release1.TranslationSpringZ = Quantity.FromF_PER_L(sprDOFStrn[2], ForceUnit.MetricTon, LengthUnit.Feet);
                }

                if (sprDOF[3])
                {
                    member.Release1.RotationTypeX = ReleaseType.Spring;
                    member.Release1.RotationSpringX = Quantity.FromF_L_PER_A(sprDOFStrn[3], ForceUnit.MetricTon, LengthUnit.Feet, AngleUnit.Degrees);
                }

                if (sprDOF[4])
                {
                    member.Release1.RotationTypeY = ReleaseType.Spring;
                    member.Release1.RotationSpringY = Quantity.FromF_L_PER_A(sprDOFStrn[4], ForceUnit.MetricTon, LengthUnit.Feet, AngleUnit.Degrees);
                }

                if (sprDOF[5])
                {
                    member.Release1.RotationTypeZ = ReleaseType.Spring;
                    member.Release1.RotationSpringZ = Quantity.FromF_L_PER_A(sprDOFStrn[5], ForceUnit.MetricTon, LengthUnit.Feet, AngleUnit.Degrees);
                }
            }
            else if (nEnd == 2)
            {
                if (sprDOF[0])
                {
                    member.Release2.TranslationTypeX = ReleaseType.Spring;
                    member.Release2.TranslationSpringX = Quantity.FromF_PER_L(sprDOFStrn[0], ForceUnit.MetricTon, LengthUnit.Feet);
                }
                if (sprDOF[1])
                {
                    member.Release2.TranslationTypeY = ReleaseType.Spring;
                    member.Release2.TranslationSpringY = Quantity.FromF_PER_L(sprDOFStrn[1], ForceUnit.MetricTon, LengthUnit.Feet);
                }
                if (sprDOF[2])
                {
                    member.Release2.TranslationTypeZ = ReleaseType.Spring;
                    member.Release2.TranslationSpringZ = Quantity.FromF_PER_L(sprDOFStrn[2], ForceUnit.MetricTon, LengthUnit.Feet);
                }
                if (sprDOF[3])
                {
                    member.Release2.RotationTypeX = ReleaseType.Spring;
                    member.Release2.RotationSpringX = Quantity.FromF_L_PER_A(sprDOFStrn[3], ForceUnit.MetricTon, LengthUnit.Feet, AngleUnit.Degrees);
                }
                if (sprDOF[4])
                {
                    member.Release2.RotationTypeY = ReleaseType.Spring;
                    member.Release2.RotationSpringY = Quantity.FromF_L_PER_A(sprDOFStrn[4], ForceUnit.MetricTon, LengthUnit.Feet, AngleUnit.Degrees);
                }
                if (sprDOF[5])
                {
                    member.Release2.RotationTypeZ = ReleaseType.Spring;
                    member.Release2.RotationSpringZ = Quantity.FromF_L_PER_A(sprDOFStrn[5], ForceUnit.MetricTon, LengthUnit.Feet, AngleUnit.Degrees);
                }
            }
        }

        /// <summary>
        /// Reads the support block header and one support record per count. nodeId starts at 0 for
        /// each record and is set by ReadSupport as soon as the node number is read. A failure
        /// before that point therefore reports 0, and a later failure reports the node.
        /// </summary>
        private void ReadDisplacements(MultiframeBinaryReader reader)
        {
            List<object> errorSupportIdx = new List<object>();

            int nVersion = reader.ReadInt32();
            var nNumDisp = CheckCount(reader.ReadInt32());

            var nDummys = reader.ReadBytes(8);

            for (int nodeIdx = 0; nodeIdx < nNumDisp; nodeIdx++)
            {
                int nodeId = 0;
                try
                {
                    ReadSupport(reader, nVersion, ref nodeId);
                }
                catch
                {
                    errorSupportIdx.Add(nodeId);
                    continue;
                }
            }

            // add to error messages 
            string errorSupportNodeIDs = GetStringForObjects(errorSupportIdx);
            if (errorSupportNodeIDs != string.Empty)
            {
                ErrorMessages.Add(string.Format(Resources.Import.ERROR_Multiframe_FailedToImportSupports, errorSupportNodeIDs));
            }
        }

        /// <summary>
        /// Reads one support: node number, six restraint shorts in Tx, Ty, Tz, Rx, Ry, Rz order,
        /// six stiffness floats, then 16 reserved bytes in version 1 or 48 otherwise. Any nonzero
        /// restraint value fixes that degree of freedom and zero frees it, e.g. 1, 1, 1, 0, 0, 0
        /// fixes the translations and frees the rotations. Nodal springs are applied from the joint
        /// spring block, not from these stiffness floats.
        /// </summary>
        private void ReadSupport(MultiframeBinaryReader reader, long version, ref int nodeId)
        {
            int numDOF = 6;
            var rValue = new short[numDOF];
            var rStiffness = new float[numDOF];

            var lFixedNode = reader.ReadInt32();
            nodeId = lFixedNode;

            for (int nDOF = 0; nDOF < numDOF; nDOF++)
            {
                rValue[nDOF] = reader.ReadInt16();
            }

            for (int dofIndex = 0; dofIndex < numDOF; dofIndex++)
            {
                rStiffness[dofIndex] = reader.ReadSingle();
            }

            if (version == 1)
            {
                var reserved = reader.ReadBytes(16);
            }
            else
            {
                var reserved = reader.ReadBytes(48);
            }

            // The node is looked up before it leaves UnusedModelNodes, so a bad node number throws
            // while the unused list is still unchanged.
            Node node = Model.Nodes[lFixedNode];

            if (UnusedModelNodes.Contains(lFixedNode))
            {
                UnusedModelNodes.Remove(lFixedNode);
            }

            node.TranslationRestraintX = Convert.ToBoolean(rValue[0]) ? RestraintType.Fixed : RestraintType.Free;
            node.TranslationRestraintY = Convert.ToBoolean(rValue[1]) ? RestraintType.Fixed : RestraintType.Free;
            node.TranslationRestraintZ = Convert.ToBoolean(rValue[2]) ? RestraintType.Fixed : RestraintType.Free;

            node.RotationRestraintX = Convert.ToBoolean(rValue[3]) ? RestraintType.Fixed : RestraintType.Free;
            node.RotationRestraintY = Convert.ToBoolean(rValue[4]) ? RestraintType.Fixed : RestraintType.Free;
            node.RotationRestraintZ = Convert.ToBoolean(rValue[5]) ? RestraintType.Fixed : RestraintType.Free;
        }

        /// <summary>
        /// Reads the block version, a checked count and 8 bytes, then one spring per count; with no
        /// local catch, any bad record ends the import.
        /// </summary>
        private void ReadJointSprings(MultiframeBinaryReader reader)
        {
            int dataBlockVersion = reader.ReadInt32();
            int nSpringJnts = CheckCount(reader.ReadInt32());
            var reserved = reader.ReadBytes(8);

            for (int index = 0; index < nSpringJnts; index++)
            {
                ReadJointSpring(reader, dataBlockVersion);
            }
        }

        /// <summary>
        /// Reads one nodal spring: node number, a signed degree-of-freedom code whose absolute
        /// value picks the component, and a stiffness. Then 16 extra bytes are read above version
        /// 2, and 16 more always. Codes 1 to 3 set translation springs in metric tons per foot and
        /// 4 to 6 rotation springs in metric ton-feet per degree, e.g. -5 sets a Y rotation spring.
        /// Other codes only mark the node as used.
        /// </summary>
        private void ReadJointSpring(MultiframeBinaryReader reader, int version)
        {
            long lnodeId = reader.ReadInt32();
            int DOFType = Math.Abs(reader.ReadInt16());
            double springStiff = reader.ReadSingle();

            if (version > 2)
            {
                var reserved_3 = reader.ReadBytes(16);
            }

            var reserved_2 = reader.ReadBytes(16);

            Node node = Model.Nodes[(int)lnodeId];
            if (UnusedModelNodes.Contains((int)lnodeId))
            {
                UnusedModelNodes.Remove((int)lnodeId);
            }
            if (DOFType == 1)
            {
                node.TranslationRestraintX = RestraintType.Spring;
                node.TranslationSpringX = Quantity.FromF_PER_L(springStiff, ForceUnit.MetricTon, LengthUnit.Feet);
            }
            else if (DOFType == 2)
            {
                node.TranslationRestraintY = RestraintType.Spring;
                node.TranslationSpringY = Quantity.FromF_PER_L(springStiff, ForceUnit.MetricTon, LengthUnit.Feet);
            }
            else if (DOFType == 3)
            {
                node.TranslationRestraintZ = RestraintType.Spring;
                node.TranslationSpringZ = Quantity.FromF_PER_L(springStiff, ForceUnit.MetricTon, LengthUnit.Feet);
            }
            else if (DOFType == 4)
            {
                node.RotationRestraintX = RestraintType.Spring;
                node.RotationSpringX = Quantity.FromF_L_PER_A(springStiff, ForceUnit.MetricTon, LengthUnit.Feet, AngleUnit.Degrees);
            }
            else if (DOFType == 5)
            {
                node.RotationRestraintY = RestraintType.Spring;
                node.RotationSpringY = Quantity.FromF_L_PER_A(springStiff, ForceUnit.MetricTon, LengthUnit.Feet, AngleUnit.Degrees);
            }
            else if (DOFType == 6)
            {
                node.RotationRestraintZ = RestraintType.Spring;
                node.RotationSpringZ = Quantity.FromF_L_PER_A(springStiff, ForceUnit.MetricTon, LengthUnit.Feet, AngleUnit.Degrees);
            }
        }

        #endregion

        #region Reading Profile
        /// <summary>
        /// Reads the section block: a version raised to at least 101, 200 reserved bytes, the
        /// custom group (read only to skip past it), then a checked number of section groups. Each
        /// group creates sections and assigns them to members; names that fail are collected, and
        /// each gets its own message.
        /// </summary>
        private void ReadCustomSections(MultiframeBinaryReader reader)
        {
            List<object> errorSections = new List<object>();

            int nVersion = reader.ReadInt32();
            // Versions at or below 101 are treated as 101, so a stored 100 is read with the
            // version 101 layout.
            if (nVersion <= 101)
            {
                nVersion = 101;
                // we can't have versions lower that 101: StaadPro V8i 2004
            }

            var reserved = reader.ReadBytes(200);

            ReadCustomGroup(reader, nVersion);

            var profileGroupsCount = CheckCount(reader.ReadInt32());
            for (int index = 0; index < profileGroupsCount; index++)
            {
                ReadSectionGroup(reader, nVersion, ref errorSections);
            }

            AddToErrorMessages(Resources.Import.ERROR_STAAD_CreateSection, errorSections);
        }

        /// <summary>
        /// Skips the custom group by reading its fields in the same layout ReadSectionGroup parses.
        /// Version 101 has 2 bytes per property length and 36 per property; later versions have 40
        /// bytes, 10 per length and 56 per property. Each section takes 2 + 32 or 64 + 16 bytes, 24
        /// more when the appended value exceeds 1, 176 more above 2, plus 4 per property; e.g. 5
        /// properties with appended value 3 gives 2 + 64 + 16 + 24 + 176 + 20 = 302 bytes.
        /// </summary>
        private void ReadCustomGroup(MultiframeBinaryReader reader, int version)
        {
            var pad = reader.ReadBytes(4);
            // Versions above 102 use a 64-byte field here instead of 32.
            var nDummys_1 = reader.ReadBytes(version > 102 ? 64 : 32);

            short nSections = reader.ReadInt16();
            short nProperties = reader.ReadInt16();

            var nDummys_2 = reader.ReadBytes(32);

            short nPropertyLengths = reader.ReadInt16();
            var nAppendedValue = reader.ReadInt32();

            var nDummys_3 = reader.ReadBytes(12);

            if (version == 101)
            {
                // division: (nPropertyLengths * 1)
                var nDummys_4 = reader.ReadBytes(nPropertyLengths * 2);

                var nDummys_5 = reader.ReadBytes(nProperties * 36);
            }
            else
            {
                var nDummys_4 = reader.ReadBytes(40);

                // division: (nPropertyLengths * 5)
                var nDummys_5 = reader.ReadBytes(nPropertyLengths * 10);

                var nDummys_6 = reader.ReadBytes(nProperties * 56);
            }

            for (int i = 0; i < nSections; i++)
            {
                var nPoints = reader.ReadInt16();

                var nDummys_7 = reader.ReadBytes(nAppendedValue > 2 ? 64 : 32);
                var szShortDesc = reader.ReadBytes(16); // this is a BSTR in the aCCESS file - size 16

                if (nAppendedValue > 1)
                {
                    var nDummys_8 = reader.ReadBytes(24);

                    if (nAppendedValue > 2)
                    {
                        var nDummys_81 = reader.ReadBytes(176);
                    }
                }

                var nDummys_9 = reader.ReadBytes(nProperties * 4);
            }
        }

        /// <summary>
        /// Reads one section group and turns each of its sections into a model section. The header
        /// gives the group id, type, and section and property counts. The property table gives each
        /// property's name, unit text and factor: separate arrays in version 101, interleaved
        /// padded records later. Each section row supplies a profile code, a name, a shape id and
        /// one float per property, rounded into the shared sections array; AddCustomSection reads
        /// that array before the next row overwrites it.
        /// </summary>
        private void ReadSectionGroup(MultiframeBinaryReader reader,
                                int version,
                                ref List<object> sectionNames)

        {
            short nGroupId = reader.ReadInt16();
            short nType = reader.ReadInt16();
            var nDummys_1 = reader.ReadBytes(version > 102 ? 64 : 32);

            short nSections = reader.ReadInt16();
            short nProperties = reader.ReadInt16();

            var nDummys_2 = reader.ReadBytes(32);

            short nTotalPropertyLengths = reader.ReadInt16();
            var nAppendedValue = reader.ReadInt32();
            var nDummys_3 = reader.ReadBytes(12);

            // Both counts pass CheckCount before allocating, so a negative or oversized count
            // throws InvalidDataException instead of sizing an array.
            var sectionsInt = new short[CheckCount(nTotalPropertyLengths)];
            var sections = new MultiframeStructures.SectionProperty[CheckCount(nProperties)];
            if (version == 101)
            {
                for (int i = 0; i < nTotalPropertyLengths; i++)
                {
                    sectionsInt[i] = reader.ReadInt16();
                }

                for (int i = 0; i < nProperties; i++)
                {
                    sections[i].Name = reader.ReadString(16);
                }

                for (int i = 0; i < nProperties; i++)
                {
                    sections[i].Unit = reader.ReadString(16);
                    // Superscript two and three in unit text become ^2 and ^3, e.g. a unit ending
                    // in ² ends in ^2, before the unit is joined with a value into the text handed
                    // to Quantity.Parse.
                    sections[i].Unit = sections[i].Unit.Replace("²", "^2");
                    sections[i].Unit = sections[i].Unit.Replace("³", "^3");
                }

                for (int i = 0; i < nProperties; i++)
                {
                    sections[i].Factor = reader.ReadSingle();
                }
            }
            else
            {
                var nDummys_4 = reader.ReadBytes(40);

                for (int i = 0; i < nTotalPropertyLengths; i++)
                {
                    sectionsInt[i] = reader.ReadInt16();
                    var buff = reader.ReadBytes(8);
                }

                for (int i = 0; i < nProperties; i++)
                {
                    sections[i].Name = reader.ReadString(16);
                    sections[i].Unit = reader.ReadString(16);
                    sections[i].Unit = sections[i].Unit.Replace("²", "^2");
                    sections[i].Unit = sections[i].Unit.Replace("³", "^3");
                    sections[i].Factor = reader.ReadSingle();
                    var buff = reader.ReadBytes(20);
                }
            }

            for (int i = 0; i < nSections; i++)
            {
                var profileCode = reader.ReadInt16();
                // The name field width follows the appended value: 64 when it is above 2,
                // otherwise 32.
                string szName = reader.ReadString(nAppendedValue > 2 ? 64 : 32);
                int nValues = reader.ReadInt16();
                var buff = reader.ReadBytes(14);

                if (nAppendedValue > 1)
                {
                    buff = reader.ReadBytes(24);

                    // version 3 added a material group index to begin of the chunk
                    if (nAppendedValue > 2)
                    {
                        buff = reader.ReadBytes(176);
                    }
                }

                for (int index = 0; index < nProperties; index++)
                {
                    // Values are rounded to 6 decimals, e.g. 0.12345678 becomes 0.123457, and keep
                    // their index, so they line up with the names and units read above.
                    sections[index].Value = Math.Round((double)reader.ReadSingle(), 6);
                }

                // The group type, not the section, decides the path: type 1 means a catalog
                // section looked up by name, any other type a custom section built from the shape.
                if (nType.Equals(1))//Standard Section
                {
                    AddStandardSection(sectionGroupId: nGroupId,
                                       sectionId: profileCode,
                                       sectionName: szName,
                                       objectNames: ref sectionNames);
                }
                else
                {
                    AddCustomSection(sectionGroupId: nGroupId,
                                     sectionId: profileCode,
                                     sectionName: szName,
                                     shapeId: nValues,
                                     property: sections,
                                     objectNames: ref sectionNames);
                }
            }
        }

        /// <summary>
        /// Creates a standard section when the catalog knows the name, then assigns it to every
        /// member whose recorded section number and group match. The lookup removes every ".0" from
        /// the name, e.g. "X10.0" is looked up as "X10", while the section keeps the original name.
        /// An unknown name or any exception adds the name to objectNames, which ReadCustomSections
        /// turns into one message per name.
        /// </summary>
        private void AddStandardSection(int sectionGroupId, int sectionId, string sectionName, ref List<object> objectNames)
        {
            try
            {
                string sectionType = SpcService.StandardSections.SectionType(sectionName.Replace(".0", string.Empty));
                if (sectionType == null)
                {
                    objectNames.Add(sectionName);
                    return;
                }

                Section section = Model.Sections.Add();
                section.Name = sectionName;
                section.Type = SectionType.Standard;

                PropertyList propList = new PropertyList();
                propList.Add("SectionType", sectionType);
                propList.Add("SectionName", sectionName);
                section.Properties = PropertySet.New(propList, SectionType.Standard);

                if (ObjectToProfileList != null)
                {
                    // Members are matched on the file's section number and group id together;
                    // Distinct collapses repeated member positions before assignment.
                    var objects = ObjectToProfileList.FindAll(delegate (MultiframeStructures.ObjectToProfile item)
                    {
                        return (item.ObjectType.Equals("Member") && item.Section.Equals(sectionId) && item.SectionGroup.Equals(sectionGroupId));
                    });

                    var memberNames = objects.Select(item => item.Object).Distinct().ToList();
                    foreach (var memberName in memberNames)
                    {
                        Model.Members[memberName].Section = section;
                    }
                }
            }
            catch
            {
                objectNames.Add(sectionName);
            }
        }

        /// <summary>
        /// Builds a custom section from a catalog template chosen by shapeId, filling only the
        /// template keys it can map from the file's named properties; unmapped keys are left out.
        /// Shapes 1 and 13 use Generic-PFI, 2 Generic-C, 3 and 4 Generic-L, 5 Tee, 6 and 7
        /// Generic-HSSRECT, 8 Generic-HSSROUND, 9 Circle, 10 RECT, and 16 Generic-2L. Values are
        /// parsed from "value unit" text, e.g. 12.5 with unit in gives "12.5 in"; any exception
        /// records the name instead of creating the section.
        /// </summary>
        private void AddCustomSection(int sectionGroupId, int sectionId, string sectionName, int shapeId, MultiframeStructures.SectionProperty[] property, ref List<object> objectNames)
        {
            try
            {
                PropertyList newSectionPropertyList = new PropertyList();
                Section newSection;
                switch (shapeId)
                {
                    case 1:
                        const string standardIdwc = "Generic-PFI";
                        IPropertySet standardIdwcProperties = SpcService.PrismaticSections.Properties(standardIdwc);

                        newSectionPropertyList.Add("Template", standardIdwc);
                        newSectionPropertyList.Add("SectionName", sectionName);
                        foreach (var templateProperty in standardIdwcProperties.ToList())
                        {
                            object propertyValue = null;

                            // Keys are compared upper-cased, so a template key "Tw" matches the TW
                            // case; BF comes from the file's B, and TW and TF from tw and tf.
                            switch (templateProperty.Key.ToUpperInvariant())
                            {
                                case "D":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("D")).Value, property.ToList().Find(item => item.Name.Equals("D")).Unit));
                                    break;

                                case "BF":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("B")).Value, property.ToList().Find(item => item.Name.Equals("B")).Unit));
                                    break;

                                case "TW":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("tw")).Value, property.ToList().Find(item => item.Name.Equals("tw")).Unit));
                                    break;

                                case "TF":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("tf")).Value, property.ToList().Find(item => item.Name.Equals("tf")).Unit));
                                    break;

                                // Fillet radii are set to zero metres rather than taken from the
                                // file.
                                case "R1":
                                case "R2":
                                    propertyValue = Quantity.FromL(0.0, LengthUnit.Meters);
                                    break;

                                default:
                                    break;
                            }

                            if (propertyValue != null)
                            {
                                newSectionPropertyList.Add(templateProperty.Key, propertyValue);
                            }
                        }

                        break;

                    case 2:
                        const string standardc = "Generic-C";
                        IPropertySet standardcProperties = SpcService.PrismaticSections.Properties(standardc);

                        newSectionPropertyList.Add("Template", standardc);
                        newSectionPropertyList.Add("SectionName", sectionName);
                        foreach (var templateProperty in standardcProperties.ToList())
                        {
                            object propertyValue = null;

                            switch (templateProperty.Key.ToUpperInvariant())
                            {
                                case "D":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("D")).Value, property.ToList().Find(item => item.Name.Equals("D")).Unit));
                                    break;

                                case "BF":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("B")).Value, property.ToList().Find(item => item.Name.Equals("B")).Unit));
                                    break;

                                case "TW":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("tw")).Value, property.ToList().Find(item => item.Name.Equals("tw")).Unit));
                                    break;

                                case "TF":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("tf")).Value, property.ToList().Find(item => item.Name.Equals("tf")).Unit));
                                    break;

                                case "R1":
                                case "R2":
                                    propertyValue = Quantity.FromL(0.0, LengthUnit.Meters);
                                    break;

                                default:
                                    break;
                            }

                            if (propertyValue != null)
                            {
                                newSectionPropertyList.Add(templateProperty.Key, propertyValue);
                            }
                        }

                        break;

                    case 3:
                        const string standardl = "Generic-L";
                        IPropertySet standardlProperties = SpcService.PrismaticSections.Properties(standardl);

                        newSectionPropertyList.Add("Template", standardl);
                        newSectionPropertyList.Add("SectionName", sectionName);
                        foreach (var templateProperty in standardlProperties.ToList())
                        {
                            object propertyValue = null;

                            switch (templateProperty.Key.ToUpperInvariant())
                            {
                                case "D":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("D")).Value, property.ToList().Find(item => item.Name.Equals("D")).Unit));
                                    break;

                                case "B":
                                    // Shape 3 takes both legs from D, giving equal legs; shape 4
                                    // below takes B from the file's B instead.
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("D")).Value, property.ToList().Find(item => item.Name.Equals("D")).Unit));
                                    break;

                                // Thickness uses tw when it is positive, otherwise tf when
                                // positive; if both are zero or negative, T is not added.
                                case "T":
                                    var tw = property.ToList().Find(item => item.Name.Equals("tw")).Value;
                                    var tf = property.ToList().Find(item => item.Name.Equals("tf")).Value;
                                    if (tw > 0.0)
                                    {
                                        propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("tw")).Value, property.ToList().Find(item => item.Name.Equals("tw")).Unit));
                                    }
                                    else if (tf > 0.0)
                                    {
                                        propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("tf")).Value, property.ToList().Find(item => item.Name.Equals("tf")).Unit));
                                    }
                                    break;

                                case "R1":
                                case "R2":
                                    propertyValue = Quantity.FromL(0.0, LengthUnit.Meters);
                                    break;

                                default:
                                    break;
                            }

                            if (propertyValue != null)
                            {
                                newSectionPropertyList.Add(templateProperty.Key, propertyValue);
                            }
                        }

                        break;

                    case 4:
                        const string standardUnequalL = "Generic-L";
                        IPropertySet standardUnequalLProperties = SpcService.PrismaticSections.Properties(standardUnequalL);

                        newSectionPropertyList.Add("Template", standardUnequalL);
                        newSectionPropertyList.Add("SectionName", sectionName);
                        foreach (var templateProperty in standardUnequalLProperties.ToList())
                        {
                            object propertyValue = null;

                            switch (templateProperty.Key.ToUpperInvariant())
                            {
                                case "D":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("D")).Value, property.ToList().Find(item => item.Name.Equals("D")).Unit));
                                    break;

                                case "B":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("B")).Value, property.ToList().Find(item => item.Name.Equals("B")).Unit));
                                    break;

                                case "T":
                                    var tw = property.ToList().Find(item => item.Name.Equals("tw")).Value;
                                    var tf = property.ToList().Find(item => item.Name.Equals("tf")).Value;

                                    if (tw > 0.0)
                                    {
                                        propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("tw")).Value, property.ToList().Find(item => item.Name.Equals("tw")).Unit));
                                    }
                                    else if (tf > 0.0)
                                    {
                                        propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("tf")).Value, property.ToList().Find(item => item.Name.Equals("tf")).Unit));
                                    }
                                    break;

                                case "R1":
                                case "R2":
                                    propertyValue = Quantity.FromL(0.0, LengthUnit.Meters);
                                    break;

                                default:
                                    break;
                            }

                            if (propertyValue != null)
                            {
                                newSectionPropertyList.Add(templateProperty.Key, propertyValue);
                            }
                        }

                        break;

                    case 5:
                        const string standardt = "Tee";
                        IPropertySet standardtProperties = SpcService.PrismaticSections.Properties(standardt);

                        newSectionPropertyList.Add("Template", standardt);
                        newSectionPropertyList.Add("SectionName", sectionName);
                        foreach (var templateProperty in standardtProperties.ToList())
                        {
                            object propertyValue = null;

                            switch (templateProperty.Key.ToUpperInvariant())
                            {
                                case "D":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("D")).Value, property.ToList().Find(item => item.Name.Equals("D")).Unit));
                                    break;

                                case "BF":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("B")).Value, property.ToList().Find(item => item.Name.Equals("B")).Unit));
                                    break;

                                case "TW":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("tw")).Value, property.ToList().Find(item => item.Name.Equals("tw")).Unit));
                                    break;

                                case "TF":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("tf")).Value, property.ToList().Find(item => item.Name.Equals("tf")).Unit));
                                    break;

                                // For the tee template the zero radius keys are R and R1 instead
                                // of R1 and R2.
                                case "R":
                                case "R1":
                                    propertyValue = Quantity.FromL(0.0, LengthUnit.Meters);
                                    break;

                                default:
                                    break;
                            }

                            if (propertyValue != null)
                            {
                                newSectionPropertyList.Add(templateProperty.Key, propertyValue);
                            }
                        }

                        break;

                    case 6:
                        const string standardr = "Generic-HSSRECT";
                        IPropertySet standardrProperties = SpcService.PrismaticSections.Properties(standardr);

                        newSectionPropertyList.Add("Template", standardr);
                        newSectionPropertyList.Add("SectionName", sectionName);
                        foreach (var templateProperty in standardrProperties.ToList())
                        {
                            object propertyValue = null;

                            switch (templateProperty.Key.ToUpperInvariant())
                            {
                                // The rectangular tube maps HT from D and B from B; shape 7 below
                                // takes both from D, giving equal sides.
                                case "HT":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("D")).Value, property.ToList().Find(item => item.Name.Equals("D")).Unit));
                                    break;

                                case "B":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("B")).Value, property.ToList().Find(item => item.Name.Equals("B")).Unit));
                                    break;

                                // Nominal wall thickness uses tw when positive, else tf when
                                // positive, and otherwise stays out of the list.
                                case "TNOM":
                                    var tw = property.ToList().Find(item => item.Name.Equals("tw")).Value;
                                    var tf = property.ToList().Find(item => item.Name.Equals("tf")).Value;

                                    if (tw > 0.0)
                                    {
                                        propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("tw")).Value, property.ToList().Find(item => item.Name.Equals("tw")).Unit));
                                    }
                                    else if (tf > 0.0)
                                    {
                                        propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("tf")).Value, property.ToList().Find(item => item.Name.Equals("tf")).Unit));
                                    }
                                    break;

                                default:
                                    // default if nothing else
                                    break;
                            }

                            if (propertyValue != null)
                            {
                                newSectionPropertyList.Add(templateProperty.Key, propertyValue);
                            }
                        }

                        break;

                    case 7:
                        const string standards = "Generic-HSSRECT";
                        IPropertySet standardsProperties = SpcService.PrismaticSections.Properties(standards);

                        newSectionPropertyList.Add("Template", standards);
                        newSectionPropertyList.Add("SectionName", sectionName);
                        foreach (var templateProperty in standardsProperties.ToList())
                        {
                            object propertyValue = null;

                            switch (templateProperty.Key.ToUpperInvariant())
                            {
                                case "HT":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("D")).Value, property.ToList().Find(item => item.Name.Equals("D")).Unit));
                                    break;

                                case "B":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("D")).Value, property.ToList().Find(item => item.Name.Equals("D")).Unit));
                                    break;

                                case "TNOM":
                                    var tw = property.ToList().Find(item => item.Name.Equals("tw")).Value;
                                    var tf = property.ToList().Find(item => item.Name.Equals("tf")).Value;

                                    if (tw > 0.0)
                                    {
                                        propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("tw")).Value, property.ToList().Find(item => item.Name.Equals("tw")).Unit));
                                    }
                                    else if (tf > 0.0)
                                    {
                                        propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("tf")).Value, property.ToList().Find(item => item.Name.Equals("tf")).Unit));
                                    }

                                    break;

                                default:
                                    // default if nothing else
                                    break;
                            }

                            if (propertyValue != null)
                            {
                                newSectionPropertyList.Add(templateProperty.Key, propertyValue);
                            }
                        }

                        break;

                    case 8:
                        const string standardrh = "Generic-HSSROUND";
                        IPropertySet standardrhProperties = SpcService.PrismaticSections.Properties(standardrh);

                        newSectionPropertyList.Add("Template", standardrh);
                        newSectionPropertyList.Add("SectionName", sectionName);
                        foreach (var templateProperty in standardrhProperties.ToList())
                        {
                            object propertyValue = null;

                            switch (templateProperty.Key.ToUpperInvariant())
                            {
                                // The round tube maps OD from D and wall thickness from tf alone.
                                case "OD":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("D")).Value, property.ToList().Find(item => item.Name.Equals("D")).Unit));
                                    break;

                                case "TNOM":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("tf")).Value, property.ToList().Find(item => item.Name.Equals("tf")).Unit));
                                    break;

                                default:
                                    // default if nothing else
                                    break;
                            }

                            if (propertyValue != null)
                            {
                                newSectionPropertyList.Add(templateProperty.Key, propertyValue);
                            }
                        }

                        break;

                    case 9:
                        const string standardrhc = "Circle";
                        IPropertySet standardrhcProperties = SpcService.PrismaticSections.Properties(standardrhc);

                        newSectionPropertyList.Add("Template", standardrhc);
                        newSectionPropertyList.Add("SectionName", sectionName);
                        foreach (var templateProperty in standardrhcProperties.ToList())
                        {
                            object propertyValue = null;

                            // Only the YD key is filled, from D; every other Circle template key
                            // is left out.
                            if (templateProperty.Key.ToUpperInvariant() == "YD")
                            {
                                propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("D")).Value, property.ToList().Find(item => item.Name.Equals("D")).Unit));
                            }

                            if (propertyValue != null)
                            {
                                newSectionPropertyList.Add(templateProperty.Key, propertyValue);
                            }
                        }
                        break;

                    case 10:
                        const string standardrhp = "RECT";
                        IPropertySet standardrhpProperties = SpcService.PrismaticSections.Properties(standardrhp);

                        newSectionPropertyList.Add("Template", standardrhp);
                        newSectionPropertyList.Add("SectionName", sectionName);
                        foreach (var templateProperty in standardrhpProperties.ToList())
                        {
                            object propertyValue = null;

                            switch (templateProperty.Key.ToUpperInvariant())
                            {
                                // YD comes from the file's D and ZD from B.
                                case "YD":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("D")).Value, property.ToList().Find(item => item.Name.Equals("D")).Unit));
                                    break;

                                case "ZD":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("B")).Value, property.ToList().Find(item => item.Name.Equals("B")).Unit));
                                    break;

                                default:
                                    // default if nothing else
                                    break;
                            }

                            if (propertyValue != null)
                            {
                                newSectionPropertyList.Add(templateProperty.Key, propertyValue);
                            }
                        }

                        break;

                    case 13:
                        const string standardidwc = "Generic-PFI";
                        IPropertySet standardidwcProperties = SpcService.PrismaticSections.Properties(standardidwc);

                        newSectionPropertyList.Add("Template", standardidwc);
                        newSectionPropertyList.Add("SectionName", sectionName);
                        foreach (var templateProperty in standardidwcProperties.ToList())
                        {
                            object propertyValue = null;

                            switch (templateProperty.Key.ToUpperInvariant())
                            {
                                case "D":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("D")).Value, property.ToList().Find(item => item.Name.Equals("D")).Unit));
                                    break;

                                case "BF":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("B")).Value, property.ToList().Find(item => item.Name.Equals("B")).Unit));
                                    break;

                                case "TW":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("tw")).Value, property.ToList().Find(item => item.Name.Equals("tw")).Unit));
                                    break;

                                case "TF":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("tf")).Value, property.ToList().Find(item => item.Name.Equals("tf")).Unit));
                                    break;

                                case "R1":
                                case "R2":
                                    propertyValue = Quantity.FromL(0.0, LengthUnit.Meters);
                                    break;

                                // Shape 13 extends the shape 1 mapping with BFB from b1 and TFB
                                // from d1.
                                case "BFB":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("b1")).Value, property.ToList().Find(item => item.Name.Equals("b1")).Unit));
                                    break;

                                case "TFB":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("d1")).Value, property.ToList().Find(item => item.Name.Equals("d1")).Unit));
                                    break;

                                default:
                                    // default if nothing else
                                    break;
                            }

                            if (propertyValue != null)
                            {
                                newSectionPropertyList.Add(templateProperty.Key, propertyValue);
                            }
                        }

                        break;

                    case 16:
                        const string standardtd = "Generic-2L";
                        IPropertySet standardtdProperties = SpcService.PrismaticSections.Properties(standardtd);

                        newSectionPropertyList.Add("Template", standardtd);
                        newSectionPropertyList.Add("SectionName", sectionName);
                        foreach (var templateProperty in standardtdProperties.ToList())
                        {
                            object propertyValue = null;

                            switch (templateProperty.Key.ToUpperInvariant())
                            {
                                case "D":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("D")).Value, property.ToList().Find(item => item.Name.Equals("D")).Unit));
                                    break;

                                case "B":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("B")).Value, property.ToList().Find(item => item.Name.Equals("B")).Unit));
                                    break;

                                case "T":
                                    var tw = property.ToList().Find(item => item.Name.Equals("tw")).Value;
                                    var tf = property.ToList().Find(item => item.Name.Equals("tf")).Value;

                                    if (tw > 0.0)
                                    {
                                        propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("tw")).Value, property.ToList().Find(item => item.Name.Equals("tw")).Unit));
                                    }
                                    else if (tf > 0.0)
                                    {
                                        propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("tf")).Value, property.ToList().Find(item => item.Name.Equals("tf")).Unit));
                                    }
                                    break;

                                // The double-angle template also gets S from the file's s
                                // property.
                                case "S":
                                    propertyValue = Quantity.Parse(string.Format("{0} {1}", property.ToList().Find(item => item.Name.Equals("s")).Value, property.ToList().Find(item => item.Name.Equals("s")).Unit));
                                    break;

                                case "R1":
                                case "R2":
                                    propertyValue = Quantity.FromL(0.0, LengthUnit.Meters);
                                    break;

                                default:
                                    break;
                            }

                            if (propertyValue != null)
                            {
                                newSectionPropertyList.Add(templateProperty.Key, propertyValue);
                            }
                        }

                        break;

                    // Unmapped shape ids create no section and record the name as failed.
                    default:
                        objectNames.Add(sectionName);
                        return;
                }

                // The section is created only after its property list is complete, so a parse
                // failure above adds no section to the model.
                newSection = Model.Sections.Add();
                newSection.Name = sectionName;
                newSection.Type = SectionType.Custom;
                newSection.Properties = PropertySet.New(newSectionPropertyList, SectionType.Custom);

                if (ObjectToProfileList != null)
                {
                    // Same member matching as in AddStandardSection: section number and group id
                    // from ObjectToProfileList, with repeated positions removed.
                    var objects = ObjectToProfileList.FindAll(delegate (MultiframeStructures.ObjectToProfile item)
                    {
                        return (item.ObjectType.Equals("Member") && item.Section.Equals(sectionId) && item.SectionGroup.Equals(sectionGroupId));
                    });

                    var memberNames = objects.Select(item => item.Object).Distinct().ToList();
                    foreach (var memberName in memberNames)
                    {
                        Model.Members[memberName].Section = newSection;
                    }
                }
            }
            catch
            {
                objectNames.Add(sectionName);
            }
        }
        #endregion

        /// <summary>
        /// Reads the material block: 80 bytes, then a short that is a version or, when 1000 or
        /// less, the material count itself. E.g. a first short of 12 means 12 materials in the
        /// version 1000 layout. A first short of 1003 means the count follows as another short, and
        /// 12 more bytes are skipped because the version is above 1001. Each material is then read
        /// and added or reused, and failing names get one message each.
        /// </summary>
        private void ReadFrameMaterials(MultiframeBinaryReader reader)
        {
            List<object> errorMaterials = new List<object>();

            var nDummys_0 = reader.ReadBytes(80);

            int materialCount = 0;
            short version = reader.ReadInt16();

            if (version <= 1000)
            {
                materialCount = version;
                version = 1000;
            }
            else
            {
                materialCount = reader.ReadInt16();
            }

            if (version > 1001)
            {
                var nDummys_1 = reader.ReadBytes(12);
            }

            // The count is a short that does not pass through CheckCount; a negative value makes
            // the loop run zero times.
            for (int index = 0; index < materialCount; index++)
            {
                ReadMaterial(reader, version, ref errorMaterials);
            }

            // add to error messages 
            AddToErrorMessages(Resources.Import.ERROR_STAAD_CreateMaterial, errorMaterials);
        }

        /// <summary>
        /// Reads one material: a 32-length name, a category, unit weight, thermal coefficient,
        /// Poisson ratio, E, shear modulus, yield stress and, from version 1001, ultimate stress,
        /// which otherwise equals yield. Trailing bytes depend on version: 64 plus 68 at 1004 and
        /// above, 64 at 1003, 4 at 1002, then 8 always. A name the catalog recognises becomes a
        /// standard material; otherwise a custom material is built from the numbers.
        /// </summary>
        private void ReadMaterial(MultiframeBinaryReader reader, short version, ref List<object> objectNames)
        {
            var szName = reader.ReadString(32);

            var nType = reader.ReadInt16();
            var Gamma = reader.ReadSingle();
            var Alpha = reader.ReadSingle();
            var Poisson = reader.ReadSingle();
            var E = reader.ReadSingle();
            var Gmod = reader.ReadSingle();
            var Fy = reader.ReadSingle();
            var Fu = version >= 1001 ? reader.ReadSingle() : Fy;

            if (version >= 1003)
            {
                var nDummys_1 = reader.ReadBytes(64);

                if (version >= 1004)
                {
                    var nDummys_2 = reader.ReadBytes(68);
                }
            }

            else if (version >= 1002)
            {
                var nDummys_1 = reader.ReadBytes(4);
            }

            var nDummys = reader.ReadBytes(8);

            // A null type from the catalog means the name is not a standard material, and the
            // custom path is taken.
            string materialType = SpcService.StandardMaterials.MaterialType(szName);
            if (materialType == null)
            {
                AddCustomMaterial(materialCategoryId: nType,
                                  materialName: szName,
                                  E: E,
                                  G: Gmod,
                                  Mu: Poisson,
                                  Gamma: Gamma,
                                  Alpha: Alpha,
                                  Fy: Fy,
                                  Fu: Fu,
                                  objectNames: ref objectNames);
                return;
            }

            AddStandardMaterial(materialType: materialType, materialName: szName, objectNames: ref objectNames);
        }

        /// <summary>
        /// Creates a custom material from the steel or concrete template, unless one with the same
        /// MaterialName already exists, then links members and surfaces to it. Template keys it
        /// recognises are filled from the file in KPF and inch units, Mu as a plain number and
        /// Alpha per kelvin; every other template key keeps the template's own value. Categories
        /// other than 1 and 2, and any exception, add the name to objectNames.
        /// </summary>
        private void AddCustomMaterial(int materialCategoryId, string materialName, double E, double G, double Mu, double Gamma, double Alpha, double Fy, double Fu, ref List<object> objectNames)
        {
            try
            {
                Material newMaterial = LookupMaterial(materialName);

                if (newMaterial == null)
                {
                    string customMaterialType = string.Empty;

                    // The category id selects the template: 1 gives Generic-STEEL, 2 gives
                    // Generic-CONCRETE.
                    if (materialCategoryId.Equals(1))//Steel
                    {
                        customMaterialType = "Generic-STEEL";
                    }
                    else if (materialCategoryId.Equals(2))//Concrete
                    {
                        customMaterialType = "Generic-CONCRETE";
                    }
                    else
                    {
                        objectNames.Add(materialName);
                        return;
                    }

                    newMaterial = Model.Materials.Add();

                    newMaterial.Name = materialName;
                    newMaterial.Type = Services.ModelData.MaterialType.Custom;

                    PropertyList newMaterialPropertyList = new PropertyList();
                    newMaterialPropertyList.Add("MaterialType", customMaterialType);
                    newMaterialPropertyList.Add("MaterialName", materialName);

                    var customMaterialProperties = SpcService.CustomMaterials.Properties(customMaterialType);
                    foreach (var property in customMaterialProperties.ToList())
                    {
                        object propertyValue = null;

                        switch (property.Key)
                        {
                            case "E":
                                propertyValue = Quantity.FromF_PER_L2(E, ForceUnit.KPF, LengthUnit.Inch);
                                break;

                            case "G":
                                propertyValue = Quantity.FromF_PER_L2(G, ForceUnit.KPF, LengthUnit.Inch);
                                break;

                            case "Mu":
                                propertyValue = Mu;
                                break;

                            case "Gamma":
                                propertyValue = Quantity.FromF_PER_L3(Gamma, ForceUnit.KPF, LengthUnit.Inch);
                                break;

                            case "Alpha":
                                propertyValue = Quantity.FromONE_PER_Temp(Alpha, TemperatureAbsoluteUnit.Kelvin);
                                break;

                            case "Fy":
                            // Fy and Fck share the yield value, and Fu and Fcu the ultimate value,
                            // so one mapping fills either template.
                            case "Fck":
                                propertyValue = Quantity.FromF_PER_L2(Fy, ForceUnit.KPF, LengthUnit.Inch);
                                break;

                            case "Fu":
                            case "Fcu":
                                propertyValue = Quantity.FromF_PER_L2(Fu, ForceUnit.KPF, LengthUnit.Inch);
                                break;

                            default:
                                break;
                        }

                        // Unlike custom sections, unmapped keys are still added, carrying the
                        // template's value.
                        newMaterialPropertyList.Add(property.Key, propertyValue != null ? propertyValue : property.Value);
                    }

                    newMaterial.Properties = PropertySet.New(newMaterialPropertyList, Services.ModelData.MaterialType.Custom);
                }

                #region Connect Object to Material

                // Objects are matched by comparing their recorded material number with
                // Model.Materials.Count, so the link depends on that count equalling this
                // material's number, e.g. after the third material is added, objects that recorded
                // 3 are linked.
                if (ObjectToProfileList != null)
                {
                    foreach (var item in ObjectToProfileList.FindAll(delegate (MultiframeStructures.ObjectToProfile item)
                                                                   {
                                                                       return !item.ObjectType.Equals("None") &&
                                                                               item.Material.Equals(Model.Materials.Count);
                                                                   }))
                    {
                        // Members and surfaces are looked up by the positions stored in
                        // ObjectToProfileList.
                        switch (item.ObjectType)
                        {
                            case "Member":
                                Model.Members[item.Object].Material = newMaterial;
                                break;

                            case "Surface":
                                Model.Surfaces[item.Object].Material = newMaterial;
                                break;

                            default:
                                break;
                        }
                    }
                }

                #endregion
            }
            catch
            {
                objectNames.Add(materialName);
            }
        }

        /// <summary>
        /// Creates a standard material holding only its catalog type and name, unless one with the
        /// same MaterialName exists, then links objects by the same material-count match as
        /// AddCustomMaterial; any exception records the name.
        /// </summary>
        private void AddStandardMaterial(string materialType, string materialName, ref List<object> objectNames)
        {
            try
            {
                Material newMaterial = LookupMaterial(materialName);

                if (newMaterial == null)
                {
                    newMaterial = Model.Materials.Add();

                    newMaterial.Name = materialName;
                    newMaterial.Type = Services.ModelData.MaterialType.Standard;

                    PropertyList newMaterialPropertyList = new PropertyList();
                    newMaterialPropertyList.Add("MaterialType", materialType);
                    newMaterialPropertyList.Add("MaterialName", materialName);

                    newMaterial.Properties = PropertySet.New(newMaterialPropertyList, Services.ModelData.MaterialType.Standard);
                }

                #region Connect Object to Material

                if (ObjectToProfileList != null)
                {
                    foreach (var item in ObjectToProfileList.FindAll(delegate (MultiframeStructures.ObjectToProfile item)
                                                                   {
                                                                       return !item.ObjectType.Equals("None") &&
                                                                               item.Material.Equals(Model.Materials.Count);
                                                                   }))
                    {
                        switch (item.ObjectType)
                        {
                            case "Member":
                                Model.Members[item.Object].Material = newMaterial;
                                break;

                            case "Surface":
                                Model.Surfaces[item.Object].Material = newMaterial;
                                break;

                            default:
                                break;
                        }
                    }
                }

                #endregion
            }
            catch
            {
                objectNames.Add(materialName);
            }
        }

        /// <summary>
        /// Returns the first model material whose MaterialName property equals the name, compared
        /// case-sensitively, or null when none does.
        /// </summary>
        private Material LookupMaterial(string materialName)
        {
            Material material = Model.Materials.ToList().Find(delegate (Material item)
            {
                return (item.Properties.Get<string>("MaterialName").Equals(materialName));
            });

            return material;
        }

        /// <summary>
        /// Reads the block version and a checked case count, then for each case a 32-bit kind
        /// followed by its record; the count is passed on because factored cases store one factor
        /// per case.
        /// </summary>
        private void ReadStaticloadCases(MultiframeBinaryReader reader)
        {
            int nVersion = reader.ReadInt32();
            int caseCount = CheckCount(reader.ReadInt32());
            for (int i = 0; i < caseCount; i++)
            {
                LoadCaseKind caseKind = (LoadCaseKind)reader.ReadInt32();
                ReadLoadCase(reader, caseCount, nVersion, caseKind);
            }
        }

        /// <summary>
        /// Reads one load case. From version 3 the record adds a load type and either three
        /// accelerations (self-weight cases) or a 16-length suffix appended to the name. Factored
        /// cases only skip their factors and create nothing. Every other kind creates a LoadCase
        /// and a same-named LoadGroup joined with factor 1, then reads joint, element, plate,
        /// thermal and displacement records in a fixed sequence that must match the file to keep
        /// later records aligned.
        /// </summary>
        private void ReadLoadCase(MultiframeBinaryReader reader, int nLoadCases, int loadcaseVersion, LoadCaseKind loadCaseKind)
        {
            var szName = reader.ReadString(32);

            var pad = reader.ReadByte();

            int lCaseType = 0;
            float accX = 0;
            float accY = 0;
            float accZ = 0;

            // Before version 3 the load type and the accelerations stay 0.
            if (loadcaseVersion >= 3)
            {
                lCaseType = reader.ReadInt32();

                if (loadCaseKind == LoadCaseKind.SelfWtLc)
                {
                    accX = reader.ReadSingle();
                    accY = reader.ReadSingle();
                    accZ = reader.ReadSingle();
                    reader.ReadBytes(4);
                }
                else
                {
                    var addName = reader.ReadString(16);
                    szName = szName + addName;
                }

                var nDummys = reader.ReadBytes(16); // reserved
            }

            if (loadCaseKind == LoadCaseKind.Factlc)
            {
                // Version 1 always stores 50 factors; later versions store one per case in the
                // block, e.g. 8 cases gives 8 factors.
                ReadFactors(reader, loadcaseVersion == 1 ? 50 : nLoadCases);
                return;
            }

            var nNumJointLoads = CheckCount(reader.ReadInt32());
            var nNumElementLoads = CheckCount(reader.ReadInt32());
            var nNumThermalOps = CheckCount(reader.ReadInt32());
            var nNumPlateLoads = 0;
            var nNumJointDisplLoads = 0;
            if (loadcaseVersion >= 3)
            {
                nNumPlateLoads = CheckCount(reader.ReadInt32());
                nNumJointDisplLoads = CheckCount(reader.ReadInt32());

                var nDummys = reader.ReadBytes(12); // reserved
            }

            // The type number maps through GetLoadGroupType; 0 and unlisted numbers give NONE.
            LoadType nLoadCaseLoadType = (LoadType)lCaseType;

            LoadCase loadCase = Model.LoadCases.Add();

            loadCase.LoadCaseType = GetLoadGroupType(nLoadCaseLoadType);
            loadCase.Name = szName;

            LoadGroup loadGroup = Model.LoadGroups.Add();

            loadGroup.Type = GetLoadGroupType(nLoadCaseLoadType);
            loadGroup.Name = szName;
            loadGroup.Description = szName;

            // Each case gets a single factored group at factor 1, which ReadPatchLoads finds again
            // as LoadGroups[1] of the case.
            FactoredLoadGroup factoredGroup = loadCase.LoadGroups.Add();
            factoredGroup.Factor = 1;
            factoredGroup.LoadGroup = loadGroup;

            if (loadCaseKind == LoadCaseKind.SelfWtLc)
            {
                try
                {
                    // Acceleration components become self-weight multipliers; a failure only adds
                    // a message, and the case keeps its other loads.
                    AddSelfWeight(loadGroup, (double)accX, (double)accY, (double)accZ);
                }
                catch
                {
                    ErrorMessages.Add(Resources.Import.ERROR_Multiframe_FailedToImportSelfWeight);
                }
            }

            if (nNumJointLoads > 0)
            {
                List<object> errorJointLoads = new List<object>();

                for (int nJLoad = 0; nJLoad < nNumJointLoads; nJLoad++)
                {
                    // nodeId is set by ReadJointLoad as soon as the node number is read, so later
                    // failures report the node and earlier ones report 0.
                    int nodeId = 0;
                    try
                    {
                        ReadJointLoad(reader, loadcaseVersion, loadGroup, out nodeId);
                    }
                    catch
                    {
                        errorJointLoads.Add(nodeId);
                    }
                }

                // add to error messages 
                string errorJointLoadNodeIDs = GetStringForObjects(errorJointLoads);
                if (errorJointLoadNodeIDs != string.Empty)
                {
                    ErrorMessages.Add(string.Format(Resources.Import.ERROR_Multiframe_FailedToImportJointLoad, errorJointLoadNodeIDs));
                }
            }

            if (nNumElementLoads > 0)
            {
                List<object> errorElementLoads = new List<object>();

                for (int nELoad = 0; nELoad < nNumElementLoads; nELoad++)
                {
                    int memberId = 0;
                    try
                    {
                        ReadElementLoad(reader, loadcaseVersion, loadGroup, out memberId);
                    }
                    catch
                    {
                        errorElementLoads.Add(memberId);
                    }
                }

                // add to error messages 
                string errorElementLoadMemberIDs = GetStringForObjects(errorElementLoads);
                if (errorElementLoadMemberIDs != string.Empty)
                {
                    ErrorMessages.Add(string.Format(Resources.Import.ERROR_Multiframe_FailedToImportMemberLoad, errorElementLoadMemberIDs));
                }
            }

            if (loadcaseVersion >= 3 && nNumPlateLoads > 0)
            {
                for (int nMLoad = 0; nMLoad < nNumPlateLoads; nMLoad++)
                {
                    int memberId = 0;
                    // Plate load records use the element load layout and are read only to advance
                    // the stream; readBytesOnly returns before the model is touched.
                    ReadElementLoad(reader, loadcaseVersion, loadGroup, out memberId, readBytesOnly: true);
                }
            }

            if (nNumThermalOps > 0)
            {
                for (int nTOp = 0; nTOp < nNumThermalOps; nTOp++)
                {
                    ReadThermalLoad(reader, loadcaseVersion);
                }

                // Thermal records are skipped, and one message is added for each case that has
                // any.
                ErrorMessages.Add(Resources.Import.ERROR_Multiframe_FailedToImportThermalLoad);
            }

            // Enforced displacement records exist only from version 3.
            if (loadcaseVersion >= 3 && nNumJointDisplLoads > 0)
            {
                List<object> errorSupportDisplacements = new List<object>();

                for (int nJ2Djoints = 0; nJ2Djoints < nNumJointDisplLoads; nJ2Djoints++)
                {
                    int nodeId = 0;
                    try
                    {
                        ReadJointDisplacement(reader, loadGroup, out nodeId);
                    }
                    catch
                    {
                        errorSupportDisplacements.Add(nodeId);
                    }
                }

                // add to error messages 
                string errorSupportDisplacementNodeIDs = GetStringForObjects(errorSupportDisplacements);
                if (errorSupportDisplacementNodeIDs != string.Empty)
                {
                    ErrorMessages.Add(string.Format(Resources.Import.ERROR_Multiframe_FailedToImportSupportDisplacementLoad, errorSupportDisplacementNodeIDs));
                }
            }
        }

        /// <summary>
        /// Translates the file's load type into a load group type; types without a counterpart, and
        /// any unlisted value, map to NONE.
        /// </summary>
        private LoadGroupType GetLoadGroupType(LoadType fLoadType)
        {
            switch (fLoadType)
            {
                case LoadType.ltUnknown:
                    return LoadGroupType.NONE;

                case LoadType.ltPermanent:
                    return LoadGroupType.DEAD; //PERMANENT

                case LoadType.ltImposed:
                    return LoadGroupType.LIVE; //IMPOSED

                case LoadType.ltWind:
                    return LoadGroupType.WIND_STATIC; //WIND

                case LoadType.ltEarthquake:
                    return LoadGroupType.SEISMIC_PX; //EARTHQUAKE

                case LoadType.ltSnow:
                    return LoadGroupType.SNOW_DRIFT; //SNOW                

                case LoadType.ltRainwaterPonding:
                    return LoadGroupType.SNOW; //RAINWATERPONDING

                case LoadType.ltLiquidPressure:
                    return LoadGroupType.RAIN; //LIQUIDPRESSURE                

                case LoadType.ltEarthPressure:
                    return LoadGroupType.SOIL;

                case LoadType.ltGroundWater:
                    return LoadGroupType.FLUIDS;

                case LoadType.ltThermal:
                    return LoadGroupType.TEMPERATURE;

                case LoadType.ltMovementEffects:
                    return LoadGroupType.NONE;

                case LoadType.ltOther:
                    return LoadGroupType.NONE;

                case LoadType.ltCombined:
                    return LoadGroupType.NONE;

                default:
                    return LoadGroupType.NONE;
            }
        }

        /// <summary>
        /// Skips nFactors 32-bit values followed by nFactors single bytes, e.g. 50 factors take 250
        /// bytes.
        /// </summary>
        private void ReadFactors(MultiframeBinaryReader reader, int nFactors)
        {
            for (int i = 0; i < nFactors; i++)
            {
                var nFactorLoadCases = reader.ReadInt32();
            }

            for (int i = 0; i < nFactors; i++)
            {
                var aFactorLoadCases = reader.ReadByte();
            }
        }

        /// <summary>
        /// Reads one nodal load: node number, value, signed direction code and, from version 3, a
        /// percentage, an id and 22 bytes. Codes 1 to 3 and -1 to -3 set Fx, Fy or Fz in metric
        /// tons; 4 to 6 and their negatives set moments in metric ton-feet. The code's sign does
        /// not change the value's sign, and any other code adds a nodal load with no component set.
        /// </summary>
        private void ReadJointLoad(MultiframeBinaryReader reader, long loadcaseVersion, LoadGroup loadGroup, out int nodeId)
        {
            int lNode = reader.ReadInt32();
            nodeId = lNode;

            var dForce = reader.ReadSingle();

            var eDir = reader.ReadInt16();

            if (loadcaseVersion >= 3)
            {
                var dPercentageApplyForce = reader.ReadSingle();
                var wForceIDs = reader.ReadInt16();

                var nDummys = reader.ReadBytes(22);
            }

            NodalLoad nodalLoad = loadGroup.NodalLoads.Add();

            // The node is looked up before it leaves UnusedModelNodes, so an unknown number throws
            // with the list unchanged.
            nodalLoad.Node = Model.Nodes[lNode];

            // removing connected nodes (from this joint) from the Unused Model nodes list
            if (UnusedModelNodes.Contains(lNode))
            {
                UnusedModelNodes.Remove(lNode);
            }

            switch (eDir)
            {
                case 1:
                    nodalLoad.Fx = Quantity.FromF((double)dForce, ForceUnit.MetricTon);
                    break;

                case 2:
                    nodalLoad.Fy = Quantity.FromF((double)dForce, ForceUnit.MetricTon);
                    break;

                case 3:
                    nodalLoad.Fz = Quantity.FromF((double)dForce, ForceUnit.MetricTon);
                    break;

                case 4:
                    nodalLoad.Mxx = Quantity.FromF_L((double)dForce, ForceUnit.MetricTon, LengthUnit.Feet);
                    break;

                case 5:
                    nodalLoad.Myy = Quantity.FromF_L((double)dForce, ForceUnit.MetricTon, LengthUnit.Feet);
                    break;

                case 6:
                    nodalLoad.Mzz = Quantity.FromF_L((double)dForce, ForceUnit.MetricTon, LengthUnit.Feet);
                    break;

                case -1:
                    nodalLoad.Fx = Quantity.FromF((double)dForce, ForceUnit.MetricTon);
                    break;

                case -2:
                    nodalLoad.Fy = Quantity.FromF((double)dForce, ForceUnit.MetricTon);
                    break;

                case -3:
                    nodalLoad.Fz = Quantity.FromF((double)dForce, ForceUnit.MetricTon);
                    break;

                case -4:
                    nodalLoad.Mxx = Quantity.FromF_L((double)dForce, ForceUnit.MetricTon, LengthUnit.Feet);
                    break;

                case -5:
                    nodalLoad.Myy = Quantity.FromF_L((double)dForce, ForceUnit.MetricTon, LengthUnit.Feet);
                    break;

                case -6:
                    nodalLoad.Mzz = Quantity.FromF_L((double)dForce, ForceUnit.MetricTon, LengthUnit.Feet);
                    break;
            }
        }

        /// <summary>
        /// Reads one member load and, unless readBytesOnly is set, adds it as distributed loads, a
        /// concentrated force or a concentrated moment. Before version 3 the shape is uniform; from
        /// version 3 it comes from the record. dLeftDist is measured from the start and dRightDist
        /// back from the finish, e.g. a 20 ft member with 2 and 3 loads 2 ft to 17 ft. memberId is
        /// set right after the member number is read, so the caller can report failures.
        /// </summary>
        private void ReadElementLoad(MultiframeBinaryReader reader, long loadcaseVersion, LoadGroup loadGroup, out int memberId, bool readBytesOnly = false)
        {
            var lElem = reader.ReadInt32();
            memberId = lElem;

            var eDir = reader.ReadInt16();

            var dLeftDist = reader.ReadSingle();
            var dRightDist = reader.ReadSingle();
            var dForce = reader.ReadSingle();
            var dForce1 = reader.ReadSingle();
            var dForce2 = reader.ReadSingle();

            var eLoadType = LoadShape.lcUniformLoad;
            if (loadcaseVersion >= 3)
            {
                var dLoca1 = reader.ReadSingle();
                var dLoca2 = reader.ReadSingle();
                var dMag1 = reader.ReadSingle();
                var dMag2 = reader.ReadSingle();

                eLoadType = (LoadShape)reader.ReadInt32();

                var nDummys = reader.ReadBytes(8);
            }

            if (readBytesOnly) return;

            // The member length is taken through TransformedTo with a zero-feet quantity, so its
            // Value is combined with distances that are read and stored in feet.
            Quantity memberLength = Model.Members[memberId].
                                                   LengthQuantity.TransformedTo(Quantity.FromL(0.0, LengthUnit.Feet));

            switch (eLoadType)
            {
                default:
                    break;

                case LoadShape.lcUniformLoad:
                case LoadShape.lcLinearLoad:
                    AddMemberDistributedLoad(loadGroup,
                                             memberId,
                                             eDir,
                                             (double)dLeftDist,
                                             memberLength.Value - (double)dRightDist,
                                             (double)dForce1,
                                             (double)dForce2);
                    break;

                case LoadShape.lcConcentratedLoad:
                    // Concentrated shapes become forces for direction codes ±3, ±13 and ±23 and
                    // moments for ±5, ±15 and ±25; any other code adds nothing.
                    if (Math.Abs(eDir) == 3 || Math.Abs(eDir) == 13 || Math.Abs(eDir) == 23)
                    {
                        AddMemberConcentratedLoad(loadGroup,
                                                  memberId,
                                                  eDir,
                                                  (double)dLeftDist,
                                                  (double)dForce1);
                    }
                    else if (Math.Abs(eDir) == 5 || Math.Abs(eDir) == 15 || Math.Abs(eDir) == 25)
                    {
                        AddMemberConcentratedMoment(loadGroup,
                                                    memberId,
                                                    eDir,
                                                    (double)dLeftDist,
                                                    (double)dForce1);
                    }

                    break;

                // A triangular load rises from 0 at the start to dForce1 at dLeftDist and falls
                // back to 0 at the finish, e.g. on a 10 ft member with dLeftDist 4 and dForce1 5
                // the pieces are 0 to 4 ft (0 to 5) and 4 to 10 ft (5 to 0).
                case LoadShape.lcTriangularLoad:
                    AddMemberDistributedLoad(loadGroup,
                                             memberId,
                                             eDir,
                                             0.0,
                                             dLeftDist,
                                             0.0,
                                             (double)dForce1);
                    AddMemberDistributedLoad(loadGroup,
                                             memberId,
                                             eDir,
                                             (double)dLeftDist,
                                             memberLength.Value,
                                             (double)dForce1,
                                             0.0);

                    break;

                // A tri-linear load is three pieces: 0 up to dForce1 over the left distance,
                // dForce1 to dForce2 in the middle, and dForce2 down to 0 over the right distance;
                // e.g. 20 ft with distances 2 and 3 gives 0 to 2, 2 to 17 and 17 to 20 ft.
                case LoadShape.lcTriLinearLoad:
                    AddMemberDistributedLoad(loadGroup,
                                             memberId,
                                             eDir,
                                             0.0,
                                             dLeftDist,
                                             0.0,
                                             (double)dForce1);
                    AddMemberDistributedLoad(loadGroup,
                                             memberId,
                                             eDir,
                                             (double)dLeftDist,
                                             memberLength.Value - (double)dRightDist,
                                             (double)dForce1,
                                             (double)dForce2);
                    AddMemberDistributedLoad(loadGroup,
                                             memberId,
                                             eDir,
                                             memberLength.Value - (double)dRightDist,
                                             memberLength.Value,
                                             (double)dForce2,
                                             0.0);

                    break;
            }
        }

        /// <summary>
        /// Turns accelerations in metres per second squared into self-weight multipliers by
        /// dividing by 9.807, e.g. a Z acceleration of -9.807 gives -1 and 0 gives 0.
        /// </summary>
        private void AddSelfWeight(LoadGroup loadGroup, double accelerationX, double accelerationY, double accelerationZ)
        {
            double gravity = 9.807; //m/s2
            loadGroup.SelfWeightMultiplierX = accelerationX / gravity;
            loadGroup.SelfWeightMultiplierY = accelerationY / gravity;
            loadGroup.SelfWeightMultiplierZ = accelerationZ / gravity;
        }

        /// <summary>
        /// Adds one distributed member load between two distances in feet, with start and finish
        /// intensities in metric tons per foot. Codes 4, 14 and 24 give global X, Y and Z, and
        /// their negatives local X, Y and Z; any other code leaves the direction at its default.
        /// </summary>
        private void AddMemberDistributedLoad(LoadGroup loadGroup, int memberNo, int loadDir, double leftDist, double rightDist, double startLoad, double finishLoad)
        {
            MemberDistributedLoad loadItem = loadGroup.MemberDistributedLoads.Add();

            switch (loadDir)
            {
                case 4: loadItem.Direction = LinearLoadDirection.LDIR_GLOBAL_X; break;
                case 14: loadItem.Direction = LinearLoadDirection.LDIR_GLOBAL_Y; break;
                case 24: loadItem.Direction = LinearLoadDirection.LDIR_GLOBAL_Z; break;
                case -4: loadItem.Direction = LinearLoadDirection.LDIR_LOCAL_X; break;
                case -14: loadItem.Direction = LinearLoadDirection.LDIR_LOCAL_Y; break;
                case -24: loadItem.Direction = LinearLoadDirection.LDIR_LOCAL_Z; break;
            }

            loadItem.Distance1 = Quantity.FromL(leftDist, LengthUnit.Feet);
            loadItem.Distance2 = Quantity.FromL(rightDist, LengthUnit.Feet);
            loadItem.Magnitude1 = Quantity.FromF_PER_L(startLoad, ForceUnit.MetricTon, LengthUnit.Feet);
            loadItem.Magnitude2 = Quantity.FromF_PER_L(finishLoad, ForceUnit.MetricTon, LengthUnit.Feet);
            loadItem.Member = Model.Members[memberNo];
        }

        /// <summary>
        /// Adds one concentrated member force in metric tons at leftDist feet; codes 3, 13 and 23
        /// are global X, Y, Z, their negatives local, and other codes leave the direction at its
        /// default.
        /// </summary>
        private void AddMemberConcentratedLoad(LoadGroup loadGroup, int memberNo, int loadDir, double leftDist, double startLoad)
        {
            MemberConcentratedLoad loadItem = loadGroup.MemberConcentratedLoads.Add();

            switch (loadDir)
            {
                case 3: loadItem.Direction = LoadDirection.GlobalX; break;
                case 13: loadItem.Direction = LoadDirection.GlobalY; break;
                case 23: loadItem.Direction = LoadDirection.GlobalZ; break;
                case -3: loadItem.Direction = LoadDirection.LocalX; break;
                case -13: loadItem.Direction = LoadDirection.LocalY; break;
                case -23: loadItem.Direction = LoadDirection.LocalZ; break;
            }

            loadItem.Distance = Quantity.FromL(leftDist, LengthUnit.Feet);
            loadItem.Magnitude = Quantity.FromF(startLoad, ForceUnit.MetricTon);
            loadItem.Member = Model.Members[memberNo];
        }

        /// <summary>
        /// Adds one concentrated member moment in metric ton-feet at leftDist feet; codes 5, 15 and
        /// 25 are global X, Y, Z, their negatives local.
        /// </summary>
        private void AddMemberConcentratedMoment(LoadGroup loadGroup, int memberNo, int loadDir, double leftDist, double startLoad)
        {
            MemberConcentratedMoment loadItem = loadGroup.MemberConcentratedMoments.Add();

            switch (loadDir)
            {
                case 5: loadItem.Direction = LoadDirection.GlobalX; break;
                case 15: loadItem.Direction = LoadDirection.GlobalY; break;
                case 25: loadItem.Direction = LoadDirection.GlobalZ; break;
                case -5: loadItem.Direction = LoadDirection.LocalX; break;
                case -15: loadItem.Direction = LoadDirection.LocalY; break;
                case -25: loadItem.Direction = LoadDirection.LocalZ; break;
            }

            loadItem.Distance = Quantity.FromL(leftDist, LengthUnit.Feet);
            loadItem.Magnitude = Quantity.FromF_L(startLoad, ForceUnit.MetricTon, LengthUnit.Feet);
            loadItem.Member = Model.Members[memberNo];
        }

        /// <summary>
        /// Skips one thermal record: 22 bytes, plus 36 more from version 3.
        /// </summary>
        private void ReadThermalLoad(MultiframeBinaryReader reader, long loadcaseVersion)
        {
            var nDummys_1 = reader.ReadBytes(22);

            if (loadcaseVersion >= 3)
            {
                var nDummys_2 = reader.ReadBytes(36);
            }
        }

        /// <summary>
        /// Reads one enforced displacement in the version 3 layout, the only one it is called for,
        /// and adds it to the load group. The absolute direction code picks the component: 1 to 3
        /// are translations in feet, 4 to 6 rotations in degrees. The value's own sign is kept, and
        /// other codes leave every component unset.
        /// </summary>
        private void ReadJointDisplacement(MultiframeBinaryReader reader, LoadGroup loadGroup, out int nodeId)
        {
            int lFixedNode = reader.ReadInt32();
            nodeId = lFixedNode;

            var lDisp = reader.ReadSingle();

            var eDir = reader.ReadInt16();

            var szDisplacCaseNname = reader.ReadString(16);
            var dPercentageApplyForce = reader.ReadSingle();
            var wZPSPointID = reader.ReadInt16();

            var nDummys_2 = reader.ReadBytes(6);

            NodalEnforcedDisplacement nodalEnforcedDisplacement = loadGroup.NodalEnforcedDisplacements.Add();

            nodalEnforcedDisplacement.Node = Model.Nodes[lFixedNode];

            // removing connected nodes (from this joint) from the Unused Model nodes list
            if (UnusedModelNodes.Contains(lFixedNode))
            {
                UnusedModelNodes.Remove(lFixedNode);
            }

            switch (Math.Abs(eDir))
            {
                case 1:
                    nodalEnforcedDisplacement.DX = Quantity.FromL(lDisp, LengthUnit.Feet);
                    break;

                case 2:
                    nodalEnforcedDisplacement.DY = Quantity.FromL(lDisp, LengthUnit.Feet);
                    break;

                case 3:
                    nodalEnforcedDisplacement.DZ = Quantity.FromL(lDisp, LengthUnit.Feet);
                    break;

                case 4:
                    nodalEnforcedDisplacement.RX = Quantity.FromA(lDisp, AngleUnit.Degrees);
                    break;

                case 5:
                    nodalEnforcedDisplacement.RY = Quantity.FromA(lDisp, AngleUnit.Degrees);
                    break;

                case 6:
                    nodalEnforcedDisplacement.RZ = Quantity.FromA(lDisp, AngleUnit.Degrees);
                    break;
            }
        }

        /// <summary>
        /// Reads surface loads. A first integer below 4 means the block has no loads: one message
        /// is added and nothing more is read. Otherwise, for each load case already in the model,
        /// it reads a checked count and 40 bytes, then that case's loads into its single group.
        /// Failures are reported by surface number. Factored cases create no LoadCase, so the loop
        /// runs once per non-factored case from the load block.
        /// </summary>
        private void ReadPatchLoads(MultiframeBinaryReader reader)
        {
            int nLoadCases = reader.ReadInt32();
            if (nLoadCases < 4) // data block doesn't have loads 
            {
                ErrorMessages.Add(Resources.Import.ERROR_Multiframe_FailedToImportSurfaceLoad);
                return;
            }

            List<object> errorSurfaceLoads = new List<object>();

            for (int nCase = 0; nCase < Model.LoadCases.Count; nCase++)
            {
                var nPatchLoads = CheckCount(reader.ReadInt32());
                var nDummys = reader.ReadBytes(40);

                if (nPatchLoads > 0)
                {
                    // Load cases and their groups are indexed from 1 here, e.g. the first pass
                    // uses LoadCases[1] and the group added to it with factor 1 in ReadLoadCase.
                    LoadGroup loadGroup = Model.LoadCases[nCase + 1].LoadGroups[1].LoadGroup;

                    int surfaceId = 0;
                    for (int nLoad = 0; nLoad < nPatchLoads; nLoad++)
                    {
                        try
                        {
                            ReadPatchLoad(reader, loadGroup, out surfaceId);
                        }
                        catch
                        {
                            errorSurfaceLoads.Add(surfaceId);
                        }
                    }
                }
            }

            // add to error message 
            string erroSurfaceIDs = GetStringForObjects(errorSurfaceLoads);
            if (erroSurfaceIDs != string.Empty)
            {
                ErrorMessages.Add(string.Format(Resources.Import.ERROR_Multiframe_FailedToImportSurfaceLoads, erroSurfaceIDs));
            }
        }

        /// <summary>
        /// Reads one surface load record and adds it as a concentrated, projected edge or uniform
        /// pressure load. The value read into eDir is passed on as the axis system (0 global, 1
        /// local), and eLoadType as the signed direction 1 to 3. Point loads take priority over
        /// projected ones, and records with group type -2002 are read but not added.
        /// </summary>
        private void ReadPatchLoad(MultiframeBinaryReader reader, LoadGroup loadGroup, out int surfaceId)
        {
            var patchIndex = reader.ReadInt32();
            surfaceId = patchIndex;

            var eLoadType = reader.ReadInt32();
            var eDir = reader.ReadInt32();
            var wGIDType = reader.ReadInt16();

            var dLoad1 = (double)reader.ReadSingle();
            var dLoad2 = (double)reader.ReadSingle();
            var dLoad3 = (double)reader.ReadSingle();
            var dLoad4 = (double)reader.ReadSingle();

            var dMagnitude = (double)reader.ReadSingle();

            var szSurfaceLoadCaseName = reader.ReadString(16);
            var szSurfaceLoadCase_Desc = reader.ReadString(5);

            var bProjection = reader.ReadBoolean();
            var bPoint = reader.ReadBoolean();

            var dLocalX = (double)reader.ReadSingle();
            var dLocalY = (double)reader.ReadSingle();
            var wPointID = reader.ReadInt32();
            var nEdge = reader.ReadInt32();

            var reserved = reader.ReadBytes(8);

            // do not add it for now due to its limitation 1 load per surface
            if (wGIDType == -2002)
            {
                return;
            }

            if (bPoint)
            {
                AddSurfaceConcentratedLoad(loadGroup,
                                           patchIndex, eDir, eLoadType, dMagnitude, dLocalX, dLocalY, szSurfaceLoadCaseName);
            }
            else if (bProjection)
            {
                // The edge is found by surface number and 1-based edge number in
                // SurfaceEdgeNodeMap, so the surface block must have been read; its end nodes
                // bound the edge load.
                MultiframeStructures.SurfaceEdgeNode surfaceEdgeNode =
                    SurfaceEdgeNodeMap.Find(delegate (MultiframeStructures.SurfaceEdgeNode item)
                                {
                                    return item.Surface.Equals(patchIndex) && item.SurfaceEdge.Equals(nEdge);
                                });

                AddSurfaceEdgeDistributedLoad(loadGroup,
                                              patchIndex,
                                              eDir,
                                              eLoadType,
                                              dLoad1,
                                              dLoad2,
                                              surfaceEdgeNode.SurfaceEdgeStartNode,
                                              surfaceEdgeNode.SurfaceEdgeEndNode,
                                              szSurfaceLoadCaseName);
            }
            else
            {
                AddSurfaceUniformPressureLoad(loadGroup,
                                              patchIndex, eDir, eLoadType, dMagnitude, szSurfaceLoadCaseName);
            }
        }

        /// <summary>
        /// Adds a uniform pressure in metric tons per square foot. Axis system 0 uses global and 1
        /// local directions; direction 1, 2 or 3 picks X, Y or Z. A negative direction negates the
        /// magnitude, e.g. -3 with 2.5 gives -2.5 along Z. Other axis or direction values leave
        /// magnitude and direction unset.
        /// </summary>
        private void AddSurfaceUniformPressureLoad(LoadGroup loadGroup, int surfaceId, int axisSystem, int loadDirection, double magnitude, string name)
        {
            SurfaceUniformPressureLoad item = loadGroup.SurfaceUniformPressureLoads.Add();

            item.Comments = new CommentData();
            item.Surface = (Surface)Model.Surfaces[surfaceId];

            if (axisSystem == 0)
            {
                switch (loadDirection)
                {
                    case 1:
                        item.Magnitude = Quantity.FromF_PER_L2(magnitude, ForceUnit.MetricTon, LengthUnit.Feet);
                        item.Direction = LoadDirection.GlobalX;
                        break;

                    case 2:
                        item.Magnitude = Quantity.FromF_PER_L2(magnitude, ForceUnit.MetricTon, LengthUnit.Feet);
                        item.Direction = LoadDirection.GlobalY;
                        break;

                    case 3:
                        item.Magnitude = Quantity.FromF_PER_L2(magnitude, ForceUnit.MetricTon, LengthUnit.Feet);
                        item.Direction = LoadDirection.GlobalZ;
                        break;

                    case -1:
                        item.Magnitude = Quantity.FromF_PER_L2(-magnitude, ForceUnit.MetricTon, LengthUnit.Feet);
                        item.Direction = LoadDirection.GlobalX;
                        break;

                    case -2:
                        item.Magnitude = Quantity.FromF_PER_L2(-magnitude, ForceUnit.MetricTon, LengthUnit.Feet);
                        item.Direction = LoadDirection.GlobalY;
                        break;

                    case -3:
                        item.Magnitude = Quantity.FromF_PER_L2(-magnitude, ForceUnit.MetricTon, LengthUnit.Feet);
                        item.Direction = LoadDirection.GlobalZ;
                        break;
                }
            }
            else if (axisSystem == 1)
            {
                switch (loadDirection)
                {
                    case 1:
                        item.Magnitude = Quantity.FromF_PER_L2(magnitude, ForceUnit.MetricTon, LengthUnit.Feet);
                        item.Direction = LoadDirection.LocalX;
                        break;

                    case 2:
                        item.Magnitude = Quantity.FromF_PER_L2(magnitude, ForceUnit.MetricTon, LengthUnit.Feet);
                        item.Direction = LoadDirection.LocalY;
                        break;

                    case 3:
                        item.Magnitude = Quantity.FromF_PER_L2(magnitude, ForceUnit.MetricTon, LengthUnit.Feet);
                        item.Direction = LoadDirection.LocalZ;
                        break;

                    case -1:
                        item.Magnitude = Quantity.FromF_PER_L2(-magnitude, ForceUnit.MetricTon, LengthUnit.Feet);
                        item.Direction = LoadDirection.LocalX;
                        break;

                    case -2:
                        item.Magnitude = Quantity.FromF_PER_L2(-magnitude, ForceUnit.MetricTon, LengthUnit.Feet);
                        item.Direction = LoadDirection.LocalY;
                        break;

                    case -3:
                        item.Magnitude = Quantity.FromF_PER_L2(-magnitude, ForceUnit.MetricTon, LengthUnit.Feet);
                        item.Direction = LoadDirection.LocalZ;
                        break;
                }
            }
        }

        /// <summary>
        /// Adds a point load in metric tons at local positions distance1 and distance2 in feet,
        /// using the same axis and signed-direction rules as the uniform pressure.
        /// </summary>
        private void AddSurfaceConcentratedLoad(LoadGroup loadGroup, int surfaceId, int axisSystem, int loadDirection, double magnitude, double distance1, double distance2, string name)
        {
            SurfaceConcentratedLoad item = loadGroup.SurfaceConcentratedLoads.Add();

            item.Comments = new CommentData();
            item.Surface = (Surface)Model.Surfaces[surfaceId];

            item.Local1 = Quantity.FromL(distance1, LengthUnit.Feet);
            item.Local2 = Quantity.FromL(distance2, LengthUnit.Feet);

            if (axisSystem == 0)
            {
                switch (loadDirection)
                {
                    case 1:
                        item.Magnitude = Quantity.FromF(magnitude, ForceUnit.MetricTon);
                        item.Direction = LoadDirection.GlobalX;
                        break;

                    case 2:
                        item.Magnitude = Quantity.FromF(magnitude, ForceUnit.MetricTon);
                        item.Direction = LoadDirection.GlobalY;
                        break;

                    case 3:
                        item.Magnitude = Quantity.FromF(magnitude, ForceUnit.MetricTon);
                        item.Direction = LoadDirection.GlobalZ;
                        break;

                    case -1:
                        item.Magnitude = Quantity.FromF(-magnitude, ForceUnit.MetricTon);
                        item.Direction = LoadDirection.GlobalX;
                        break;

                    case -2:
                        item.Magnitude = Quantity.FromF(-magnitude, ForceUnit.MetricTon);
                        item.Direction = LoadDirection.GlobalY;
                        break;

                    case -3:
                        item.Magnitude = Quantity.FromF(-magnitude, ForceUnit.MetricTon);
                        item.Direction = LoadDirection.GlobalZ;
                        break;
                }
            }
            else if (axisSystem == 1)
            {
                switch (loadDirection)
                {
                    case 1:
                        item.Magnitude = Quantity.FromF(magnitude, ForceUnit.MetricTon);
                        item.Direction = LoadDirection.LocalX;
                        break;

                    case 2:
                        item.Magnitude = Quantity.FromF(magnitude, ForceUnit.MetricTon);
                        item.Direction = LoadDirection.LocalY;
                        break;

                    case 3:
                        item.Magnitude = Quantity.FromF(magnitude, ForceUnit.MetricTon);
                        item.Direction = LoadDirection.LocalZ;
                        break;

                    case -1:
                        item.Magnitude = Quantity.FromF(-magnitude, ForceUnit.MetricTon);
                        item.Direction = LoadDirection.LocalX;
                        break;

                    case -2:
                        item.Magnitude = Quantity.FromF(-magnitude, ForceUnit.MetricTon);
                        item.Direction = LoadDirection.LocalY;
                        break;

                    case -3:
                        item.Magnitude = Quantity.FromF(-magnitude, ForceUnit.MetricTon);
                        item.Direction = LoadDirection.LocalZ;
                        break;
                }
            }
        }

        /// <summary>
        /// Adds a distributed load along a surface edge between two file-numbered nodes and marks
        /// both as used. The load spans from 0 to the distance between the nodes, stored in inches.
        /// Only axis system 1 sets magnitudes (metric tons per foot) and a local direction, with a
        /// negative direction negating both magnitudes; for other axis systems the load is added
        /// with no magnitude or direction.
        /// </summary>
        private void AddSurfaceEdgeDistributedLoad(LoadGroup loadGroup, int surfaceId, int axisSystem, int loadDirection, double magnitude1, double magnitude2, int node1Id, int node2Id, string name)
        {
            SurfaceEdgeDistributedLoad item = loadGroup.SurfaceEdgeDistributedLoads.Add();

            item.Comments = new CommentData();

            item.Surface = (Surface)Model.Surfaces[surfaceId];

            item.Node1 = (Node)Model.Nodes[node1Id];
            item.Node2 = (Node)Model.Nodes[node2Id];

            // remove 
            if (UnusedModelNodes.Contains(node1Id))
            {
                UnusedModelNodes.Remove(node1Id);
            }

            if (UnusedModelNodes.Contains(node2Id))
            {
                UnusedModelNodes.Remove(node2Id);
            }

            var arrayLength = item.Node1.DistanceTo(item.Node2);
            item.Distance1 = Quantity.FromL(0.0, LengthUnit.Inch);
            item.Distance2 = Quantity.FromL(arrayLength, LengthUnit.Inch);

            if (axisSystem == 1)
            {
                switch (loadDirection)
                {
                    case 1:
                        item.Magnitude1 = Quantity.FromF_PER_L(magnitude1, ForceUnit.MetricTon, LengthUnit.Feet);
                        item.Magnitude2 = Quantity.FromF_PER_L(magnitude2, ForceUnit.MetricTon, LengthUnit.Feet);
                        item.Direction = LinearLoadDirection.LDIR_LOCAL_X;
                        break;

                    case 2:
                        item.Magnitude1 = Quantity.FromF_PER_L(magnitude1, ForceUnit.MetricTon, LengthUnit.Feet);
                        item.Magnitude2 = Quantity.FromF_PER_L(magnitude2, ForceUnit.MetricTon, LengthUnit.Feet);
                        item.Direction = LinearLoadDirection.LDIR_LOCAL_Y;
                        break;

                    case 3:
                        item.Magnitude1 = Quantity.FromF_PER_L(magnitude1, ForceUnit.MetricTon, LengthUnit.Feet);
                        item.Magnitude2 = Quantity.FromF_PER_L(magnitude2, ForceUnit.MetricTon, LengthUnit.Feet);
                        item.Direction = LinearLoadDirection.LDIR_LOCAL_Z;
                        break;

                    case -1:
                        item.Magnitude1 = Quantity.FromF_PER_L(-magnitude1, ForceUnit.MetricTon, LengthUnit.Feet);
                        item.Magnitude2 = Quantity.FromF_PER_L(-magnitude2, ForceUnit.MetricTon, LengthUnit.Feet);
                        item.Direction = LinearLoadDirection.LDIR_LOCAL_X;
                        break;

                    case -2:
                        item.Magnitude1 = Quantity.FromF_PER_L(-magnitude1, ForceUnit.MetricTon, LengthUnit.Feet);
                        item.Magnitude2 = Quantity.FromF_PER_L(-magnitude2, ForceUnit.MetricTon, LengthUnit.Feet);
                        item.Direction = LinearLoadDirection.LDIR_LOCAL_Y;
                        break;

                    case -3:
                        item.Magnitude1 = Quantity.FromF_PER_L(-magnitude1, ForceUnit.MetricTon, LengthUnit.Feet);
                        item.Magnitude2 = Quantity.FromF_PER_L(-magnitude2, ForceUnit.MetricTon, LengthUnit.Feet);
                        item.Direction = LinearLoadDirection.LDIR_LOCAL_Z;
                        break;
                }
            }
        }

        /// <summary>
        /// Accepts only versions 6 and 7 paired with the exact signature constant; anything else
        /// makes ReadHeader throw.
        /// </summary>
        private bool CheckFileVersion(long nVersion, long nSignature)
        {
            var MRVersion = 7;
            var iSignature = 1196574285;

            return nVersion >= 6 && nVersion <= MRVersion && nSignature == iSignature;
        }

        /// <summary>
        /// Returns count when it lies between 0 and the file length in bytes, and throws
        /// InvalidDataException otherwise. E.g. for a 5000-byte file, a count of 6000 or -1 stops
        /// the import. Every loop bound and array size taken from the file is checked here before
        /// use.
        /// </summary>
        private int CheckCount(int count)
        {
            // every counted item takes at least one byte of the file
            if (count < 0 || count > m_fileLength)
            {
                throw new InvalidDataException(string.Format("Invalid item count {0} in file.", count));
            }

            return count;
        }

        /// <summary>
        /// Yields the eight bits of a byte from most to least significant, e.g. 0xA0 gives true,
        /// false, true, false, false, false, false, false. Doubling shifts the byte left each step,
        /// and the byte arithmetic drops the bit that moves out.
        /// </summary>
        private IEnumerable<bool> GetBits(byte b)
        {
            for (int i = 0; i < 8; i++)
            {
                yield return (b & 0x80) != 0;
                b *= 2;
            }
        }

        /// <summary>
        /// Joins the items with ", " and returns an empty string for an empty list. Each pass
        /// appends the item and a separator, then the text is cut at the last comma: for 3 and 7
        /// the text becomes "3, 7, " and is cut to "3, 7".
        /// </summary>
        private string GetStringForObjects(List<object> objects)
        {
            if (objects.Count > 0)
            {
                // add to error helper 
                string error = string.Empty;
                foreach (var errorNodeIdx in objects)
                {
                    error = string.Format("{0}, ", error + errorNodeIdx);
                }
                error = error.Substring(0, error.LastIndexOf(",", StringComparison.Ordinal));

                return error;
            }

            return string.Empty;
        }

        /// <summary>
        /// Adds one formatted message per item, unlike GetStringForObjects, which joins them into
        /// one; an empty list adds nothing.
        /// </summary>
        private void AddToErrorMessages(string errorObjectGroup, List<object> objects)
        {
            if (objects.Count > 0)
            {
                foreach (var error in objects)
                {
                    ErrorMessages.Add(string.Format(errorObjectGroup, error));
                }
            }
        }
    }
}
