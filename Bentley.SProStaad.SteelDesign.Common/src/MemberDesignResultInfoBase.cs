using System;
using SteelSectionsLibrary;

namespace Bentley.SProStaad.SteelDesign.Common
{
    /// <summary>
    /// The base design result information object for one profile table of a member. Derived
    /// classes take the design library's results in ExtractResults and the Get... overrides write
    /// them into the engine's buffers.
    /// </summary>
    public abstract class MemberDesignResultInfoBase
    {
        /// <summary>
        /// Both arguments may be null when the object only answers
        /// GetPermanentBytesPerMemberResult.
        /// </summary>
        public MemberDesignResultInfoBase(MemberDesignInfoBase memberInfo, MemberDesignDriverBase designDriver)
        {
            OwnerMember = memberInfo;
            DesignDriver = designDriver;
        }

        protected MemberDesignInfoBase OwnerMember { get; private set; }

        protected MemberDesignDriverBase DesignDriver { get; private set; }

        public string DesignSectionName { get; set; }

        public ISection SelectedSection { get; set; }

        public abstract int GetPermanentBytesPerMemberResult();
        public abstract void ExtractResults(object resultDataObj, object criteriaObject);
        public abstract string GetDesignSectionName();
        public abstract void GetSelectedSectionProperty(IntPtr sectionData);
        public abstract void GetCriticalResults(IntPtr resultData);
        public abstract void GetCompressionResults(IntPtr resultData);
        public abstract void GetTensionResults(IntPtr resultData);
        public abstract void GetShearResults(IntPtr resultData);
        public abstract void GetTorsionResults(IntPtr resultData);
        public abstract void GetFlexureResults(IntPtr resultData);
        public abstract void GetInteractionResults(IntPtr resultData);
        public abstract void GetSpecialResults(string resultName, IntPtr resultData);
    }
}
