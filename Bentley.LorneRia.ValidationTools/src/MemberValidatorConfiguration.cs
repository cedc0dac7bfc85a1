namespace Bentley.LorneRia.ValidationTools
{
    /// <summary>
    /// Switches for individual member checks; each is false unless set.
    /// </summary>
    public class MemberValidatorConfiguration
    {
        public bool CheckDuplicateMember;

        public bool CheckOverlapMember;

        public bool CheckSection;

        public bool CheckMaterial;

        public bool CheckZeroLengthMember;

        public bool CheckConnectionTags;
    }
}
