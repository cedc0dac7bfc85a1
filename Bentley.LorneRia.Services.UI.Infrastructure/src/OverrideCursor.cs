/*
 * Temporarily replaces the WPF mouse override cursor: the constructor remembers the current
 * Mouse.OverrideCursor and installs the given one, and Dispose restores the remembered value, so
 * the work belongs inside a using block.
 */
using System;
using System.Windows.Input;
namespace Bentley.LorneRia.Services.UI.Infrastructure
{
    public class OverrideCursor : IDisposable
    {
        private readonly Cursor mPrevious;
        public OverrideCursor(Cursor InputCursor)
        {
            mPrevious = Mouse.OverrideCursor;
            if (mPrevious != InputCursor)
            {
                Mouse.OverrideCursor = InputCursor;
            }
        }
        public void Dispose()
        {
            if (mPrevious != Mouse.OverrideCursor)
            {
                Mouse.OverrideCursor = mPrevious;
            }
        }
    }
}
