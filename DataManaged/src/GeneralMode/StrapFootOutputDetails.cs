/*
 * Holds the results for one strap footing job: sizes and reinforcement for the left footing, the
 * same set for the right footing with a Right suffix, and the beam's bars, stirrups and
 * dimensions. Numeric results are auto-properties that start at 0. The many identifier and rebar
 * strings are public fields that the constructor sets to empty strings, so none start null.
 * Because those strings are fields, not properties, code that reads only properties through
 * reflection will not see them.
 */
namespace DataManaged.GeneralMode
{
    public class StrapFootOutputDetails
    {
        public StrapFootOutputDetails()
        {
            // JobName and every string field are set to "" here; a new string field needs its own
            // line in this constructor to keep that rule.
            JobName = "";
            ISMID="";
            BotZID="";
		    BotXID="";
		    TopZID="";
		    TopXID="";
	    	TopRebarSurfaceZ="";
	    	TopRebarSurfaceX="";
		    BotRebarSurfaceZ="";
		    BotRebarSurfaceX="";
		    ISMPedID="";
		    PedRebar="";
		    PedTie="";
		    SectionID="";
            PedMainRebar="";
		    PedTieRebar="";

            ISMIDRight="";
            BotZIDRight="";
		    BotXIDRight="";
		    TopZIDRight="";
		    TopXIDRight="";
	    	TopRebarSurfaceZRight="";
	    	TopRebarSurfaceXRight="";
		    BotRebarSurfaceZRight="";
		    BotRebarSurfaceXRight="";
		    ISMPedIDRight="";
		    PedRebarRight="";
		    PedTieRight="";
		    SectionIDRight="";
            PedMainRebarRight = "";
            PedTieRebarRight = "";

            BeamTopRebar = "";
            BeamBotRebar ="";
            BeamTie = "";
            BeamSideBar = "";

            BeamBotZID = "";
            BeamBotXID = "";
            BeamTopZID = "";
            BeamTopXID = "";
            BeamTieID = "";
            BeamSectionID = "";
            ISMBeamID = "";
            BeamSideLeftXID = "";
            BeamSideRightXID = "";
            BeamSideLeftZID = "";
            BeamSideRightZID = "";

            }
        public int JobID { get; set; }
        public string JobName { get; set; }
        public int StrapFootID { get; set; }
        /// <summary>
        /// IsFootingDesignDone and IsPedDesignDone are ints starting at 0; only the pedestal flag
        /// has a right-hand counterpart, IsPedDesignDoneRight.
        /// </summary>
        public int IsFootingDesignDone { get; set; }
        public double FootingLength { get; set; }
        public double FootingWidth { get; set; }
        public double FootingHeight { get; set; }
        /// <summary>
        /// MainReinfoBarNo and SecReinfoBarNo are doubles while the pedestal and top bar numbers
        /// below are ints, so moving a value such as 5.0 into one of those needs a cast to 5.
        /// </summary>
        public double MainReinfoBarNo { get; set; }
        public double MainReinfoBarSpacing { get; set; }
        public double SecReinfoBarNo { get; set; }
        public double SecReinfoBarSpacing { get; set; }
        public int IsPedDesignDone { get; set; }
        public int MainReinfoBarNoPed { get; set; }
        public int NoOfMainReinfoBarPed { get; set; }
        public int TransReinfoBarNo { get; set; }
        public double TransReinfoBarSpacing { get; set; }
        public int TopZReinfoBarNo { get; set; }
        public double TopZReinfoBarSpacing { get; set; }
        public int TopXReinfoBarNo { get; set; }
        public double TopXReinfoBarSpacing { get; set; }
        /// <summary>
        /// ClearCover and PedestalClearCover have no unit field, so their unit is not recorded in
        /// this object.
        /// </summary>
        public double ClearCover { get; set; }
        public double PedestalClearCover { get; set; }
        /// <summary>
        /// Right-footing results mirror the left ones above one for one, with Right appended to
        /// each name, so a change to one group needs the same change in the other.
        /// </summary>
        public double FootingLengthRight { get; set; }
        public double FootingWidthRight { get; set; }
        public double FootingHeightRight { get; set; }
        public double MainReinfoBarNoRight { get; set; }
        public double MainReinfoBarSpacingRight { get; set; }
        public double SecReinfoBarNoRight { get; set; }
        public double SecReinfoBarSpacingRight { get; set; }
        public int IsPedDesignDoneRight { get; set; }
        public int MainReinfoBarNoPedRight { get; set; }
        public int NoOfMainReinfoBarPedRight { get; set; }
        public int TransReinfoBarNoRight { get; set; }
        public double TransReinfoBarSpacingRight { get; set; }
        public int TopZReinfoBarNoRight { get; set; }
        public double TopZReinfoBarSpacingRight { get; set; }
        public int TopXReinfoBarNoRight { get; set; }
        public double TopXReinfoBarSpacingRight { get; set; }
        public double ClearCoverRight { get; set; }
        public double PedestalClearCoverRight { get; set; }
        /// <summary>
        /// Beam results pair a bar number with a count for top, bottom and side bars, and a bar
        /// number with a spacing for stirrups.
        /// </summary>
        public int BeamTopBarNo { get; set; }
        public int BeamTopBarCount { get; set; }
        public int BeamBottomBarNo { get; set; }
        public int BeamBottomBarCount { get; set; }
        public int BeamStirrupNo { get; set; }
        public double BeamStirrupSpacing { get; set; }
        public double BeamDepth { get; set; }
        public double BeamWidth { get; set; }
        public int BeamSideBarNo { get; set; }
        public int BeamSideBarCount { get; set; }
        /// <summary>
        /// SideBarPlacing and SideReinforcementError are int codes that start at 0.
        /// </summary>
        public int SideBarPlacing { get; set; }
        public int SideReinforcementError { get; set; }
        /// <summary>
        /// These fields carry no Left suffix; their right-hand copies below add Right to the same
        /// names.
        /// </summary>
        public string ISMID;              //Left	 
        public string BotZID;             
        public string BotXID;             
        public string TopZID;             
        public string TopXID;             
        public string TopRebarSurfaceZ;   
        public string TopRebarSurfaceX;   
        public string BotRebarSurfaceZ;   
        public string BotRebarSurfaceX;   
        public string ISMPedID;           
        public string PedRebar;           
        public string PedTie;             
        public string SectionID;          
        public string PedMainRebar;       
        public string PedTieRebar;        

        public string ISMIDRight;         // Right		 
        public string BotZIDRight;        
        public string BotXIDRight;        
        public string TopZIDRight;        
        public string TopXIDRight;        
        public string TopRebarSurfaceZRight;
        public string TopRebarSurfaceXRight;
        public string BotRebarSurfaceZRight;
        public string BotRebarSurfaceXRight;
        public string ISMPedIDRight;      
        public string PedRebarRight;      
        public string PedTieRight;        
        public string SectionIDRight;     
        public string PedMainRebarRight;  
        public string PedTieRebarRight;

        /// <summary>
        /// Beam string fields have no left or right counterpart.
        /// </summary>
        public string BeamTopRebar;          //Beam	    
        public string BeamBotRebar;      
        public string BeamTie;           
        public string BeamSideBar;       
        public string BeamBotZID;        
        public string BeamBotXID;        
        public string BeamTopZID;        
        public string BeamTopXID;        
        public string BeamTieID;         
        public string BeamSectionID;      
        public string ISMBeamID;          
        public string BeamSideLeftXID;
        public string BeamSideRightXID;
        public string BeamSideLeftZID;
        public string BeamSideRightZID;      
    }
}
