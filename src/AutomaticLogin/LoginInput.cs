/*
 * Stores one login input as an id and a value, read from the id and val attributes of an XML
 * element and written back as a self-closing Input element.
 */
using System.Xml;

namespace AdUrlCatalog.AutomaticLogin
{
    public class LoginInput
    {
        private const string TAG = "<Input id=\"{0}\" val=\"{1}\" />";
        protected string m_inputId;
        protected string m_val;

        public LoginInput()
        {
        }
        public LoginInput(XmlNode node)
        {
            m_inputId = node.Attributes["id"].Value;
            m_val = node.Attributes["val"].Value;
        }
        public string ToXml()
        {
            // Both attributes are escaped so that quotes or angle brackets in a value keep the
            // element well formed.
            return string.Format(TAG, System.Security.SecurityElement.Escape(m_inputId), System.Security.SecurityElement.Escape(m_val));
        }
        public string inputId
        {
            get { return m_inputId; }
            set { m_inputId = value; }
        }
        public string val
        {
            get { return m_val; }
            set { m_val = value; }
        }

     
    }
}
