using System.Windows.Forms;

namespace ZalmeTo
{
    public static class RadioButtonTextFormatter
    {
        private const string Ellipsis = "...";

        /// <summary>
        /// Sets the radio button's text, cut at the end and followed by "..." when it would be
        /// wider than maxWidth pixels in the button's font. Only Text is set, so callers keep
        /// the full text themselves.
        /// </summary>
        public static void SetTextWithEllipsis(RadioButton rb, string text, int maxWidth)
        {
            if (string.IsNullOrEmpty(text) || TextRenderer.MeasureText(text, rb.Font).Width <= maxWidth)
            {
                rb.Text = text;
                return;
            }
            int Length = text.Length;
            while (Length > 0 && TextRenderer.MeasureText(text.Substring(0, Length) + Ellipsis, rb.Font).Width > maxWidth)
            {
                Length--;
            }
            rb.Text = text.Substring(0, Length) + Ellipsis;
        }
    }
}
