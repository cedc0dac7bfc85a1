/*
 * Holds the point and linear styles for the primary, secondary and tertiary grid levels. All six
 * are created once in the constructor, and the properties always return those same instances. Grid
 * builds one of these for plain drawing and two for feedback.
 */
namespace AltaRel.DrawingControl2d {
	public class GridDrawStyle {
		private PointItemFeedbackStyle m_primaryPointStyle;
		private PointItemFeedbackStyle m_secondaryPointStyle;
		private PointItemFeedbackStyle m_tertiaryPointStyle;
		private LinearItemFeedbackStyle m_primaryLinearStyle;
		private LinearItemFeedbackStyle m_secondaryLinearStyle;
		private LinearItemFeedbackStyle m_tertiaryLinearStyle;

		/// <summary>
		/// The point styles are identical either way; forFeedback only flips the boolean passed to
		/// the three linear styles, false for feedback and true otherwise.
		/// </summary>
		internal GridDrawStyle ( bool forFeedback ) {
			m_primaryPointStyle = new PointItemFeedbackStyle ( DotStyle.Point , 0 , false) ;
			m_secondaryPointStyle = new PointItemFeedbackStyle ( DotStyle.Point , 0 , false) ;
			m_tertiaryPointStyle = new PointItemFeedbackStyle ( DotStyle.Point , 0 , false) ;
			if ( forFeedback ) {
				m_primaryLinearStyle = new LinearItemFeedbackStyle ( 0 , false ) ;
				m_secondaryLinearStyle = new LinearItemFeedbackStyle ( 0 , false ) ;
				m_tertiaryLinearStyle = new LinearItemFeedbackStyle ( 0 , false ) ;
			}
			else {
				m_primaryLinearStyle = new LinearItemFeedbackStyle ( 0 , true ) ;
				m_secondaryLinearStyle = new LinearItemFeedbackStyle ( 0 , true ) ;
				m_tertiaryLinearStyle = new LinearItemFeedbackStyle ( 0 , true ) ;
			}
		}

		//Properties
		public PointItemFeedbackStyle PrimaryPointStyle { get{ return m_primaryPointStyle;} }

		public PointItemFeedbackStyle SecondaryPointStyle { get{ return m_secondaryPointStyle;} }

		public PointItemFeedbackStyle TertiaryPointStyle { get{ return m_tertiaryPointStyle;} }

		public LinearItemFeedbackStyle PrimaryLinearStyle { get{ return m_primaryLinearStyle;} }

		public LinearItemFeedbackStyle SecondaryLinearStyle { get{ return m_secondaryLinearStyle;} }

		public LinearItemFeedbackStyle TertiaryLinearStyle { get{ return m_tertiaryLinearStyle;} }

	}//end class
}//end namespace
