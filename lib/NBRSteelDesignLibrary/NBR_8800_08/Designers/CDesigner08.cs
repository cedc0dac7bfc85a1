using System;
using System.Collections.Generic;
using DResultFunction = Bentley.Structural.SteelDesign.DResultFunction;
using NBRSteelDesignLibrary.NBR_8800_08.Member;
using SteelDesignLibrary;

namespace NBRSteelDesignLibrary.NBR_8800_08.Designers
{
    /// <summary>
    /// Base of the designers of one force: each result it works out (through the result
    /// calculator, which gathers the clauses) is kept with the list it goes to, and all are
    /// written to the results at the force's index by AssignResults.
    /// </summary>
    internal abstract class CDesigner08 : CDesigner<CMember08, IForce, IMemberDesignResults08>
    {
        private readonly IResultCalculator mResultCalculator;
        private readonly List<Action<IMemberDesignResults08, int>> mAssignments = new List<Action<IMemberDesignResults08, int>>();

        protected CDesigner08(CDesignCode DesignCode, IResultCalculator ResultCalculator, CMember08 Member, IForce Force) : base(Member, Force)
        {
            Code = DesignCode;
            mResultCalculator = ResultCalculator;
            this.Force = Force;
        }

        protected CDesignCode Code { get; }
        protected IForce Force { get; }
        protected CMember08 Member { get { return GetMember(); } }

        /// <summary>
        /// Works out an intermediate result and keeps it for List; its value (null when the
        /// function gives none).
        /// </summary>
        protected double? Result(Func<IMemberDesignResults08, IIntermediateResultList> List, DResultFunction Function)
        {
            IIntermediateResult result = mResultCalculator.CalculateIntermediateResult(Function);
            mAssignments.Add((Results, Index) => List(Results)[Index] = result);
            return IntermediateResultToNullable(result);
        }

        /// <summary>
        /// Works out a capacity against Demand and keeps it for List.
        /// </summary>
        protected ICapacity Capacity(Func<IMemberDesignResults08, ICapacityList> List, DResultFunction Function, double Demand)
        {
            ICapacity capacity = mResultCalculator.CalculateCapacity(Function, Demand);
            mAssignments.Add((Results, Index) => List(Results)[Index] = capacity);
            return capacity;
        }

        /// <summary>
        /// Works out an interaction value against the limit 1.0 and keeps it for List.
        /// </summary>
        protected ICapacity Interaction(Func<IMemberDesignResults08, ICapacityList> List, DResultFunction Function)
        {
            ICapacity capacity = mResultCalculator.CalculateInteractionCapacity(Function, 1.0);
            mAssignments.Add((Results, Index) => List(Results)[Index] = capacity);
            return capacity;
        }

        protected void Assign(Action<IMemberDesignResults08, int> Assignment)
        {
            mAssignments.Add(Assignment);
        }

        protected void Warn(int Warning)
        {
            Bentley.Structural.SteelDesign.WarningList.Add(Warning);
        }

        public override void AssignResults(IMemberDesignResults08 Results, int Index)
        {
            foreach (Action<IMemberDesignResults08, int> assignment in mAssignments)
                assignment(Results, Index);
        }
    }
}
