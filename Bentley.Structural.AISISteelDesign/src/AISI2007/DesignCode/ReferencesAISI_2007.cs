using System;

namespace Bentley.Structural.AISISteelDesign.AISI2007.DesignCode
{
    /// <summary>
    /// Each constant maps a specification equation or section label to an integer reference ID. The
    /// IDs are not in equation order: C.4.1.5-2 is 222, and C.4.1.5-3 is 221. Several labels repeat
    /// under different names, so look a reference up by its constant, not its label text. A C#
    /// const is copied into every referencing assembly at compile time. Changing a value here does
    /// not reach those assemblies until they are rebuilt, and any stored ID would then point at a
    /// different reference. A new entry needs a number distinct from those listed here. The
    /// E_C_3_1_4 block runs from 451 to 463 in step with its suffixes, ending with the section
    /// entry. The manual reference sits apart at 501.
    /// </summary>
    public static class ReferencesAISI_2007
    {
        /// <summary>
        /// Equation (C.3.1.4.13-1)
        /// </summary>
        public const int E_C_3_1_4_13 = 224; 


        /// <summary>
        /// Equation (C.3.1.4.14-1)
        /// </summary>
        public const int E_C_3_1_4_14 = 225;

        /// <summary>
        /// Equation (C.3.1.4.15-1)
        /// </summary>
        public const int E_C_3_1_4_15 = 226; 

        /// <summary>
        /// Equation (C.4.2.12-1)
        /// </summary>
        public const int E_C_4_2_12 = 227; 

        /// <summary>
        /// (C.4.2.10-1)
        /// </summary>
        public const int E_C_4_2_10 = 228;

        /// <summary>
        /// (C.4.2.5-1)
        /// </summary>
        public const int E_C_4_2_5 = 229;

        /// <summary>
        /// (C.4.2.4-1)
        /// </summary>
        public const int E_C_4_2_4 = 230; 

        /// <summary>
        ///  (C.4.2.3-1)
        /// </summary>
        public const int E_C_4_2_3 = 231;

        /// <summary>
        /// Equation (C.4.2.2-1)
        /// </summary>
        public const int E_C_4_2_2 = 232;

        /// <summary>
        /// Equation (C.4.2.1-1)
        /// </summary>
        public const int E_C_4_2_1 = 233 ;

        /// <summary>
        /// Section (C.4.2.1)
        /// </summary>
        public const int SEC_C_4_2 = 234;

        /// <summary>
        /// Equation (C.4.2.13-1)
        /// </summary>
        public const int E_C_4_2_13 = 235;
    
        /// <summary>
        /// Equation (C.4.1.1-1)
        /// </summary>
        public const int E_C_4_1_1 = 212;

        /// <summary>
        /// Equation (C.4.1.2-1)
        /// </summary>
        public const int E_C_4_1_2 = 213;
        
        /// <summary>
        /// Equation (C.4.1.3-1)
        /// </summary>
        public const int E_C_4_1_3 = 214;

        /// <summary>
        /// Equation (C.4.1.4-1)
        /// </summary>
        public const int E_C_4_1_4 = 215;

        /// <summary>
        /// Equation (C.4.1.1-1)
        /// </summary>
        public const int E_C_4_1_1_1 = 216;

        /// <summary>
        /// Equation (C.4.1.2-1)
        /// </summary>
        public const int E_C_4_1_2_1 = 217;


        /// <summary>
        /// Equation (C.4.1.2-3)
        /// </summary>
        public const int E_C_4_1_2_3 = 218;

        /// <summary>
        /// Equation (C.4.1.5-1)
        /// </summary>
        public const int E_C_4_1_5_1 = 220;

        /// <summary>
        /// Equation (C.4.1.5-2)
        /// </summary>
        public const int E_C_4_1_5_2 = 222;

        /// <summary>
        /// Equation (C.4.1.5-3)
        /// </summary>
        public const int E_C_4_1_5_3 = 221;

        /// <summary>
        /// Equation (D.1.2-1))
        /// </summary>
        public const int E_D_1_2_1 = 219;

        /// <summary>
        /// Equation (C.3.1.2.1-6)
        /// </summary>
        public const int E_C_3_1_2_1_6 = 410;

