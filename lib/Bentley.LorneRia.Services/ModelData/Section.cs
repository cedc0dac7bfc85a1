using System;
using System.Collections.Generic;
using Bentley.GeometryNET;
using Bentley.LorneRia.Data;
using Bentley.Structural.Units;
using General.Core;

namespace Bentley.LorneRia.Services.ModelData
{
    /// <summary>
    /// A section of the catalogue: its name, its kind (Type) and the properties that identify it in its database; its profile comes from the catalogue service.
    /// </summary>
    public partial class Section : ObjectItem
    {
        public string Name { get; set; }

        public SectionType Type { get; set; }

        public IPropertySet Properties { get; set; }


        /// <summary>
        /// The catalogue service of the collection the section belongs to.
        /// </summary>
        public ISectionsManager Manager => (Owner as Sections)?.Manager;

        /// <summary>
        /// The section's profile from the catalogue; null without a catalogue or when the catalogue
        /// does not know the section.
        /// </summary>
        public SectionProfile SectionProfile => (Manager as ICatalogManager)?.SectionProfile(this) as SectionProfile;

        /// <summary>
        /// The profile of a tapered section at the depth and width given.
        /// </summary>
        public ISectionProfile TaperedSectionProfile(Quantity? depth, Quantity? width)
        {
            return (Manager as ICatalogManager)?.SectionProfile(this, depth, width);
        }

        public Quantity Depth => (Manager as ICatalogManager)?.GetSectionDepth(this) ?? QuantityExtensions.Zero(DataType.SectionDimension);

        public Quantity Width => (Manager as ICatalogManager)?.GetSectionWidth(this) ?? QuantityExtensions.Zero(DataType.SectionDimension);

        /// <summary>
        /// The shape the section's properties name ("Shape"), or its profile's; NotDefined when
        /// neither does.
        /// </summary>
        public SectionShape Shape
        {
            get
            {
                if (Properties != null && Properties.TryGet("Shape", out SectionShape shape))
                {
                    return shape;
                }
                var profile = SectionProfile;
                return profile != null && profile.InputProperties.TryGet("Shape", out shape) ? shape : SectionShape.NotDefined;
            }
        }

        /// <summary>
        /// The point of the section (X negated across the width, Y along the depth, from the
        /// reference point) that lies on the member's line for the alignment given, for a section of
        /// the depth and width given: the profile's insertion point scaled to that size, or the point
        /// of a depth by width rectangle about the reference point when the profile has none.
        /// </summary>
        public DPoint2d GetInsertionPoint(MemberAlignment alignment, Quantity depth, Quantity width)
        {
            double d = depth.ToDouble(), w = width.ToDouble();
            var profile = SectionProfile;
            if (profile != null && profile.InsertionPoints.TryGetValue(alignment, out var point))
            {
                double ownDepth = Depth.ToDouble(), ownWidth = Width.ToDouble();
                return DPoint2d.FromXY(ownWidth > 0 ? point.X * w / ownWidth : point.X, ownDepth > 0 ? point.Y * d / ownDepth : point.Y);
            }
            double x = 0, y = 0;
            switch (alignment)
            {
                case MemberAlignment.BottomLeft:
                case MemberAlignment.CenterLeft:
                case MemberAlignment.TopLeft:
                case MemberAlignment.GravityLeft:
                case MemberAlignment.ShearLeft:
                    x = w / 2;
                    break;
                case MemberAlignment.BottomRight:
                case MemberAlignment.CenterRight:
                case MemberAlignment.TopRight:
                case MemberAlignment.GravityRight:
                case MemberAlignment.ShearRight:
                    x = -w / 2;
                    break;
            }
            switch (alignment)
            {
                case MemberAlignment.BottomLeft:
                case MemberAlignment.BottomCenter:
                case MemberAlignment.BottomRight:
                case MemberAlignment.GravityBottom:
                case MemberAlignment.ShearBottom:
                    y = -d / 2;
                    break;
                case MemberAlignment.TopLeft:
                case MemberAlignment.TopCenter:
                case MemberAlignment.TopRight:
                case MemberAlignment.GravityTop:
                case MemberAlignment.ShearTop:
                    y = d / 2;
                    break;
            }
            return DPoint2d.FromXY(x, y);
        }
    }
}
