using Bentley.Structural.ConcreteDesignCore;

namespace Bentley.Structural.Aci318_14
{
    /// <summary>
    /// Span design spec for this code, built from a span and one default section spec.
    /// </summary>
    class AciSpanDesignSpec : SpanDesignSpec, IAciSpanDesignSpec
    {
       //Private Constructor
        private AciSpanDesignSpec() { }

        /// <summary>
        /// defaultSpec is passed to the base along with the span.
        /// </summary>
        public AciSpanDesignSpec(AciSpan span, AciCrossSectionDesignSpec defaultSpec)
            : base(span, defaultSpec) { }

        //All this tomfoolery is because the return type can't be covariant within the interface
        public AciCrossSectionDesignSpec SectionDesignSpec(int index) => SC.Cast(base.SectionDesignSpec(index));
    }
}
