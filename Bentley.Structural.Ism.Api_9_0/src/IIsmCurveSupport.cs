/*
 * A support along an IIsmCurve3D with a settable T axis. Each of the R, S and T translations has a
 * direction, stiffness, fixed flag and fully-fixed flag. Rotation is declared only about R, with
 * stiffness, fixed and fully-fixed settings.
 */
namespace Bentley.Structural.Ism.Api_9_0
{
    // CurveSupport  
    public interface IIsmCurveSupport : IIsmSupportMember, IIsmMember, IIsmObject, IIsmPropertyHolder
    {
        // Curve spring attributes:
        IIsmPoint3D TAxis
        {
            get;
            set;
        }

        IIsmCurve3D Location
        {
            get;
            set;
        }

        IsmFixityDirection? RAxisTranslationDirection
        {
            get;
            set;
        }

        IsmFixityDirection? SAxisTranslationDirection
        {
            get;
            set;
        }

        IsmFixityDirection? TAxisTranslationDirection
        {
            get;
            set;
        }

        /// <summary>
        /// The Effective directions are non-nullable and read-only, so they always yield a value
        /// even where the matching Direction property is null.
        /// </summary>
        IsmFixityDirection EffectiveRAxisTranslationDirection
        {
            get;
        }

        IsmFixityDirection EffectiveSAxisTranslationDirection
        {
            get;
        }

        IsmFixityDirection EffectiveTAxisTranslationDirection
        {
            get;
        }

        double? RAxisTranslationStiffness
        {
            get;
            set;
        }

        double? SAxisTranslationStiffness
        {
            get;
            set;
        }

        double? TAxisTranslationStiffness
        {
            get;
            set;
        }

        double? RAxisRotationStiffness
        {
            get;
            set;
        }

        /// <summary>
        /// Each flag here is a bool? with three states, so a test like RAxisTranslationFixed ==
        /// false skips null values.
        /// </summary>
        bool? RAxisTranslationFixed
        {
            get;
            set;
        }
        
        bool? SAxisTranslationFixed
        {
            get;
            set;
        }
        
        bool? TAxisTranslationFixed
        {
            get;
            set;
        }

        bool? RAxisRotationFixed
        {
            get;
            set;
        }
        
        bool? RAxisTranslationFullyFixed
        {
            get;
            set;
        }

        bool? SAxisTranslationFullyFixed
        {
            get;
            set;
        }

        bool? TAxisTranslationFullyFixed
        {
            get;
            set;
        }

        bool? RAxisRotationFullyFixed
        {
            get;
            set;
        }
        
        // Curve spring operations:
        void PutInStandardForm();


        bool CopyShadowId(double tolerance);

    }
}
