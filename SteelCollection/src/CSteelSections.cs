using System;
using System.Collections.Generic;

namespace SteelCollection
{
    /// <summary>
    /// Provides functions that handle collection of sections.
    /// </summary>
    internal class CSteelSections : ISteelSections
    {
        // SteelDB internal: the database class
        private List<CSteelSection> mSections = new List<CSteelSection>();

        //<summary>
        //Resets the database
        //</summary>
        //<remarks>
        //Resetting clears all sections and prepares SteelDB to accept new sections
        //</remarks>
        public void Reset()
        {
            // Sections returned earlier stay usable but are no longer in the list, and Get no
            // longer finds them.
            this.mSections.Clear();
        }

        //<summary>
        //Gets the number of sections
        //</summary>
        public int Count
        {
            get
            {
                return this.mSections.Count;
            }
        }

        //<summary>
        //Gets the section list
        //</summary>
        //<remarks>
        //The list is a zero-base list
        //</remarks>
        public ISteelSection this[int Index]
        {
            get
            {
                // The index is zero-based. An index outside 0..Count-1 throws
                // ArgumentOutOfRangeException.
                return this.mSections[Index];
            }
        }

        //<summary>
        //Adds a user-defined section to the end of the list
        //</summary>
        private void Add(CSteelSection Section)
        {
            // This is private, so sections enter only through the Add factories. Each factory
            // appends and returns the same instance, so properties set through that reference
            // change the stored section.
            this.mSections.Add(Section);
        }

        /// <summary>
        /// Adds new I-Section to the sections' collection. 
        /// </summary>
        /// <param name="Name">New section name</param>
        /// <param name="Bf">Top flanges' width</param>
        /// <param name="D">Depth</param>
        /// <param name="Tw">Web thickness</param>
        /// <param name="Tf">Flange thickness</param>
        /// <param name="K">Distance from out-toe of flg. to web toe of fillet</param>
        /// <param name="K1">p3</param>
        /// <returns>Pointer to new section</returns>
        public ISteelISection AddISection(string Name, double D, double Bf, double Tw, double Tf, double K, double K1)
        {
            // Depth D comes before flange width Bf, both in this signature and in the constructor
            // call.
            CSteelISection Section = new CSteelISection(Name, D, Bf, Tw, Tf, K, K1);
            this.Add(Section);
            return Section;
        }

        /// <summary>
        /// Adds BuiltUp I Section
        /// </summary>
        public ISteelBuiltUpISection AddBuiltUpISection(string Name, double d, double bfTop, double bfBot, double tw, double tfTop, double tfBot)
        {
            // Top and bottom flange widths come first, then tw, then the top and bottom flange
            // thicknesses.
            CSteelBuiltUpISection Section = new CSteelBuiltUpISection(Name, d, bfTop, bfBot, tw, tfTop, tfBot);
            this.Add(Section);
            return Section;
        }

        /// <summary>
        /// Adds new C-Section to the sections' collection. 
        /// </summary>
        /// <param name="Name">New section name</param>
        /// <param name="D">Depth of section</param>
        /// <param name="Bf">Flange width</param>
        /// <param name="Tw">Web thickness</param>
        /// <param name="Tf">Flange thickness</param>
        /// <param name="K">Distance from out-toe of flg. to web toe of fillet</param>
        /// <param name="K1">Distance from out-toe of flg. to web toe of fillet</param>
        /// <returns>Pointer to new section</returns>
        public ISteelCSection AddCSection(string Name, double D, double Bf, double Tw, double Tf, double K, double K1)
        {
            CSteelCSection Section = new CSteelCSection(Name, D, Bf, Tw, Tf, K, K1);
            this.Add(Section);
            return Section;
        }

        /// <summary>
        /// Adds a new built up C-Section to the sections' collection. 
        /// </summary>
        /// <param name="Name">New sections name</param>
        /// <param name="d">Depth of the section</param>
        /// <param name="bf">Top flanges' width</param>
        /// <param name="tw">Web thickness</param>
        /// <param name="tf">Flange thickness</param>
        /// <returns>Pointer to the new section</returns>
        public ISteelBuiltUpCSection AddBuiltUpCSection(string Name, double d, double bf, double tw, double tf)
        {
            // This takes no k or k1, unlike AddCSection.
            CSteelBuiltUpCSection Section = new CSteelBuiltUpCSection(Name, d, bf, tw, tf);
            this.Add(Section);
            return Section;
        }

