using Bentley.Structural.AISISteelDesign.AISI2004.Member;

namespace Bentley.Structural.AISISteelDesign.AISI2004.DesignCode
{
    internal class FactorsLRFD2004 : Factors
    {
        /// <summary>
        /// Identity, so a 0.0 from a web crippling lookup stays 0.0 instead of becoming infinity as
        /// under the reciprocal in FactorsASD2004.
        /// </summary>
        public override double ApplyFactor(double factor)
        {
            return factor;
        }

        public override double GetPhiOmegaTensileYielding()
        {
            return 0.9;
        }

        /// <summary>
        /// Rupture at 0.75 sits below yielding at 0.9.
        /// </summary>
        public override double GetPhiOmegaTensileRupture()
        {
            return 0.75;
        }

        public override double GetPhiOmegaWebCripplingBuiltUpISection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            EFlangeSupportCondition new_FlangeSupportCondition = FlangeSupportCondition;
            // Fastened with a non-zero stiffness value is redirected, so the fastened branch only
            // sees the zero stiffness member. Its inner test passes only if
            // StiffenedOrPartiallyStiffened is that member.
            if (FlangeSupportCondition == EFlangeSupportCondition.FastenedToSupport && FlangeStiffnessCondition != 0)
            {
                new_FlangeSupportCondition = EFlangeSupportCondition.Unfastened;
            }
            if (new_FlangeSupportCondition == EFlangeSupportCondition.FastenedToSupport)
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.StiffenedOrPartiallyStiffened)
                {
                    // One ratio gate for the whole branch: R = 0.375 and t = 0.0625 give 6.0 and
                    // fall through to 0.0 even for EOF, while R = 0.3125 gives 5.0 and returns
                    // 0.75.
                    if (R / t <= 5.0)
                    {
                        switch (WebCripplingLoadingCondition)
                        {
                            case EWebCripplingLoadingCondition.EOF:
                                return 0.75;
                            case EWebCripplingLoadingCondition.IOF:
                                return 0.9;
                            case EWebCripplingLoadingCondition.ETF:
                            case EWebCripplingLoadingCondition.ITF:
                                return 0.0;
                        }
                    }
                }
            }
            else if (FlangeStiffnessCondition == EFlangeStiffenessCondition.StiffenedOrPartiallyStiffened)
            {
                switch (WebCripplingLoadingCondition)
                {
                    case EWebCripplingLoadingCondition.EOF:
                        if (R / t <= 5.0)
                        {
                            return 0.75;
                        }
                        return 0.0;
                    case EWebCripplingLoadingCondition.IOF:
                        // Inclusive: R = 0.1875 and t = 0.0625 give exactly 3.0 and still return
                        // 0.85.
                        if (R / t <= 3.0)
                        {
                            return 0.85;
                        }
                        return 0.0;
                    case EWebCripplingLoadingCondition.ETF:
                        if (R / t <= 3.0)
                        {
                            return 0.75;
                        }
                        return 0.0;
                    case EWebCripplingLoadingCondition.ITF:
                        if (R / t <= 3.0)
                        {
                            return 0.75;
                        }
                        return 0.0;
                }
            }
            else
            {
                // EOF and IOF repeat the stiffened values and limits; ETF and ITF have no entry
                // and return 0.0 at any ratio.
                switch (WebCripplingLoadingCondition)
                {
                    case EWebCripplingLoadingCondition.EOF:
                        if (R / t <= 5.0)
                        {
                            return 0.75;
                        }
                        return 0.0;
                    case EWebCripplingLoadingCondition.IOF:
                        if (R / t <= 3.0)
                        {
                            return 0.85;
                        }
                        return 0.0;
                    case EWebCripplingLoadingCondition.ETF:
                    case EWebCripplingLoadingCondition.ITF:
                        return 0.0;
                }
            }
            // Reached by a fastened flange whose stiffness isn't StiffenedOrPartiallyStiffened, by R / t above
            // 5.0 in the fastened branch, or by a loading value outside the four cases.
            return 0.0;
        }

        /// <summary>
        /// Looks up the web crippling factor for a channel section. The structure and R / t limits
        /// match the channel lookup in FactorsASD2004, and the values run from 0.75 to 0.9.
        /// </summary>
        public override double GetPhiOmegaWebCripplingChannelSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            EFlangeSupportCondition new_FlangeSupportCondition = FlangeSupportCondition;
            if (FlangeSupportCondition == EFlangeSupportCondition.FastenedToSupport && FlangeStiffnessCondition != 0)
            {
                new_FlangeSupportCondition = EFlangeSupportCondition.Unfastened;
            }
            if (new_FlangeSupportCondition == EFlangeSupportCondition.FastenedToSupport)
            {
                // The fastened branch returns a factor only for StiffenedOrPartiallyStiffened. Other fastened
                // inputs fall through to the final 0.0.
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.StiffenedOrPartiallyStiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            // Fastened limits are the loosest: 9.0 for EOF, 5.0 for IOF, 12.0 for
                            // ETF and ITF. R = 0.75 and t = 0.0625 give 12.0 and return 0.85 for
                            // ETF; R = 0.8125 gives 13.0 and returns 0.0.
                            if (R / t <= 9.0)
                            {
                                return 0.85;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.IOF:
                            if (R / t <= 5.0)
                            {
                                return 0.9;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.ETF:
                            if (R / t <= 12.0)
                            {
                                return 0.85;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.ITF:
                            if (R / t <= 12.0)
                            {
                                return 0.85;
                            }
                            return 0.0;
                    }
                }
            }
            else
            {
                // ETF gets 0.9 here, more than EOF's 0.8, but only up to R / t of 3.0 against
                // EOF's 5.0.
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.StiffenedOrPartiallyStiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            if (R / t <= 5.0)
                            {
                                return 0.8;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.IOF:
                            if (R / t <= 5.0)
                            {
                                return 0.9;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.ETF:
                            if (R / t <= 3.0)
                            {
                                return 0.9;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.ITF:
                            if (R / t <= 3.0)
                            {
                                return 0.8;
                            }
                            return 0.0;
                    }
                }
                else
                {
                    // Unstiffened limits are 2.0 for EOF and 1.0 otherwise. A ratio of exactly 1.0
                    // gets a value in every case, while 1.5 leaves only EOF with 0.85.
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            if (R / t <= 2.0)
                            {
                                return 0.85;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.IOF:
                            if (R / t <= 1.0)
                            {
                                return 0.85;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.ETF:
                            if (R / t <= 1.0)
                            {
                                return 0.75;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.ITF:
                            if (R / t <= 1.0)
                            {
                                return 0.8;
                            }
                            return 0.0;
                    }
                }
            }
            // Reached by a fastened flange whose stiffness isn't StiffenedOrPartiallyStiffened, or by a loading
            // value outside the four cases.
            return 0.0;
        }

        /// <summary>
        /// Looks up the web crippling factor for a hat section. There is no remap and
        /// FlangeStiffnessCondition is not read, so the support condition alone picks the branch.
        /// </summary>
        public override double GetPhiOmegaWebCripplingHatSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            if (FlangeSupportCondition == EFlangeSupportCondition.FastenedToSupport)
            {
                switch (WebCripplingLoadingCondition)
                {
                    case EWebCripplingLoadingCondition.EOF:
                        if (R / t <= 5.0)
                        {
                            return 0.75;
                        }
                        return 0.0;
                    case EWebCripplingLoadingCondition.IOF:
                        // Fastened IOF, ETF and ITF share a 10.0 limit, while EOF stays at 5.0.
                        if (R / t <= 10.0)
                        {
                            return 0.8;
                        }
                        return 0.0;
                    case EWebCripplingLoadingCondition.ETF:
                        if (R / t <= 10.0)
                        {
                            return 0.85;
                        }
                        return 0.0;
                    case EWebCripplingLoadingCondition.ITF:
                        if (R / t <= 10.0)
                        {
                            return 0.85;
                        }
                        return 0.0;
                }
            }
            else
            {
                // Any support value other than FastenedToSupport. Only EOF and IOF have entries,
                // both up to R / t of 4.0.
                switch (WebCripplingLoadingCondition)
                {
                    case EWebCripplingLoadingCondition.EOF:
                        if (R / t <= 4.0)
                        {
                            return 0.75;
                        }
                        return 0.0;
                    case EWebCripplingLoadingCondition.IOF:
                        if (R / t <= 4.0)
                        {
                            return 0.9;
                        }
                        return 0.0;
                    case EWebCripplingLoadingCondition.ETF:
                    case EWebCripplingLoadingCondition.ITF:
                        return 0.0;
                }
            }
            // Both switches cover all four loading cases, so only a loading value outside them
            // gets here.
            return 0.0;
        }

        /// <summary>
        /// Looks up the web crippling factor for a Z section. It matches the channel lookup in
        /// remap, branches and limits. Two values differ: fastened ITF gives 0.8 instead of 0.85,
        /// and unfastened stiffened EOF gives 0.85 instead of 0.8.
        /// </summary>
        public override double GetPhiOmegaWebCripplingZSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            EFlangeSupportCondition new_FlangeSupportCondition = FlangeSupportCondition;
            if (FlangeSupportCondition == EFlangeSupportCondition.FastenedToSupport && FlangeStiffnessCondition != 0)
            {
                new_FlangeSupportCondition = EFlangeSupportCondition.Unfastened;
            }
            if (new_FlangeSupportCondition == EFlangeSupportCondition.FastenedToSupport)
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.StiffenedOrPartiallyStiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            if (R / t <= 9.0)
                            {
                                return 0.85;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.IOF:
                            if (R / t <= 5.0)
                            {
                                return 0.9;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.ETF:
                            if (R / t <= 12.0)
                            {
                                return 0.85;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.ITF:
                            if (R / t <= 12.0)
                            {
                                return 0.8;
                            }
                            return 0.0;
                    }
                }
            }
            else
            {
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.StiffenedOrPartiallyStiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            if (R / t <= 5.0)
                            {
                                return 0.85;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.IOF:
                            if (R / t <= 5.0)
                            {
                                return 0.9;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.ETF:
                            if (R / t <= 3.0)
                            {
                                return 0.9;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.ITF:
                            if (R / t <= 3.0)
                            {
                                return 0.8;
                            }
                            return 0.0;
                    }
                }
                else
                {
                    // These unstiffened entries equal the channel's: 0.85, 0.85, 0.75 and 0.8.
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            if (R / t <= 2.0)
                            {
                                return 0.85;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.IOF:
                            if (R / t <= 1.0)
                            {
                                return 0.85;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.ETF:
                            if (R / t <= 1.0)
                            {
                                return 0.75;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.ITF:
                            if (R / t <= 1.0)
                            {
                                return 0.8;
                            }
                            return 0.0;
                    }
                }
            }
            // Reached in the same two ways as in the channel lookup: by a fastened flange that
            // isn't StiffenedOrPartiallyStiffened, or by an unknown loading value.
            return 0.0;
        }

        public override double GetPhiOmegaShear()
        {
            return 0.95;
        }

        /// <summary>
        /// Unlike FactorsASD2004, which ignores the flag, this returns 0.95 for stiffened flanges
        /// and 0.9 otherwise.
        /// </summary>
        public override double GetPhiOmegaBendingSectionStrength(bool IsFlangeStiffened)
        {
            if (IsFlangeStiffened)
            {
                return 0.95;
            }
            return 0.9;
        }

        /// <summary>
        /// Same 0.95 as a stiffened flange above, with no flag to test.
        /// </summary>
        public override double GetPhiOmegaBendingSectionStrengthCylindricalTubular()
        {
            return 0.95;
        }

        /// <summary>
        /// Equal to the unstiffened section strength value.
        /// </summary>
        public override double GetPhiOmegaBendingMemberStrength()
        {
            return 0.9;
        }

        public override double GetPhiOmegaAxialCompressionMemberStrength()
        {
            return 0.85;
        }

        public override double GetPhiOmegaCombinedBendingAndCrippling()
        {
            return 0.9;
        }

        /// <summary>
        /// As a multiplier, 1.0 leaves whatever it scales unchanged.
        /// </summary>
        public override double GetPhiOmegaCombinedBendingAndCripplingForAlphaValues()
        {
            return 1.0;
        }

        /// <summary>
        /// Matches FactorsASD2004 and is the only value in this class above 1.
        /// </summary>
        public override double GetAlphaStabilityFactor()
        {
            return 1.6;
        }
    }
}
