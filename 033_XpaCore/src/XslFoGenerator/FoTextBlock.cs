/*
 * Base for FO elements that carry text: each AddText call appends a child holding XML-escaped
 * text, which is rendered on its own indented line. The overload with maxWidth measures each word
 * with TextRenderer in 10pt Arial, scaled by 0.74. If any single word is wider than maxWidth, the
 * whole text is cut one character at a time, with "..." appended, until it fits.
 */
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace XpaCore.XslFoGenerator
{
    // This class is abstract
    public abstract class FoTextBlock : FoObject
    {
        private class PCData : FoObject
        {
            private string _text;

            public PCData(string text)
                : base(string.Empty)
            {
                // Escaped once here so characters such as < and & reach the output as entities.
                _text = SecurityElement.Escape(text);
            }

            /// <summary>
            /// Writes only the indented text with no tag, so the empty element name is never used.
            /// </summary>
            public override string ToString()
            {
                var sb = new StringBuilder();

                _indentLevel++;
                for (var i = 0; i < _indentLevel; i++)
                {
                    sb.Append("   ");
                }

                sb.AppendLine(_text);
                return sb.ToString();
            }
        }
        
        public FoTextBlock(string name) : base(name)
        {
        }

        
        public FoTextBlock AddText(string text, int maxWidth)
        {
            var words = text.Split(' ');

            // Only an over-wide single word triggers shortening; a long text made of narrow words
            // passes through whole.
            if(words.Any(word => TextTooLong(word, maxWidth)))
            {
                var textThatFits = text;
                // If even "..." is too wide, the loop cuts text to empty, and the next Substring
                // gets length -1 and throws ArgumentOutOfRangeException.
                while (TextTooLong(textThatFits, maxWidth))
                {
                    text = text.Substring(0, (text.Length - 1));
                    textThatFits = text + "...";
                }
                return AddText(textThatFits);
            }
            return AddText(text);
        }

        private bool TextTooLong(string text, int maxWidth)
        {
            return TextRenderer.MeasureText(text, new System.Drawing.Font("Arial", 10)).Width * 0.74 > maxWidth;

        }

        public FoTextBlock AddText(string text)
        {
            AddChild(new PCData(text));
            return this;
        }
    }
}
