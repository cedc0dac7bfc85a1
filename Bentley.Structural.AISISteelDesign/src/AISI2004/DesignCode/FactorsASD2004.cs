/*
 * Supplies one set of factors by overriding Factors: constants for tension, shear, bending,
 * compression and the combined bending and crippling checks, plus web crippling tables keyed on
 * flange support, flange stiffness, loading case and the ratio R / t. Most values here are above
 * 1, and ApplyFactor turns any of them into a multiplier by taking its reciprocal. A web crippling
 * getter returns 0.0, not an exception, when a combination has no entry or the ratio exceeds its
 * limit. Nothing is stored between calls, so call order doesn't matter.
 */
using Bentley.Structural.AISISteelDesign.AISI2004.Member;

namespace Bentley.Structural.AISISteelDesign.AISI2004.DesignCode
{
    internal class FactorsASD2004 : Factors
    {
        /// <summary>
        /// Returns the reciprocal, so ApplyFactor(1.67) is about 0.5988 and ApplyFactor(2.0) is
        /// 0.5. Under double arithmetic a Factor of 0.0, which the web crippling getters return for
        /// uncovered cases, gives positive infinity rather than an exception.
        /// </summary>
        public override double ApplyFactor(double Factor)
        {
            return 1d / Factor;
        }

        public override double GetPhiOmegaTensileYielding()
        {
            return 1.67;
        }

        /// <summary>
        /// Through ApplyFactor this gives 0.5, below the 0.5988 that yielding gives.
        /// </summary>
        public override double GetPhiOmegaTensileRupture()
        {
            return 2.0;
        }

