/*
 * Holds login entries by key and converts the whole set to and from a LoginInfos XML document.
 * Parsing loads the text, takes the document's first child node as the root and builds a LoginInfo
 * from every child of it. Writing wraps each entry's XML in LoginInfos tags.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace AdUrlCatalog.AutomaticLogin
{
    public class LoginInfos
    {
        private Dictionary<string, LoginInfo> m_List = new Dictionary<string, LoginInfo>();

        public LoginInfos()
        {
        }
        public LoginInfos(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);

            Build(doc.ChildNodes[0]);
        }
        private void Build(XmlNode node)
        {
            foreach (XmlNode nd in node)
            {
                LoginInfo info = new LoginInfo(nd);
                // Assigning by index means a later entry with a repeated key replaces the earlier
                // one instead of throwing.
                m_List[info.key] = info;
            }
        }

        public LoginInfo this[string key]
        {
            get
            {
                // An unknown key gives null rather than an exception.
                if (m_List.ContainsKey(key) == false) return null;
                return m_List[key];
            }
            set
            {
                m_List[key] = value;
            }
        }
        public string ToXml()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<LoginInfos>");
            foreach (LoginInfo info in m_List.Values)
            {
                sb.AppendLine(info.ToXml());
            }
            sb.AppendLine("</LoginInfos>");

            return sb.ToString();
        }
    }
}
