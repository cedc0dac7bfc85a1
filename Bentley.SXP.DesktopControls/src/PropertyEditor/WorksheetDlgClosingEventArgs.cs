/*
 * Immutable event data carrying the elements produced by a worksheet dialog and the
 * MessageBoxResult it closed with. Both values are stored exactly as passed to the constructor,
 * null included.
 */
using System;
using System.Collections;
using System.Windows;

namespace Bentley.LorneRia.DesktopControls.PropertyEditor
{
    public class WorksheetDlgClosingEventArgs : EventArgs
    {
        private readonly IEnumerable mNewElements;
        private readonly MessageBoxResult mResultType;

        public WorksheetDlgClosingEventArgs(IEnumerable Elements, MessageBoxResult ResultType)
        {
            this.mNewElements = Elements;
            this.mResultType = ResultType;
        }

        public MessageBoxResult ResultType { get { return mResultType; } }

        public IEnumerable NewElements { get { return mNewElements; }}
    }
}
