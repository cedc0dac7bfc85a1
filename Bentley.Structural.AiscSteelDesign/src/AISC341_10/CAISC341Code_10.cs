/*
 * Builds the AISC 341-10 seismic design objects for one design method and hands out joint
 * components that use them. The constructor picks a factor set from the design method, then wraps
 * a 341-05 design code inside a 341-10 one, giving both the same factors and the same result
 * calculator. The joint factories create column, beam and plastic-hinge inputs. The CreateJoint
 * variants assemble those inputs into a rigid-frame joint backed by the stored design code,
 * passing null for each side a variant leaves out.
 */
using Bentley.Structural.AiscSteelDesign.AISC341_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC341_10.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_05.DesignCode;
using Bentley.Structural.AiscSteelDesign.AISC360_10.DesignCode;
using Bentley.Structural.SteelDesign;
using SteelSectionsLibrary;

namespace Bentley.Structural.AiscSteelDesign.AISC341_10
{
   internal class CAISC341Code_10 : IAISC341Code_10, IAISC341Code
   {
      private readonly IDesignCodeAISC341_10 m_designCode;

      /// <summary>
      /// Maps LRFD and ASD to their 2010 factor sets. Any other enum value falls through to the
      /// LRFD set rather than throwing.
      /// </summary>
      private CFactors CreateFactors(EDesignMethod designMethod)
      {
         switch (designMethod)
         {
            case EDesignMethod.LRFD:
               {
                  return new CFactorsLRFD2010();
               }
            case EDesignMethod.ASD:
               {
                  return new CFactorsASD2010();
               }
            default:
               {
                  return new CFactorsLRFD2010();
               }
         }
      }

      public CAISC341Code_10(EDesignMethod designMethod)
      {
         // The 341-10 code forwards every 341-05 member to the inner 341-05 code. Both hold these
         // same two instances, so any state kept in the calculator is shared between them.
         var factors = CreateFactors(designMethod);
         var calculator = new CResultCalculator();
         m_designCode = new CDesignCodeAISC341_10(new CDesignCodeAISC341_05(factors, calculator), factors, calculator);
      }

      public IJointColumn CreateJointColumn(double Fy, double Z, double Ag, double Pc, double d)
      {
         return new CJointColumn(Fy, Z, Ag, Pc, d);
      }
      
      public IJointBeam CreateJointBeam(double Fy, double Ry, double Z)
      {
         return new CJointBeam(Fy, Ry, Z);
      }
      
      public IJointPlasticHinge CreateJointPlasticHinge(double Lh, double Sh, double Vg)
      {
         return new CJointPlasticHinge(Lh, Sh, Vg);
      }
      
      public IAISC341RigidFrameJoint CreateJoint(IJointColumn bottomColumn, IJointColumn topColumn, IJointBeam rightBeam, IJointBeam leftBeam, IJointPlasticHinge rightPlasticHinge, IJointPlasticHinge leftPlasticHinge)
      {
         // The 'as' cast succeeds because CDesignCodeAISC341_10 implements IDesignCodeAISC341_05.
         // The joint therefore calls the 341-10 object, whose 341-05 members forward to the
         // wrapped 341-05 code.
         return new CAISC341RigidFrameJoint(bottomColumn, topColumn, rightBeam, leftBeam, rightPlasticHinge, leftPlasticHinge, m_designCode as IDesignCodeAISC341_05);
      }

      public IAISC341RigidFrameJoint CreateJointFull(IJointColumn bottomColumn, IJointColumn topColumn, IJointBeam rightBeam, IJointBeam leftBeam, IJointPlasticHinge rightPlasticHinge, IJointPlasticHinge leftPlasticHinge)
      {
         return new CAISC341RigidFrameJoint(bottomColumn, topColumn, rightBeam, leftBeam, rightPlasticHinge, leftPlasticHinge, m_designCode as IDesignCodeAISC341_05);
      }

      /// <summary>
      /// The corner and edge variants fill each absent column, beam and hinge slot with null. For
      /// example, this one keeps only the bottom column, the right beam and the right hinge.
      /// </summary>
      public IAISC341RigidFrameJoint CreateJointBotRight(IJointColumn bottomColumn, IJointBeam rightBeam, IJointPlasticHinge rightPlasticHinge)
      {
         return new CAISC341RigidFrameJoint(bottomColumn, null, rightBeam, null, rightPlasticHinge, null, m_designCode as IDesignCodeAISC341_05);
      }

      public IAISC341RigidFrameJoint CreateJointBotLeft(IJointColumn bottomColumn, IJointBeam leftBeam, IJointPlasticHinge leftPlasticHinge)
      {
         return new CAISC341RigidFrameJoint(bottomColumn, null, null, leftBeam, null, leftPlasticHinge, m_designCode as IDesignCodeAISC341_05);
      }

      public IAISC341RigidFrameJoint CreateJointBotTopRight(IJointColumn bottomColumn, IJointColumn topColumn, IJointBeam rightBeam, IJointPlasticHinge rightPlasticHinge)
      {
         return new CAISC341RigidFrameJoint(bottomColumn, topColumn, rightBeam, null, rightPlasticHinge, null, m_designCode as IDesignCodeAISC341_05);
      }

      public IAISC341RigidFrameJoint CreateJointBotTopLeft(IJointColumn bottomColumn, IJointColumn topColumn, IJointBeam leftBeam, IJointPlasticHinge leftPlasticHinge)
      {
         return new CAISC341RigidFrameJoint(bottomColumn, topColumn, null, leftBeam, null, leftPlasticHinge, m_designCode as IDesignCodeAISC341_05);
      }

      public IAISC341RigidFrameJoint CreateJointBotRightLeft(IJointColumn bottomColumn, IJointBeam rightBeam, IJointBeam leftBeam, IJointPlasticHinge rightPlasticHinge, IJointPlasticHinge leftPlasticHinge)
      {
         return new CAISC341RigidFrameJoint(bottomColumn, null, rightBeam, leftBeam, rightPlasticHinge, leftPlasticHinge, m_designCode as IDesignCodeAISC341_05);
      }
   }
}
