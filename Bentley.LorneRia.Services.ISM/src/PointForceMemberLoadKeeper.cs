/*
 * Accepts point force member loads and records each accepted one in a ForceMemberLoadCounter keyed
 * by the load's member id and load case id. Nodal and non-nodal loads take the same path, so a
 * load is rejected only when reading or counting throws.
 */
using Bentley.Structural.Ism.Api_9_0;

namespace Bentley.LorneRia.Services.ISM
{
    class PointForceMemberLoadKeeper
    {
        /// <summary>
        /// The counter belongs to this keeper instance, so counts build up across every Keep call
        /// made on the same instance.
        /// </summary>
        private readonly ForceMemberLoadCounter mLoadCounter = new ForceMemberLoadCounter();

        private bool IsMemberValid(IIsmMember Member)
        {
            if (Member == null) return false;

            switch (Member.IsmType)
            {
                case IsmObjectType.CurveMember:
                    return true;
                case IsmObjectType.SurfaceMember:
                    Omission.Add(EOmission.PointLoadsOnSurfaceMember);
                    return false;
                default:
                    {
                        return false;
                    }
            }
        }

        private void AddLoadCounter(IIsmMemberLoad Load)
        {
            mLoadCounter.Add(Load.Member.Id, Load.LoadCase.Id);
        }

        public bool Keep(IIsmPointForceMemberLoad PointForceMemberLoad)
        {
            try
            {
                if (PointForceMemberLoad.IsNodalLoad != null && PointForceMemberLoad.IsNodalLoad.Value)
                {
                    AddLoadCounter(PointForceMemberLoad);
                    return true;
                }
                else
                {
                    AddLoadCounter(PointForceMemberLoad);
                    return true;
                }
            }
            catch
            {
                // A null Member or LoadCase, or any failure inside the counter, lands here and is
                // logged as PointLoadForceMemberInvalid.
                Omission.Add(EOmission.PointLoadForceMemberInvalid);
                return false;
            }
        }
    }
}