        /// <summary>
        /// Equation (C.3.1.2.1-7)
        /// </summary>
        public const int E_C_3_1_2_1_7 = 412;

        /// <summary>
        /// Equation (C.3.1.2.1-8)
        /// </summary>
        public const int E_C_3_1_2_1_8 = 408;

        /// <summary>
        /// Equation (C.3.1.2.1-9)
        /// </summary>
        public const int E_C_3_1_2_1_9 = 409;

        /// <summary>
        /// Equation (C.3.1.2.1-10)
        /// </summary>
        public const int E_C_3_1_2_1_10 = 406;

        /// <summary>
        /// Equation (C.3.1.2.1-11)
        /// </summary>
        public const int E_C_3_1_2_1_11 = 407;

        /// <summary>
        /// Equation (C.3.1.2.1-12)
        /// </summary>
        public const int E_C_3_1_2_1_12 = 411;


        /// <summary>
        /// Equation (C.3.1.3.1-1)
        /// </summary>
        public const int E_C_3_1_3_1 = 423;

        /// <summary>
        /// Equation (C.3.1.3.1-2)
        /// </summary>
        public const int E_C_3_1_3_2 = 424;

        /// <summary>
        /// Equation (C.3.1.3.1-3)
        /// </summary>
        public const int E_C_3_1_3_3 = 425;
        
        /// <summary>
        /// Equation (C.3.1.3.1-4)
        /// </summary>
        public const int E_C_3_1_3_4 = 426;


        /// <summary>
        /// Equation (C.3.2.1-4.b)
        /// </summary>
        public const int E_C_3_2_1_4_b = 309 ;
        
        /// <summary>
        /// Equation (C.3.2.1-6)
        /// </summary>
        public const int E_C_3_2_1_6 = 305;

        /// <summary>
        /// Equation (C.3.2.1-7)
        /// </summary>
        public const int E_C_3_2_1_7 = 306;

        /// <summary>
        /// D.6.1.1 - Mcrd
        /// </summary>
        public const int SEC_D_6_1_1 = 416;

        /// <summary>
        /// Equation (D.6.1.1-1) - Mcrd
        /// </summary>
        public const int E_D_6_1_1_1 = 415;


        /// <summary>
        /// C.3.1.3 - Beta
        /// </summary>
        public const int SEC_C_3_1_3=427;


        /// <summary>
        /// Araltha_xif
        /// </summary>
       
        public const Int32 E_C_3_1_4_1 = 451;

      
        /// <summary>
        /// Yof
        /// </summary>
        public const Int32 E_C_3_1_4_2 = 452;

     
        /// <summary>
        /// HXF
        /// </summary>
        public const Int32 E_C_3_1_4_3 = 453;

       
        /// <summary>
        /// Jf
        /// </summary>
        public const Int32 E_C_3_1_4_4 = 454;

      
        /// <summary>
        /// taoO
        /// </summary>
        public const Int32 E_C_3_1_4_5 = 455;

       
        /// <summary>
        /// Cwf
        /// </summary>
        public const Int32 E_C_3_1_4_6 = 456;

        
        /// <summary>
        /// Ixf
        /// </summary>
        public const Int32 E_C_3_1_4_7 = 457;

        
        /// <summary>
        /// Iyf
        /// </summary>
        public const Int32 E_C_3_1_4_8 = 458;

        
        /// <summary>
        /// Ixyf
        /// </summary>
        public const Int32 E_C_3_1_4_9 = 459;

        /// <summary>
        /// r0
        /// </summary>
        public const Int32 E_C_3_1_4_10 = 460;

        /// <summary>
        /// J
        /// </summary>
        public const Int32 E_C_3_1_4_11 = 461;

        /// <summary>
        /// Cw
        /// </summary>
        public const Int32 E_C_3_1_4_12 = 462;

        /// <summary>
        /// Section (C.3.1.4)
        /// </summary>
        public const Int32 SEC_C_3_1_4 = 463;

		/// <summary>
		/// Manual (Chapter 3, Section 3.4)
		/// </summary>
		public const Int32 AISI_MANUAL_SEC_3_4 = 501;
    }
}