        public override double GetPhiOmegaWebCripplingBuiltUpISection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            EFlangeSupportCondition new_FlangeSupportCondition = FlangeSupportCondition;
            // Fastened is redirected to the unfastened branches whenever the stiffness argument
            // isn't the enum member with underlying value 0.
            if (FlangeSupportCondition == EFlangeSupportCondition.FastenedToSupport && FlangeStiffnessCondition != 0)
            {
                new_FlangeSupportCondition = EFlangeSupportCondition.Unfastened;
            }
            // The only branch in these lookups with no R / t test: a ratio of 50 still gets 2.0
            // for EOF or 1.65 for IOF.
            if (new_FlangeSupportCondition == EFlangeSupportCondition.FastenedToSupport)
            {
                switch (WebCripplingLoadingCondition)
                {
                    case EWebCripplingLoadingCondition.EOF:
                        return 2.0;
                    case EWebCripplingLoadingCondition.IOF:
                        return 1.65;
                    case EWebCripplingLoadingCondition.ETF:
                    case EWebCripplingLoadingCondition.ITF:
                        return 0.0;
                }
            }
            else
            {
                // Stiffened or partially stiffened flanges have an entry for all four loading
                // cases.
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.StiffenedOrPartiallyStiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            // The limit is inclusive: R = 0.3125 and t = 0.0625 give exactly 5.0
                            // and return 2.0, while t = 0.03125 gives 10.0 and returns 0.0.
                            if (R / t <= 5.0)
                            {
                                return 2.0;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.IOF:
                            if (R / t <= 3.0)
                            {
                                return 1.75;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.ETF:
                            if (R / t <= 3.0)
                            {
                                return 2.0;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.ITF:
                            if (R / t <= 3.0)
                            {
                                return 2.0;
                            }
                            return 0.0;
                    }
                }
                else
                {
                    // Takes every other stiffness value. EOF and IOF repeat the stiffened limits
                    // and values; ETF and ITF have no entry.
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            if (R / t <= 5.0)
                            {
                                return 2.0;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.IOF:
                            if (R / t <= 3.0)
                            {
                                return 1.75;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.ETF:
                        case EWebCripplingLoadingCondition.ITF:
                            return 0.0;
                    }
                }
            }
            // Each switch above covers all four loading cases, so only a loading value outside
            // EOF, IOF, ETF and ITF gets here.
            return 0.0;
        }

        public override double GetPhiOmegaWebCripplingChannelSection(EFlangeSupportCondition FlangeSupportCondition, EFlangeStiffenessCondition FlangeStiffnessCondition, EWebCripplingLoadingCondition WebCripplingLoadingCondition, double R, double t)
        {
            EFlangeSupportCondition new_FlangeSupportCondition = FlangeSupportCondition;
            // After this redirect the fastened branch is entered only with the zero stiffness
            // member, so its inner test returns a factor only if StiffenedOrPartiallyStiffened is
            // that member.
            if (FlangeSupportCondition == EFlangeSupportCondition.FastenedToSupport && FlangeStiffnessCondition != 0)
            {
                new_FlangeSupportCondition = EFlangeSupportCondition.Unfastened;
            }
            if (new_FlangeSupportCondition == EFlangeSupportCondition.FastenedToSupport)
            {
                // After the remap, the fastened branch returns a factor only for StiffenedOrPartiallyStiffened.
                // Any other fastened input falls through to the final 0.0.
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.StiffenedOrPartiallyStiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            // Fastened limits are the loosest: 9.0 for EOF and 12.0 for ETF and
                            // ITF. R = 0.5625 and t = 0.0625 give exactly 9.0 and still return
                            // 1.75.
                            if (R / t <= 9.0)
                            {
                                return 1.75;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.IOF:
                            if (R / t <= 5.0)
                            {
                                return 1.65;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.ETF:
                            if (R / t <= 12.0)
                            {
                                return 1.75;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.ITF:
                            if (R / t <= 12.0)
                            {
                                return 1.75;
                            }
                            return 0.0;
                    }
                }
            }
            else
            {
                // EOF and IOF allow R / t up to 5.0 here, ETF and ITF only up to 3.0.
                if (FlangeStiffnessCondition == EFlangeStiffenessCondition.StiffenedOrPartiallyStiffened)
                {
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            if (R / t <= 5.0)
                            {
                                return 1.85;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.IOF:
                            if (R / t <= 5.0)
                            {
                                return 1.65;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.ETF:
                            if (R / t <= 3.0)
                            {
                                return 1.65;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.ITF:
                            if (R / t <= 3.0)
                            {
                                return 1.9;
                            }
                            return 0.0;
                    }
                }
                else
                {
                    // Unstiffened flanges have the tightest limits: R = 0.125 and t = 0.0625 give
                    // 2.0, which returns 1.8 for EOF but 0.0 for IOF, ETF and ITF, whose limit is
                    // 1.0.
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            if (R / t <= 2.0)
                            {
                                return 1.8;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.IOF:
                            if (R / t <= 1.0)
                            {
                                return 1.8;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.ETF:
                            if (R / t <= 1.0)
                            {
                                return 2.0;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.ITF:
                            if (R / t <= 1.0)
                            {
                                return 1.9;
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
        /// FlangeStiffnessCondition is never read, so the support condition alone picks the branch.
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
                            return 2.0;
                        }
                        return 0.0;
                    case EWebCripplingLoadingCondition.IOF:
                        // Fastened IOF, ETF and ITF share the 10.0 limit but return 1.9, 1.75 and
                        // 1.8.
                        if (R / t <= 10.0)
                        {
                            return 1.9;
                        }
                        return 0.0;
                    case EWebCripplingLoadingCondition.ETF:
                        if (R / t <= 10.0)
                        {
                            return 1.75;
                        }
                        return 0.0;
                    case EWebCripplingLoadingCondition.ITF:
                        if (R / t <= 10.0)
                        {
                            return 1.8;
                        }
                        return 0.0;
                }
            }
            else
            {
                // Any support value other than FastenedToSupport lands here. Only EOF and IOF have
                // entries, both up to R / t of 4.0.
                switch (WebCripplingLoadingCondition)
                {
                    case EWebCripplingLoadingCondition.EOF:
                        if (R / t <= 4.0)
                        {
                            return 2.0;
                        }
                        return 0.0;
                    case EWebCripplingLoadingCondition.IOF:
                        if (R / t <= 4.0)
                        {
                            return 1.7;
                        }
                        return 0.0;
                    case EWebCripplingLoadingCondition.ETF:
                    case EWebCripplingLoadingCondition.ITF:
                        return 0.0;
                }
            }
            // Both switches cover all four loading cases, so only a loading value outside them
            // reaches this line.
            return 0.0;
        }

        /// <summary>
        /// Looks up the web crippling factor for a Z section. Remap, branches and limits match the
        /// channel lookup. Two values differ: fastened ITF returns 1.85 instead of 1.75, and
        /// unfastened stiffened EOF returns 1.8 instead of 1.85.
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
                                return 1.75;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.IOF:
                            if (R / t <= 5.0)
                            {
                                return 1.65;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.ETF:
                            if (R / t <= 12.0)
                            {
                                return 1.75;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.ITF:
                            if (R / t <= 12.0)
                            {
                                return 1.85;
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
                                return 1.8;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.IOF:
                            if (R / t <= 5.0)
                            {
                                return 1.65;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.ETF:
                            if (R / t <= 3.0)
                            {
                                return 1.65;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.ITF:
                            if (R / t <= 3.0)
                            {
                                return 1.9;
                            }
                            return 0.0;
                    }
                }
                else
                {
                    // These unstiffened entries equal the channel's: 1.8, 1.8, 2.0 and 1.9, with
                    // limits 2.0, 1.0, 1.0 and 1.0.
                    switch (WebCripplingLoadingCondition)
                    {
                        case EWebCripplingLoadingCondition.EOF:
                            if (R / t <= 2.0)
                            {
                                return 1.8;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.IOF:
                            if (R / t <= 1.0)
                            {
                                return 1.8;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.ETF:
                            if (R / t <= 1.0)
                            {
                                return 2.0;
                            }
                            return 0.0;
                        case EWebCripplingLoadingCondition.ITF:
                            if (R / t <= 1.0)
                            {
                                return 1.9;
                            }
                            return 0.0;
                    }
                }
            }
            // As in the channel lookup, this line is reached by a fastened flange that isn't
            // StiffenedOrPartiallyStiffened or by an unknown loading value.
            return 0.0;
        }

        /// <summary>
        /// Through ApplyFactor this becomes 0.625.
        /// </summary>
        public override double GetPhiOmegaShear()
        {
            return 1.6;
        }

        /// <summary>
        /// IsFlangeStiffened is not read, so both flange kinds get one value. The value is
        /// numerically 1 / 1.67 and already below 1, so passing it through ApplyFactor would give
        /// back 1.67.
        /// </summary>
        public override double GetPhiOmegaBendingSectionStrength(bool IsFlangeStiffened)
        {
            return 0.59880239520958089;
        }

        /// <summary>
        /// Same number as the section strength getter above.
        /// </summary>
        public override double GetPhiOmegaBendingSectionStrengthCylindricalTubular()
        {
            return 0.59880239520958089;
        }

        /// <summary>
        /// Through ApplyFactor this gives about 0.5988, the number both section strength getters
        /// return directly.
        /// </summary>
        public override double GetPhiOmegaBendingMemberStrength()
        {
            return 1.67;
        }

        /// <summary>
        /// Through ApplyFactor this gives about 0.556.
        /// </summary>
        public override double GetPhiOmegaAxialCompressionMemberStrength()
        {
            return 1.8;
        }

        public override double GetPhiOmegaCombinedBendingAndCrippling()
        {
            return 1.7;
        }

        /// <summary>
        /// 1.8 here against 1.7 for the plain combined check.
        /// </summary>
        public override double GetPhiOmegaCombinedBendingAndCripplingForAlphaValues()
        {
            return 1.8;
        }

        /// <summary>
        /// The same 1.6 that FactorsLRFD2004 returns, so this value doesn't change between the two
        /// classes.
        /// </summary>
        public override double GetAlphaStabilityFactor()
        {
            return 1.6;
        }
    }
}
