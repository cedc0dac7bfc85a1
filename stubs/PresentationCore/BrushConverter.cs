// Stand-in for WPF's PresentationCore under Mono, which has no such assembly (see PresentationCore.csproj):
// reads a solid brush from its colour as text, "#AARRGGBB" or "#ARGB" (each digit written twice), the
// forms the editor's colour settings give.
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace System.Windows.Media
{
    public sealed class BrushConverter : TypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string text = ((string)value).Trim();
            string digits = text.Length == 5 ? string.Concat(text.Skip(1).Select(digit => new string(digit, 2))) : text.Substring(1);
            uint argb;
            if (text[0] != '#' || digits.Length != 8 || !uint.TryParse(digits, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out argb))
            {
                throw new FormatException("Token is not valid: " + text);
            }

            return new SolidColorBrush(Color.FromArgb((byte)(argb >> 24), (byte)(argb >> 16), (byte)(argb >> 8), (byte)argb));
        }
    }
}
