/*
 * Collects HTML text in a string builder and hands the finished text to a WebBrowser's
 * DocumentText. BeginHtml empties the document and writes the head with title and style. Append,
 * AppendLine and AppendTag then add the body through m_Output, and EndHtml closes the body and
 * marks the document ended. A browser given before EndHtml receives the text at EndHtml; one given
 * afterwards through AssociateToBrowser receives it at once.
 */
using System.Text;
using System.Windows.Forms;

namespace Utility
{
    /// <summary>
    /// Builds an HTML document; EndHtml (or AssociateToBrowser after it) hands it to the browser.
    /// </summary>
    public class CHtmlDocumentBase
    {
        protected WebBrowser m_Browser;
        protected StringBuilder m_Document = new StringBuilder();
        /// <summary>
        /// Where Append writes: the document, or a buffer while a part is rebuilt.
        /// </summary>
        protected StringBuilder m_Output;
        protected string m_Style = "";
        private bool m_Ended;

        public CHtmlDocumentBase()
        {
            // Appends go straight into the document until m_Output is pointed at another builder.
            m_Output = m_Document;
        }

        public CHtmlDocumentBase(WebBrowser browser)
            : this()
        {
            m_Browser = browser;
        }

        public void AssociateToBrowser(WebBrowser browser)
        {
            m_Browser = browser;
            // Before EndHtml the document is incomplete, so only the browser reference is stored
            // and EndHtml sends the text later.
            if (m_Ended)
            {
                m_Browser.DocumentText = GetDocumentString();
            }
        }

        public void BeginHtml(string title)
        {
            BeginHtml(title, m_Style);
        }

        public void BeginHtml(string title, string style)
        {
            // Setting Length to zero empties the builder so a new document can be built; clearing
            // m_Ended keeps AssociateToBrowser from showing a half-built one.
            m_Document.Length = 0;
            m_Ended = false;
            AppendLine("<HTML><HEAD><TITLE>" + title + "</TITLE>");
            AppendLine(style);
            AppendLine("</HEAD><BODY>");
        }

        public void EndHtml()
        {
            AppendLine("</BODY></HTML>");
            m_Ended = true;
            if (m_Browser != null)
            {
                m_Browser.DocumentText = GetDocumentString();
            }
        }

        public void Append(string text)
        {
            m_Output.Append(text);
        }

        public void AppendLine(string text)
        {
            m_Output.AppendLine(text);
        }

        public void AppendTag(string tag, string text)
        {
            AppendTag(tag, null, text);
        }

        public void AppendTag(string tag, string attributes, string text)
        {
            // Example: AppendTag("B", null, "x") writes <B>x</B>, and with attributes "class=a" it
            // writes <B class=a>x</B>; tag, attributes and text are inserted exactly as given.
            AppendLine("<" + tag + (attributes == null ? "" : " " + attributes) + ">" + text + "</" + tag + ">");
        }

        public string GetDocumentString()
        {
            return m_Document.ToString();
        }
    }
}
