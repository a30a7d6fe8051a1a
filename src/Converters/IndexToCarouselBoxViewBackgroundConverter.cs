using System;
using System.Globalization;
using Xamarin.Forms;

namespace SymeVo.Converters
{
    /// <summary>
    /// The class that participates in the carousel background conversion.
    /// </summary>
    public class IndexToCarouselBoxViewBackgroundConverter : IValueConverter
    {
        /// <summary>
        /// The current active position in the group will return white
        /// </summary>
        /// <param name="value">Value.</param>
        /// <param name="targetType">Target type.</param>
        /// <param name="parameter">Parameter.</param>
        /// <param name="culture">Culture.</param>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // value must be a boxed int holding the carousel's current position; null or another
            // type throws here.
            int position = (int) value;
            // parameter is the dot's own page index, given as text and parsed with the current
            // culture; a null or non-numeric parameter throws. Example: parameter "2" with
            // position 2 gives white.
            int paramInt = int.Parse(parameter.ToString());
            return (position == paramInt) ? Color.White : Color.Gray;
        }

        /// <summary>
        /// Converting back is not supported.
        /// </summary>
        /// <returns>The back.</returns>
        /// <param name="value">Value.</param>
        /// <param name="targetType">Target type.</param>
        /// <param name="parameter">Parameter.</param>
        /// <param name="culture">Culture.</param>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Colours never convert back to a page number.
            throw new NotImplementedException();
        }
    }
}
