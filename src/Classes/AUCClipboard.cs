using System;

namespace AdUrlCatalog.Classes {
    /// <summary>
    /// defines the actions while cutting or pasting items
    /// </summary>
    internal class AUCClipboard {
        #region private members
        /// <summary>
        /// Which clipboard action applies to the held item; the constructor always sets it together
        /// with the data.
        /// </summary>
        private ClipAction _Action;
        /// <summary>
        /// The cut or copied item, stored as given with no type check; it may be null.
        /// </summary>
        private object _Data = null;
        #endregion
        public AUCClipboard(object Data, ClipAction Action) {
            this._Data = Data;
            this._Action = Action;
        }
        /// <summary>
        /// contains the cut or coppied object
        /// </summary>
        public object Data {
            get { return _Data; }
            set { _Data = value; }
        }
        /// <summary>
        ///  Action can hold the property cut or coppied
        /// </summary>
        public ClipAction Action {
            get { return _Action; }
            set { _Action = value; }
        }
    }
}
