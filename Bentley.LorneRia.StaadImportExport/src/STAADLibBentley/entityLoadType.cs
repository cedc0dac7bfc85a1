/*
 * Load codes use explicit, sparse values: 3110 for nodal loads, 3210 to 3260 for member loads,
 * 3275 to 3295 for physical member loads, 3310 to 3322 for element loads, and 4000 for
 * self-weight.
 */
using System.Runtime.InteropServices;

namespace STAADLibBentley
{
    [TypeIdentifier("e1ec7138-ba17-42b7-b1e8-14ef8a5b17c4", "STAADLibBentley.entityLoadType")]
    public enum entityLoadType
    {
        nodalLoad = 3110,
        memberLoadUni = 3210,
        memberLoadUniMom = 3220,
        memberLoadCon = 3230,
        memberLoadConMom = 3240,
        memberLoadLinear = 3250,
        memberLoadTrap = 3260,
        physicalMemberLoadUni = 3275,
        physicalMemberLoadUniMom = 3280,
        physicalMemberLoadCon = 3285,
        physicalMemberLoadConMom = 3290,
        physicalMemberLoadTrap = 3295,
        /// <summary>
        /// 3310 to 3312 are consecutive, but the next element codes jump to 3320 and 3322, so
        /// values such as 3313 match no member.
        /// </summary>
        elementLoadPressure = 3310,
        elementLoadJoint = 3311,
        elementLoadJtPressure = 3312,
        elementLoadTrap = 3320,
        elementLoadFacePressure = 3322,
        selfweightLoad = 4000,
    }

}
