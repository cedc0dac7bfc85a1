/*
 * Holds the option switches and numeric inputs for one GB connection design. The constructor seeds
 * them through InitializeDefault, so a new object starts with seismic, stiffener, RBS and
 * opposite-connection options off, zero lengths and shears, and sliding coefficients of 1.0.
 * Callers then overwrite the properties they need before the values are read elsewhere.
 */
using SteelFrameConnectionElements;
using GBConnectionDesign;
using MomentFrameType = GBConnectionDesign.MomentFrameType;

namespace ConnectionDesignFramework.Joint
{
    public class DesignParametersGB
    {
        /// <summary>
        /// BasePlateDesignAxis and ConsiderStaggeredBoltsBraceFlangeAndWeb are not set here, so
        /// they keep the C# defaults: the enum's zero value and false.
        /// </summary>
        void InitializeDefault()
        {
            ShearedEdges = false;
            HoleDeformation = false;
            IsColumnEnd = false;
            HasOppositeConnection = false;
            BeamPlateBoltSlidingCoe = 1.0;
            SupportPlateBoltSlidingCoe = 1.0;
            SeismicProvisions = false;
            FramingSystem = MomentFrameType.None;
            HingeLocationDistance = 0.0;
            OppositeLengthBetweenSupports = 0.0;
            OppositeGravityPlasticHingeShear = 0.0;
            FrameStability = false;
            LengthBetweenSupports = 0.0;
            GravityPlasticHingeShear = 0.0;
            IsRBS = false;
            OppositeHingeLocationDistance = 0.0;
            FullStrengthDesign = false;
            // The only switch set to true here; every other boolean assigned in this method starts
            // false.
            BeamFlangesCarryWholeMoment = true;
            Stiffened = false;
            ConsiderOppositeStiffener = false;
            IncludeFrictionBetweenBasePlateAndConcrete = false;
        }

        public DesignParametersGB()
        {
            InitializeDefault();
        }

        public bool ShearedEdges { get; set; }
        public bool HoleDeformation { get; set; }
        public bool IsColumnEnd { get; set; }
        public BasePlateDesignAxisOption BasePlateDesignAxis { get; set; }
        public bool HasOppositeConnection { get; set; }
        /// <summary>
        /// Starts at 1.0, not 0, from InitializeDefault; the setter accepts any double without a
        /// range check.
        /// </summary>
        public double BeamPlateBoltSlidingCoe { get; set; }
        public double SupportPlateBoltSlidingCoe { get; set; }
        public bool SeismicProvisions { get; set; }
        public MomentFrameType FramingSystem { get; set; }
        public double HingeLocationDistance { get; set; }
        public double OppositeLengthBetweenSupports { get; set; }
        public double OppositeGravityPlasticHingeShear { get; set; }
        public bool ConsiderStaggeredBoltsBraceFlangeAndWeb { get; set; }
        public bool FrameStability { get; set; }
        public double LengthBetweenSupports { get; set; }
        public double GravityPlasticHingeShear { get; set; }
        public bool IsRBS { get; set; }
        public double OppositeHingeLocationDistance { get; set; }
        public bool FullStrengthDesign { get; set; }
        public bool BeamFlangesCarryWholeMoment { get; set; }
        public bool Stiffened { get; set; }
        public bool ConsiderOppositeStiffener { get; set; }
        public bool IncludeFrictionBetweenBasePlateAndConcrete { get; set; }
    }
}
