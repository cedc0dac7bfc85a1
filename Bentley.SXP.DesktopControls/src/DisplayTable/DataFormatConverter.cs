/*
 * Passes each bound value through an optional formatting delegate given at construction; with no
 * delegate the value is returned unchanged. Converting back from the view is not supported and
 * throws.
 */
using System;
using System.Windows.Data;
using Bentley.LorneRia.Constructs.DisplayTable;
using System.Globalization;

namespace Bentley.LorneRia.DesktopControls.DisplayTable
{
    public class DataFormatConverter : IValueConverter
    {
        readonly DataFormatterDelegate m_dataFormatter;
        public DataFormatConverter(DataFormatterDelegate dataFormater)
        {
            m_dataFormatter = dataFormater;
        }

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null delegate is accepted and makes the converter a plain pass-through.
            if (m_dataFormatter != null)
                return m_dataFormatter(value);
            else
                return value;

        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion // IValueConverter Members
    }
}