        /// <summary>
        /// Adds a new L_section to the sections' collection. 
        /// </summary>
        /// <param name="Name">New section name</param>
        /// <param name="d">Depth</param>
        /// <param name="b">Width</param>
        /// <param name="t">Thickness</param>
        /// <param name="k">Distance from out-toe of flg. to web toe of fillet</param>
        /// <returns>Pointer to new section</returns>
        public ISteelLSection AddLSection(string Name, double d, double b, double t, double k)
        {
            // k is the only extra dimension beyond the two legs and the thickness.
            CSteelLSection Section = new CSteelLSection(Name, d, b, t, k);
            this.Add(Section);
            return Section;
        }

        /// <summary>
        /// Adds TSection
        /// </summary>
        public ISteelTSection AddTSection(string Name, double d, double bf, double tw, double tf, double k, double k1)
        {
            // The section is added with the same argument order as AddISection.
            CSteelTSection Section = new CSteelTSection(Name, d, bf, tw, tf, k, k1);
            this.Add(Section);
            return Section;
        }

        /// <summary>
        /// Adds Box 
        /// </summary>
        /// <param name="Name">Section name</param>
        /// <param name="H">Section Height</param>
        /// <param name="B">SectionWidth</param>
        /// <param name="tf">Top/bot flange thickness</param>
        /// <param name="tw">Web thickness</param>
        public ISteelBoxShapedSection AddBoxShapedSection(string Name, double H, double B, double tf, double tw)
        {
            // Arguments pass through in the order H, B, tf, tw, so flange thickness comes before
            // web thickness here.
            CSteelBoxShapedSection Section = new CSteelBoxShapedSection(Name, H, B, tf, tw);
            this.Add(Section);
            return Section;
        }

        /// <summary>
        /// Adds Built up Box
        /// </summary>
        public ISteelBuiltUpBoxShapedSection AddBuiltUpBoxShapedSection(string Name, double H, double B,  double tfTop, double tfBot, double tw)
        {
            // Both flange thicknesses come before tw.
            CSteelBuiltUpBoxShapedSection Section = new CSteelBuiltUpBoxShapedSection(Name, H, B, tfTop, tfBot, tw);
            this.Add(Section);
            return Section;
        }


        /// <summary>
        /// Adds a new channel cap section (CH) to the sections' collection. 
        /// </summary>
        /// <param name="Name">Section name</param>
        /// <param name="D">Section Diameter</param>
        /// <param name="t">Section Thickness</param>
        /// <returns>Pointer to new section</returns>
        public ISteelCHSection AddCHSection(string Name, double D, double t)
        {
            // Only a diameter and a thickness are passed.
            CSteelCHSection Section = new CSteelCHSection(Name, D, t);
            this.Add(Section);
            return Section;
        }

        /// <summary>
        /// Adds 2 back to back angles to the sections' collection. 
        /// </summary>
        /// <param name="Name">Section name</param>
        /// <param name="d">Section d</param>
        /// <param name="b">Section b</param>
        /// <param name="t">Section t</param>
        /// <param name="s">Section s</param>
        /// <param name="k">Section k</param>
        /// <param name="LegsBackToBack">Section LLBB</param>
        /// <returns>Pointer to new section</returns>
        public ISteel2AnglesSection Add2AnglesSection(string Name, double d, double b, double t, double s, double k, ELegsBackToBack LegsBackToBack)
        {
            // LegsBackToBack selects the leg arrangement, and eSTAR is also accepted.
            CSteel2AnglesSection Section = new CSteel2AnglesSection(Name, d, b, t, s, k, LegsBackToBack);
            this.Add(Section);
            return Section;
        }

        /// <summary>
        /// Adds a new bar to the sections' collection. 
        /// </summary>
        /// <param name="Name">Section name</param>
        /// <param name="d">Section d</param>
        /// <param name="t">Section t</param>
        /// <param name="BarShape">Section BarShape</param>
        /// <returns>Pointer to new section</returns>
        public ISteelBarSection AddBarSection(string Name, double d, double t, EBarShape BarShape)
        {
            // t is passed alongside d for either bar shape.
            CSteelBarSection Section = new CSteelBarSection(Name, d, t, BarShape);
            this.Add(Section);
            return Section;
        }

