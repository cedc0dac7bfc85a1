/*
 * Records a segment's member type and whether it is braced in each direction (both false by
 * default), passing the member type to the core through SC.Cast.
 */
using Bentley.Structural.ConcreteDesignCore;
using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    internal class AciSpanSegmentData : SpanSegmentData, IAciSpanSegmentData
    {
        private AciSpanSegmentData() { }

        public AciSpanSegmentData(MemberType memberType, bool bracedXDir = false, bool bracedYDir = false)
            : base(SC.Cast(memberType), bracedXDir, bracedYDir) 
        { }

        public MemberType SegMemberType => SC.Cast(base.SegMemberType);
    }
}
