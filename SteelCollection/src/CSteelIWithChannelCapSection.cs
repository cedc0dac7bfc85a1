namespace SteelCollection
{
    //<summary>
    //defines interface that handles the section attributes
    //</summary>
    internal class CSteelIWithChannelCapSection : CSteelSection, ISteelIWithChannelCapSection
    {
        #region Member Variables

        // SteelDB internal: the database class
        private double mWd;
        private double mWbf;
        private double mWtw;
        private double mWtf;
        private double mCd;
        private double mCbf;
        private double mCtw;
        private double mCtf;

        #endregion

        #region Overriden functions from CSteelSection Class
        
        public override double GetSegmentLength(ESectionSegment Segment)
        {
            switch (Segment)
            {
                case ESectionSegment.eWeb:
                    return this.mWd - 2 * this.mWtf;
                case ESectionSegment.eFlange:
                    // The larger ratio wins and ties go to the channel. Example: Wbf 8 and Wtf 0.5
                    // give 16; Cd 10, Ctf 0.5 and Ctw 0.3 give 9/0.3 = 30, so this returns 9/2 =
                    // 4.5. A zero thickness gives infinity or NaN rather than an exception, and
                    // NaN selects the channel.
                    if (this.mWbf / this.mWtf > this.GetCSectionWebLength() / this.mCtw) return this.mWbf / 2;
                    else return this.GetCSectionWebLength() / 2;
                default:
                    return 0;
            }
        }

        public override double GetSegmentThickness(ESectionSegment Segment)
        {
            switch (Segment)
            {
                case ESectionSegment.eWeb:
                    return this.mWtw;
                case ESectionSegment.eFlange:
                    // Same test, so the thickness matches the returned length; the example above
                    // gives 0.3.
                    if (this.mWbf / this.mWtf > this.GetCSectionWebLength() / this.mCtw) return this.mWtf;
                    else return this.mCtw;
                default:
                    return 0;
            }
        }
        
        /// <summary>
        /// Returns rigidities for the section flat elements
        /// </summary>
        /// <param name="Element">Section element</param>
        /// <returns>Element rigidities</returns>
        public override ERigid GetSegmentRigidity(ESectionSegment Segment)
        {
            switch (Segment)
            {
                case ESectionSegment.eWeb:
                    return ERigid.eRigid4;
                case ESectionSegment.eFlange:
                    return ERigid.eRigid0;
            }
            return ERigid.eRigid4;
        }

        public override double GetDistanceBetweenFlangeCentroids()
        {
            return this.mWd + this.mCtw / 2 - this.mWtf;
        }

        public override double GetTwiceDistanceCentroidToInsideFaceCompressionFlange(bool PositiveMoment)
        {
            if (PositiveMoment) return 2 * ((this.mWd + this.mCtw) / 2 - Tgc - (this.mWtf + this.mCtw));
            else return 2 * ((this.mWd + this.mCtw) / 2 + Tgc - this.mWtf); 
        }

        public override double GetClearDistanceBetweenFlanges()
        {
            return this.mWd - 2 * this.mWtf;
        }

        public override void GetCompressionFlange(bool PositiveMoment, out double Width, out double Thickness)
        {
            Width = this.mWbf;
            Thickness = this.mWtf;
            if (PositiveMoment && !(this.mWbf / this.mWtf > this.GetCSectionWebLength() / this.mCtw)) Width = this.GetCSectionWebLength();
            if (PositiveMoment && !(this.mWbf / this.mWtf > this.GetCSectionWebLength() / this.mCtw)) Thickness = this.mCtw;
        }

        public override double GetFullNominalDepth()
        {
            return this.mWd + this.mCtw;
        }

        public override double GetOverallWebThickness()
        {
            return this.mWtw;
        }

        #endregion

        #region Private functions

        private double GetCSectionWebLength()
        {
            // Clear channel web between its flanges: Cd 10 and Ctf 0.5 give 9.
            return this.mCd - 2 * this.mCtf;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="Name">Section name</param>
        /// <param name="Wd">The depth</param>
        /// <param name="Wbf">Flange width</param>
        /// <param name="Wtw">Web thickness</param>
        /// <param name="Wtf">Flange thickness</param>
        /// <param name="Cd">Channel depth</param>
        /// <param name="Cbf">Channel flange width</param>
        /// <param name="Ctw">Channel web thickness</param>
        /// <param name="Ctf">Channel flange thickness</param>
        public CSteelIWithChannelCapSection(string Name, double Wd, double Wbf, double Wtw, double Wtf, double Cd, double Cbf, double Ctw, double Ctf) : base(Name, ESteelSectionShape.eIWithChannelCap)
        {
            // Only stores values; the properties have no setters, so nothing derived needs
            // refreshing.
            this.mWd = Wd;
            this.mWbf = Wbf;
            this.mWtw = Wtw;
            this.mWtf = Wtf;
            this.mCd = Cd;
            this.mCbf = Cbf;
            this.mCtw = Ctw;
            this.mCtf = Ctf;
        }

        #endregion

        #region ISteelIWithChannelCapSection Members

        public double Wd
        {
            get { return mWd; }
        }

        public double Wbf
        {
            get { return mWbf; }
        }

        public double Wtw
        {
            get { return mWtw; }
        }

        public double Wtf
        {
            get { return this.mWtf; }
        }

        public double Cd
        {
            get { return this.mCd; }
        }

        public double Cbf
        {
            get { return this.mCbf; }
        }

        public double Ctw
        {
            get { return this.mCtw; }
        }

        public double Ctf
        {
            get { return this.mCtf; }
        }
        #endregion
    }
}
