using System;
using System.IO;
using System.Linq;
using System.Text;
using Bentley.LorneRia.Import;

namespace Modelling.Tests.Import
{
    /// <summary>
    /// Writes a frame-model file in the block layout MultiframeImport reads: a 400-byte header
    /// (version 7 and the signature), blocks of a 52-byte header and a body, the last-entity block.
    /// Lengths in feet, forces in tonnes.
    /// </summary>
    internal class FrameFile
    {
        internal const int Signature = 1196574285;
        private readonly MemoryStream m_blocks = new MemoryStream();

        internal FrameFile Block(MFEntityType id, Action<BinaryWriter> body)
        {
            var content = new MemoryStream();
            var writer = new BinaryWriter(content);
            body(writer);
            writer.Flush();
            var blocks = new BinaryWriter(m_blocks);
            blocks.Write((int)id);
            blocks.Write((int)content.Length);
            blocks.Write(new byte[4]);
            blocks.Write(Text(id.ToString(), 32));
            blocks.Write(new byte[8]);
            blocks.Write(content.ToArray());
            return this;
        }

        /// <summary>
        /// Version 2 node records; flags is the second flag byte (0x20 a tie node, 0x40 a local axis).
        /// </summary>
        internal FrameFile Nodes(params (float X, float Y, float Z, byte Flags)[] nodes)
        {
            return Block(MFEntityType.MFNodesV80, w =>
            {
                Head(w, 2, nodes.Length);
                foreach (var node in nodes)
                {
                    w.Write(new byte[] { 0, node.Flags });
                    Floats(w, node.X, node.Y, node.Z);
                    w.Write(new byte[40]);
                    Floats(w, 0, 0, 0);
                    w.Write(new byte[44]);
                }
            });
        }

        /// <summary>
        /// Version 1 member records; releases is the second flag byte (0xFF fixed at the far end,
        /// each clear bit of Tx Ty Tz Rx Ry Rz from 0x20 down releases it); the start is fixed.
        /// </summary>
        internal FrameFile Members(params (int N1, int N2, byte Releases)[] members)
        {
            return Block(MFEntityType.MFElementsV80, w =>
            {
                Head(w, 1, members.Length);
                foreach (var member in members)
                {
                    w.Write(new byte[] { 0, 0, 0x0F, member.Releases });
                    w.Write(member.N1);
                    w.Write(member.N2);
                    w.Write(new byte[16]);
                    w.Write(1);
                    w.Write(1);
                    w.Write(new byte[44]);
                }
            });
        }

        internal FrameFile Supports(params (int Node, short[] Codes)[] supports)
        {
            return Block(MFEntityType.MFDisplacementsV80, w =>
            {
                Head(w, 2, supports.Length);
                foreach (var support in supports)
                {
                    w.Write(support.Node);
                    foreach (var code in support.Codes)
                    {
                        w.Write(code);
                    }
                    w.Write(new byte[72]);
                }
            });
        }

        /// <summary>
        /// Version 3 load cases, each written by Case.
        /// </summary>
        internal FrameFile Cases(params byte[][] cases)
        {
            return Block(MFEntityType.MFStaticCasesV80, w =>
            {
                w.Write(3);
                w.Write(cases.Length);
                foreach (var loadCase in cases)
                {
                    w.Write(loadCase);
                }
            });
        }

        /// <summary>
        /// A case of kind 1 (normal) or 3 (self-weight, with its acceleration in m/s²): its joint
        /// loads (node, force, direction code) and member loads (member, direction code, left and
        /// right distance, the two magnitudes, shape: 1 point, 2 uniform, 3 linear, 4 triangular,
        /// 5 trilinear).
        /// </summary>
        internal static byte[] Case(int kind, string name, int loadType, (int Node, float Force, short Direction)[] joints,
            params (int Member, short Direction, float Left, float Right, float W1, float W2, int Shape)[] members)
        {
            var content = new MemoryStream();
            var w = new BinaryWriter(content);
            w.Write(kind);
            w.Write(Text(name, 32));
            w.Write((byte)0);
            w.Write(loadType);
            if (kind == 3)
            {
                Floats(w, 0, 0, -9.807f);
                w.Write(new byte[4]);
            }
            else
            {
                w.Write(new byte[16]);
            }
            w.Write(new byte[16]);
            foreach (var count in new[] { joints.Length, members.Length, 0, 0, 0 })
            {
                w.Write(count);
            }
            w.Write(new byte[12]);
            foreach (var joint in joints)
            {
                w.Write(joint.Node);
                w.Write(joint.Force);
                w.Write(joint.Direction);
                w.Write(new byte[28]);
            }
            foreach (var member in members)
            {
                w.Write(member.Member);
                w.Write(member.Direction);
                Floats(w, member.Left, member.Right, member.W1, member.W1, member.W2, 0, 0, 0, 0);
                w.Write(member.Shape);
                w.Write(new byte[8]);
            }
            w.Flush();
            return content.ToArray();
        }

        internal string Save(string path)
        {
            Block((MFEntityType)Signature, w => { });
            using (var writer = new BinaryWriter(File.Create(path)))
            {
                writer.Write(7);
                writer.Write(Signature);
                writer.Write(400 + (int)m_blocks.Length);
                writer.Write(new byte[388]);
                writer.Write(m_blocks.ToArray());
            }
            return path;
        }

        private static void Head(BinaryWriter w, int version, int count)
        {
            w.Write(version);
            w.Write(count);
            w.Write(new byte[8]);
        }

        private static void Floats(BinaryWriter w, params float[] values)
        {
            foreach (var value in values)
            {
                w.Write(value);
            }
        }

        private static byte[] Text(string text, int length)
        {
            return Encoding.ASCII.GetBytes(text).Concat(new byte[length]).Take(length).ToArray();
        }
    }
}
