/*
 * Assembles an EndPlateCSDesign for a column splice from an end plate joint plus a design code,
 * loads, designer, optimizer and parameters supplied by the caller. CreateDesigner gathers the
 * support, bolt, weld, plate and optimizable infos from the joint's current values and stores the
 * new design in mEndPlateDesign. After optimization, the plate thickness, bolt column count,
 * circular-array bolt count and column weld size are written back to the joint. Both
 * POnOptimizationFinished and the AfterOptimization callback read mEndPlateDesign, so
 * CreateDesigner must run before either of them.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using GBConnectionDesign.GB50017_2013.Design.EndPlateCS;
using GBConnectionDesign.GB50017_2013.DesignCode;
using GBConnectionDesign.Loads;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Optimization;

namespace GBConnectionDesign.Builders
{
    class EndPlateCSDesignerBuilder
    {
        readonly EndPlateCSJoint mJoint;
        readonly DesignCodeGB mDesignCode;
        readonly MemberDesignLoadsM3M2AxConnectionsGB mDesignLoads;
        readonly ConnectionDesigner mDesigner;
        readonly SteelFrameConnectionOptimizer mOptimizer;
        readonly DesignParametersGB mDesignParameters;
        /// <summary>
        /// This field stays null until CreateDesigner runs. Everything that reads design results
        /// depends on it.
        /// </summary>
        EndPlateCSDesign mEndPlateDesign;

        public EndPlateCSDesignerBuilder(
            EndPlateCSJoint joint,
            DesignCodeGB designCode,
            MemberDesignLoadsM3M2AxConnectionsGB designLoads,
            ConnectionDesigner Designer,
            SteelFrameConnectionOptimizer Optimizer,
            DesignParametersGB DesignParameters)
        {
            mJoint = joint;
            mDesignCode = designCode;
            mDesignLoads = designLoads;
            this.mDesigner = Designer;
            this.mOptimizer = Optimizer;
            this.mDesignParameters = DesignParameters;
        }

        /// <summary>
        /// Copies the same four optimized values into the joint that the AfterOptimization callback
        /// copies.
        /// </summary>
        void POnOptimizationFinished()
        {
            mJoint.EndPlateThickness = mEndPlateDesign.EndPlateThickness;
            mJoint.EndPlateNcol = mEndPlateDesign.BoltsColumns;
            mJoint.EndPlateNbolts = mEndPlateDesign.BoltsNumberForCircularArray;
            mJoint.ColumnWeldSize = mEndPlateDesign.ColumnWeldSize;
        }

        public IDesign CreateDesigner()
        {
            var supportInfo = GetSupportInfo();
            var boltParameters = GetBoltDesignInfo();
            var weldParameters = GetWeldDesignInfo();
            var plateParameters = GetPlateDesignInfo();
            var optimizableParameters = GetOptimizableParameters();
            mEndPlateDesign = new EndPlateCSDesign(
                mDesignLoads,
                mDesigner,
                mOptimizer,
                mDesignCode,
                mDesignParameters,
                supportInfo,
                boltParameters,
                plateParameters,
                weldParameters,
                optimizableParameters, 0);
            // Replaces any earlier callback. It overwrites the joint's plate thickness, bolt
            // columns, bolt count and weld size with the optimizer's results.
            mEndPlateDesign.AfterOptimization = () =>
            {
                mJoint.EndPlateNcol = mEndPlateDesign.BoltsColumns;
                mJoint.EndPlateThickness = mEndPlateDesign.EndPlateThickness;
                mJoint.ColumnWeldSize = mEndPlateDesign.ColumnWeldSize;
                mJoint.EndPlateNbolts = mEndPlateDesign.BoltsNumberForCircularArray;
            };

            return this.mEndPlateDesign;
        }

        EndPlateOptimizableDesignInfo GetOptimizableParameters()
        {
            // Seeds the optimizer from the joint's current values, so a second CreateDesigner call
            // after optimization starts from the last results.
            return new EndPlateOptimizableDesignInfo(
                mJoint.EndPlateThickness,
                mJoint.EndPlateNcol,
                mJoint.EndPlateNbolts,
                mJoint.ColumnWeldSize);
        }

        PlateDesignInfo GetPlateDesignInfo()
        {
            return new PlateDesignInfo(
                 mJoint.EndPlateMaterial,
                 mJoint.EndPlateDistanceToColumn,
                 mJoint.EndPlateLeH,
                 mJoint.EndPlateLeV,
                 mJoint.EndPlateSpaH,
                 mJoint.EndPlateHoleType,
                 mJoint.EndPlateVertSlot
                );
        }

        BoltDesignInfo GetBoltDesignInfo()
        {
            // Only the size, area, grade and pretension data of the bolt are passed here. Spacing
            // and edge distances travel in PlateDesignInfo.
            return new BoltDesignInfo(
                this.mJoint.Bolts.Diameter,
                this.mJoint.Bolts.Area,
                this.mJoint.Bolts.Grade,
                this.mJoint.Bolts.IsPreStressed,
                this.mJoint.Bolts.MinimumPretension);
        }

        EndPlateCSWeldDesignInfo GetWeldDesignInfo()
        {
            return new EndPlateCSWeldDesignInfo(mJoint.ColumnWeld, mJoint.EndPlateLength);
        }

        RSupportInfo GetSupportInfo()
        {
            // The support is always described as a column splice, using the column section and
            // material.
            return new RSupportInfo(mJoint.ColumnSection,
                              mJoint.ColumnMaterial,
                              SteelFrameConnectionElements.JointType.ColumnSplice
                );
        }

    }
}
