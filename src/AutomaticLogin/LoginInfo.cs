/*
 * Represents one saved login as a key plus its set of input values, read from an XML element and
 * written back as XML text. The XML constructor takes the key from the element's key attribute and
 * passes the same element to LoginInputs, which reads its child elements.
 */
using System.Text;
using System.Xml;

namespace AdUrlCatalog.AutomaticLogin
{
    public class LoginInfo
    {
        private const string OPEN_TAG  = "<LoginInfo key=\"{0}\" >";
        private const string CLOSE_TAG = "</LoginInfo>";

        protected LoginInputs m_LoginInputs;
        protected string m_key;

        public LoginInfo()
        {

        }
        public LoginInfo(XmlNode node)
        {
            m_key = node.Attributes["key"].Value;
            m_LoginInputs = new LoginInputs(node);
        }

        public LoginInputs LoginInputs
        {
            get { return m_LoginInputs; }
            set { m_LoginInputs = value; }
        }

        public string key
        {
            get { return m_key; }
            set { m_key = value; }
        }
        public string ToXml()
        {
            StringBuilder sb = new StringBuilder();
            // Escaping the key keeps quotes and angle brackets in it from breaking the attribute.
            sb.AppendLine(string.Format(OPEN_TAG, System.Security.SecurityElement.Escape(m_key)));
            sb.AppendLine(m_LoginInputs.ToXml());
            sb.AppendLine(CLOSE_TAG);

            return sb.ToString();
        }
      
    }
}
