using System;
using Bentley.GeometryNET;
using General.Core.Drawing;

namespace Bentley.LorneRia._3DRendering
{
    /// <summary>
    /// Provides methods to draw text.
    /// </summary>
    public class TextLineDrawer : Services.IServiceProvider
    {
        /// <summary>
        /// Drawing core that receives the text.
        /// </summary>
        private readonly IDrawingCore m_gc;

        /// <summary>
        /// Initializes a new instance of the <see cref="TextLineDrawer"/> class.
        /// </summary>
        /// <param name="gc">The drawing core.</param>
        public TextLineDrawer(IDrawingCore gc)
        {
            m_gc = gc;
        }

        /// <summary>
        /// Draws a text line.
        /// </summary>
        /// <param name="text">The data.</param>
        public void Run(TextLineData text)
        {
            // This drawer sets no material and opens no ID scope. Text, endpoints and both
            // alignments pass through unchanged.
            m_gc.DrawText(text.Text, text.StartPoint, text.EndPoint, text.HAlignment, text.VAlignment);
        }

        #region Properties

        /// <summary>
        /// Gets the service provider's human-readable name.
        /// </summary>
        public string Name => "Text line drawer service provider";

        /// <summary>
        /// Gets the unique idendifier of the service provider.
        /// </summary>
        public Guid Guid => m_guid;

        /// <summary>
        /// Gets the supported rendering data type.
        /// </summary>
        public Type TargetType => typeof(TextLineData);

        #endregion

        /// <summary>
        /// Value returned by Guid to identify this provider.
        /// </summary>
        private static readonly Guid m_guid = new Guid("CD94C093-9D58-4861-892A-76842D273556");
    }
}
