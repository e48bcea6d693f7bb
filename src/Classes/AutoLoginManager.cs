/*
 * Fills in and submits a saved login form inside a WinForms WebBrowser page, and records the
 * values a user types into such a form. On construction, if the LoginInfos holds an entry for the
 * URL, it finds the first password input in the document or its frames, walks up to the enclosing
 * form, writes the saved values into its fields and clicks the first submit input.
 * RegisterInfoCollection instead hooks the browser's Navigating event once, so the current field
 * values are captured into a LoginInfo and stored under the URL. In both directions fields are
 * keyed by their type, id and name joined together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using AdUrlCatalog.AutomaticLogin;

namespace AdUrlCatalog.Classes {
    class AutoLoginManager {
        /// <summary>
        /// Input types skipped both when capturing and when filling, since their values are not
        /// typed login data.
        /// </summary>
        private static List<string> s_NonInputs;
        #region constructor
        static AutoLoginManager() {
            s_NonInputs = new List<string>();
            s_NonInputs.Add("button");
            s_NonInputs.Add("hidden");
            s_NonInputs.Add("image");
            s_NonInputs.Add("reset");
            s_NonInputs.Add("submit");
            s_NonInputs.Add("checkbox");
            s_NonInputs.Add("file");
            s_NonInputs.Add("radio");
        }
        #endregion
        #region private members
        private HtmlDocument m_Document = null;
        private WebBrowser m_Browser = null;
        private List<HtmlElement> m_Inputs = null;
        private string m_Url = null;
        private HtmlElement m_Psw = null;
        private LoginInfos m_LoginInfos = null;
        #endregion
        public AutoLoginManager(WebBrowser browser, string url, LoginInfos loginInfos) {
            // A null loginInfos leaves every field null and does nothing else.
            if (loginInfos == null)
                return;
            m_LoginInfos = loginInfos;
            m_Url = url;
            m_Inputs = new List<HtmlElement>();
            m_Document = browser.Document;
            m_Browser = browser;
            // Filling only happens for a URL that already has a saved entry; m_Psw must be set
            // before EmbedInfo because GetForm starts its search from it.
            if (m_LoginInfos[url] != null) {
                m_Psw = GetPassword();
                EmbedInfo();
            }
        }
        public void RegisterInfoCollection() {
            HtmlElement psw = GetPassword();
            if (psw == null) {
                MessageBox.Show("Not recognised as login form !");
                return;
            } else
                MessageBox.Show("Recording login information of form !");
            // Capture waits for the next navigation, which a form submit starts, so the values
            // read then are what the user typed.
            m_Browser.Navigating += new WebBrowserNavigatingEventHandler(browser_Navigating);
        }
        void browser_Navigating(object sender, WebBrowserNavigatingEventArgs e) {
            WebBrowser br = (WebBrowser)sender;
            // The handler removes itself, so each RegisterInfoCollection call records at most one
            // navigation.
            br.Navigating -= new WebBrowserNavigatingEventHandler(browser_Navigating);
            LoginInfo info = new LoginInfo();
            info.key = m_Url;
            info.LoginInputs = new LoginInputs();
            m_Psw = GetPassword();
            if (m_Psw != null) {
                GetInputs();
            }

            foreach (HtmlElement input in m_Inputs) {
                string sValue = input.GetAttribute("value");
                // Example: an input with type="text", id="user" and name="login" gives the key
                // "textuserlogin"; EmbedInfo builds the same key to look the value up again.
                string key = input.GetAttribute("type") + input.GetAttribute("id") + input.GetAttribute("name");
                info.LoginInputs[key] = sValue;
            }
            // Replaces any earlier entry for this URL; when no password field or enclosing form is
            // found, GetInputs adds no inputs.
            m_LoginInfos[m_Url] = info;
            return;
        }
        /// <summary>
        /// Get the first password field's element (input) of HTML Document.
        /// Password fields are of type="password".
        /// By saving the login info. of this field, we know the login info of whole login form
        /// </summary>
        private HtmlElement GetPassword() {
            HtmlElement psw = GetPassword(m_Document);
            //if not found, search into frames
            if (psw == null) {
                // Reading a frame's document can throw; such exceptions are swallowed and the
                // search moves on to the next frame.
                foreach (HtmlWindow wnd in m_Document.Window.Frames) {
                    try {
                        psw = GetPassword(wnd.Document);
                        if (psw != null)
                            return psw;
                    }
                    catch {//eat exception
                    }
                }
            }
            return psw;
        }
        private HtmlElement GetPassword(HtmlDocument doc) {
            if (doc == null)
                return null;
            HtmlElementCollection inputs = doc.GetElementsByTagName("input");
            foreach (HtmlElement input in inputs) {
                string type = input.GetAttribute("type");
                // The type check ignores case, and the first password input in document order
                // wins.
                if (String.IsNullOrEmpty(type) == false && type.ToLower() == "password")
                    return input;
            }
            return null;
        }
        private void GetInputs() {
            HtmlElement form = GetForm();
            if (form == null)
                return;

            foreach (HtmlElement input in form.GetElementsByTagName("input")) {
                //button observing stats doesn't matter
                string type = input.GetAttribute("type").ToLower();
                if (s_NonInputs.Contains(type))
                    continue;

                m_Inputs.Add(input);
            }
        }
        private void EmbedInfo() {
            //process nested input elements
            HtmlElement form = GetForm();
            if (form != null) {
                foreach (HtmlElement input in form.GetElementsByTagName("input")) {
                    //button       observing stats doesn't matter
                    string type = input.GetAttribute("type").ToLower();
                    if (s_NonInputs.Contains(type))
                        continue;
                    string key = input.GetAttribute("type") + input.GetAttribute("id") + input.GetAttribute("name");
                    input.SetAttribute("value", m_LoginInfos[m_Url].LoginInputs[key]);
                }
                //Submit the form, important !!!
                foreach (HtmlElement input in form.GetElementsByTagName("input")) {
                    if (input.GetAttribute("type").ToLower() == "submit") {
                        // The click is invoked by reflection on the underlying DOM object's
                        // "click" method, and the loop stops after the first submit input.
                        object domElement = input.DomElement; // dynamic binding
                        System.Reflection.MethodInfo methodInfo = domElement.GetType().
                            GetMethod("click");
                        methodInfo.Invoke(domElement, new object[] { });
                        break;
                    }
                }
            }
            return;
        }
        private HtmlElement GetForm() {
            if (m_Psw != null) {
                //Get form from password field
                HtmlElement form = m_Psw.Parent;
                // Climbs the ancestors until a form tag; returns null when the password field sits
                // outside any form, so nothing is filled or captured.
                while (form != null && form.TagName.ToLower() != "form") {
                    form = form.Parent;
                }
                return form;
            }
            return null;
        }
    }
}
