namespace AltaRel.DrawingControl2d
{
    /// <summary>
    /// Provides a Guide encapsulating a Grid.
    /// </summary>
    public class GridGuide : Guide
    {
        private Grid m_grid;
        /// <summary>
        /// Create a Guide encapsulating a Grid.
        /// </summary>
        /// <param name="grid">The grid to be encapsulated by the guide.</param>
        public GridGuide(Grid grid)
        {
            this.m_grid = grid;
        }

        /// <summary>
        /// A guide built with a null grid draws nothing and never offers a point.
        /// </summary>
        public override void Draw(Layer layer, bool isActive)
        {
            if (this.m_grid == null)
            {
                return;
            }
            this.m_grid.DrawForFeedback(layer, isActive);
        }

        public override void FindPoint(GuidedPointFinder finder)
        {
            if (this.m_grid == null)
            {
                return;
            }
            // The guide passes itself so that any result names this guide as its source.
            this.m_grid.FindPoint(this, finder);
        }

    }
}
