/*
 * Builds a list of forces of one type, each created with its identifier during building and read
 * by index afterwards. Before FinishedBuilding, SortByLikelyWorstCase can reorder the list so that
 * forces with the largest absolute components move toward the front.
 */
using System;
using System.Collections.Generic;
using Bentley.Structural.SteelDesign;
using Bentley.Structural.Threading;

namespace Bentley.Structural.SteelDesign
{
    public class CForces<CF> : ImmutableAfterBuiltObject
       where CF : CForceBase, new()
    {
        List<CF> mForces = new List<CF>();

        public CForces()
        {
        }

        /// <summary>
        /// Returns the new force so the caller can set its components while it is still building.
        /// </summary>
        public CF Add(int UID)
        {
            CheckStillBuilding();
            CF lForce = new CF();
            lForce.UID = UID;
            mForces.Add(lForce);
            return lForce;
        }

        public int Count
        {
            get
            {
                CheckFullyBuilt();
                return mForces.Count;
            }
        }

        public CF this[int Index]
        {
            get
            {
                CheckFullyBuilt();
                return mForces[Index];
            }
        }

        /// <summary>
        /// For each of six components, finds the force with the largest absolute value and swaps it
        /// with position j. Component slots are 0 Mr, 1 Ms, 2 Mt, 3 Vr, 4 Ps, 5 Vt.
        /// </summary>
        public virtual void SortByLikelyWorstCase()
        {
            CheckStillBuilding();
            int mLen = mForces.Count;
            if (mLen == 0)
            {
                return;
            }

            int[] I = new int[6];           // Max force index for each component
            double[] Fmax = new double[6];  // Max force for each component
            double[] F = new double[6];     // New force for each capacity

            // No index (-1) and no force (-1.0) for each component
            for (int j = 0; j < 6; j++)
            {
                I[j] = -1;
                // Starting below zero lets the first force win even when all its components are
                // zero, so every I[j] holds a valid index whenever at least one force exists.
                Fmax[j] = -1.0;
            }

            for (int i = 0; i < mLen; i++)
            {
                CF mForce = (CF)mForces[i];
                F[0] = Math.Abs(mForce.Mr);
                F[2] = Math.Abs(mForce.Mt);
                F[4] = Math.Abs(mForce.Ps);
                F[3] = Math.Abs(mForce.Vr);
                F[5] = Math.Abs(mForce.Vt);
                F[1] = Math.Abs(mForce.Ms);
                for (int j = 0; j < 6; j++)
                {
                    // The strict comparison keeps the earliest force on ties.
                    if (F[j] > Fmax[j])
                    {
                        Fmax[j] = F[j];
                        I[j] = i;
                    }
                }
            }
            for (int j = 0; j < 6; j++)
            {
                bool alreadyExistsInPreviousLocation = false;
                for (int k = 0; k < j; k++)
                {
                    if (I[j] == I[k])
                    {
                        alreadyExistsInPreviousLocation = true;
                        break;
                    }
                }
                if (!alreadyExistsInPreviousLocation && j < mLen)
                {
                    int index = I[j];
                    CF temp = (CF)mForces[j];
                    mForces[j] = mForces[index];
                    mForces[index] = temp;
                }
            }
        }
    }
}
