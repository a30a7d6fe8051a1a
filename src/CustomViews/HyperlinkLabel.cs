using Xamarin.Forms;

namespace SymeVo.CustomViews
{
    /// <summary>
    /// A label that looks like a link: underlined, in a link colour. Taps come through its gesture
    /// recognizers.
    /// </summary>
    public class HyperlinkLabel : Label
    {
        public HyperlinkLabel()
        {
            TextDecorations = TextDecorations.Underline;
            TextColor = Color.Blue;
        }
    }
}
