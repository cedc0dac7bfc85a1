using System;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Provides methods to draw text.
    /// </summary>
    public class TextPointDrawer : Services.IServiceProvider
    {
        /// <summary>
        /// Drawing core that receives the text.
        /// </summary>
        private readonly IDrawingCore m_gc;

        /// <summary>
        /// Initializes a new instance of the <see cref="TextPointDrawer"/> class.
        /// </summary>
        /// <param name="gc">The drawing core.</param>
        public TextPointDrawer(IDrawingCore gc)
        {
            m_gc = gc;
        }

        /// <summary>
        /// Draws a text point.
        /// </summary>
        /// <param name="text">The data.</param>
        public void Run(TextPointData text)
        {
            // This drawer sets no material and opens no ID scope. The text is placed at a single
            // point with the given alignments.
            m_gc.DrawText(text.Text, text.Point, text.HAlignment, text.VAlignment);
        }

        #region Properties

        /// <summary>
        /// Gets the service provider's human-readable name.
        /// </summary>
        public string Name => "Text point drawer service provider";

        /// <summary>
        /// Gets the unique idendifier of the service provider.
        /// </summary>
        public Guid Guid => m_guid;

        /// <summary>
        /// Gets the supported rendering data type.
        /// </summary>
        public Type TargetType => typeof(TextPointData);

        #endregion

        /// <summary>
        /// Value returned by Guid to identify this provider.
        /// </summary>
        private static readonly Guid m_guid = new Guid("5821EF1D-2410-4F0D-8F42-618382934475");
    }
}
