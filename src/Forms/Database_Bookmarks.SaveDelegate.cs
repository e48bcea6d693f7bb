/*
 * Declares a nested delegate type inside the partial Database_Bookmarks form, describing a
 * callback that takes no arguments and returns nothing.
 */
using AdUrlCatalog.Classes;
using AdUrlCatalog.Datasets;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using static AdUrlCatalog.Classes.UrlPreview;

namespace AdUrlCatalog.Forms
{
    public partial class Database_Bookmarks : DevExpress.XtraEditors.XtraForm, IDataBookmarks
    {
        /// <summary>
        /// Any parameterless void method fits this type; combined instances form a multicast chain
        /// invoked in the order they were added.
        /// </summary>
        public delegate void SaveDelegate();

    }
}
