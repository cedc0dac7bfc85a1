// Stand-in for the desktop program's WPF renderer's second pass, which draws on a worker thread what
// goes over the model's bitmap and hands it back as a drawing group: here the group is empty and is
// handed back at once.
using System;
using System.Windows.Media;

namespace Bentley.Staad.GraphicsCore
{
    public class DrawingImageThreading
    {
        private readonly GraphicsCoreWPF m_drawing;
        private readonly Action<DrawingGroup> m_actionComplete;

        public DrawingImageThreading(GraphicsCoreWPF drawing, Action<DrawingGroup> actionComplete)
        {
            m_drawing = drawing;
            m_actionComplete = actionComplete;
        }

        public void Run()
        {
            m_actionComplete(new DrawingGroup());
        }
    }
}
