/*
 * Keeps the inputs of one login keyed by input id, and the indexer exposes only their values. The
 * XML constructor turns every child node of the given element into a LoginInput. ToXml writes them
 * back as consecutive lines without an enclosing element, which LoginInfo supplies.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace AdUrlCatalog.AutomaticLogin
{
    public class LoginInputs
    {
        private Dictionary<string, LoginInput> m_List = new Dictionary<string, LoginInput>();

        public LoginInputs()
        {
        }
        public LoginInputs(XmlNode node)
        {
            foreach (XmlNode nd in node.ChildNodes)
            {
                LoginInput ldinput = new LoginInput(nd);
                m_List[ldinput.inputId] = ldinput;
            }
        }
        public string this[string key]
        {
            get
            {
                if (m_List.ContainsKey(key) == false) return null;
                return m_List[key].val; 
            }
            set
            {
                // Every set stores a new LoginInput, replacing any earlier one with that id.
                LoginInput input = new LoginInput();
                input.inputId = key;
                input.val = value;
                m_List[key] = input;
            }
        }

        public string ToXml()
        {
            StringBuilder sb = new StringBuilder();

            foreach (LoginInput ldinput in m_List.Values)
            {
                sb.AppendLine(ldinput.ToXml());
            }

            return sb.ToString();
        }
    }
}
