using System;
using System.Runtime.InteropServices;

//<summary>
//Rigidites of the cross-section elements
//</summary>
namespace SteelCollection
{
    //<summary>
    //Rigidites of the cross-section elements
    //</summary>
    [Guid("3A8D9585-9EFC-4856-B5E3-0D3C800D460F")]
    public enum ERigid
    {
        //Rigid0 always provides a classification = 1
        eRigid0,
        //Rigid1 classification upto 2
        eRigid1, 
        //Rigid2 classification upto 3
        eRigid2, 
        //Rigid3 classification upto 4
        eRigid3, 
        //Rigid4 rigid web section provides relative combined web (stress and shear) to moment
        //Rigid5 rigid channel web section provides relative combined web (stress and shear) 
        //to moment
        eRigid4, 
        /// <summary>
        /// The comment above eRigid4 also describes this member. Values are implicit and
        /// sequential, so inserting a member renumbers every later one in this COM-visible enum.
        /// </summary>
        eRigid5, 
        //Rigid6 round HSS or rigid being pipe
        eRigid6, 
        //Rigid7 rectangular HSS or solid rectangular sections
        eRigid7, 
        //Rigid8 angles
        eRigid8, 
        //Rigid9 based on I section with d/tw > 50
        eRigid9, 
        //Rigid10 based on T section with D/tw <= 50    
        eRigid10
    }
}