        /// <summary>
        /// Adds a new custom section to the sections' collection. 
        /// </summary>
        /// <param name="Name">New section name</param>
        /// <param name="BuiltUp">Checks if the section is BuiltUp</param>
        /// <param name="Type">Defines if the section is thin_walled or solid type</param>
        /// <returns>Pointer to new section</returns>
        public ISteelCustomSection AddCustomSection(string Name, bool BuiltUp, ESectionType Type)
        {
            // BuiltUp and Type are passed unchanged. Geometry is added afterwards through AddPoint
            // and AddSegment, as CSteelI2CSection does.
            CSteelCustomSection Section = new CSteelCustomSection(Name, BuiltUp, Type);
            this.Add(Section);
            return Section;
        }

        public ISteelIWithChannelCapSection AddIWithChannelCapSection(string Name, double Wd, double Wbf, double Wtw, double Wtf, double Cd, double Cbf, double Ctw, double Ctf)
        {
            CSteelIWithChannelCapSection Section = new CSteelIWithChannelCapSection(Name, Wd, Wbf, Wtw, Wtf, Cd, Cbf, Ctw, Ctf);
            this.Add(Section);
            return Section;
        }

        //<summary>
        //Adds a Z-Section in the database
        //</summary>
        public ISteelZSection AddZSection(string Name, double d, double bf, double tw, double tf)
        {
            // This takes no fillet dimension; the Z web length uses 2tf instead.
            CSteelZSection Section = new CSteelZSection(Name, d, bf, tw, tf);
            this.Add(Section);
            return Section;
        }

        //<summary>
        //Get a section from the database
        //</summary>
        /// <summary>
        /// Gets a pointer to section with given name. 
        /// </summary>
        /// <param name="Name">Name of the section</param>
        /// <returns>Pointer to the section if found, otherwise null</returns>
        public ISteelSection Get(string Name)
        {
            foreach (ISteelSection Section in mSections)
            {
                // This returns the first case-insensitive ordinal match in insertion order. The
                // Add methods do not reject duplicate names, so a later section with the same name
                // is never returned. It returns null when nothing matches.
                if (Section.Name.Equals(Name, StringComparison.OrdinalIgnoreCase)) return Section;
            }
            return null;
        }

        /// <summary>
        /// Adds two channels back to back  
        /// </summary>
        public ISteelI2CSection AddI2CSection(string Name, double D, double Bf, double Tw, double Tf, double K, double K1, double s)
        {
            // The built-up properties are computed inside the constructor, so the section is
            // complete when added.
            CSteelI2CSection Section = new CSteelI2CSection(Name, D, Bf, Tw, Tf, K, K1, s);
            this.Add(Section);
            return Section;
        }

        /// <summary>
        /// Adds Two CHannel section
        /// </summary>
        public ISteel2ChannelSection Add2ChannelSection(string Name, double d, double bf, double tf, double tw, double s, EChannelBackToBack eChannelBackToBack)
        {
            // Here tf comes before tw, the reverse of AddISection, and the order passes to the
            // constructor as given.
            CSteel2ChannelSection Section = new CSteel2ChannelSection(Name, d, bf, tf, tw, s, eChannelBackToBack);
            this.Add(Section);
            return Section;
        }

        /// <summary>
        /// Creates I section with cover plate
        /// </summary>
        public ISteelICoverPlateSection AddICoverPlateSection(string Name, double D, double Bf, double Tw, double Tf, double K, double K1, double WidthTopPlate, double ThkTopPlate, double WidthBotPlate, double ThkBotPlate)
        {
            // The top and bottom cover plates each take a width, then a thickness.
            CSteelICoverPlateSection Section = new CSteelICoverPlateSection(Name, D, Bf, Tw, Tf, K, K1, WidthTopPlate, ThkTopPlate, WidthBotPlate, ThkBotPlate);
            this.Add(Section);
            return Section;
        }
    }
}
