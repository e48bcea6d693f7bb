using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AdUrlCatalog.Classes
{
    /// <summary>
    /// The recent files, newest first, shown as labels in the application menu's panel. Clicking
    /// a label raises LabelClicked with the file path as sender.
    /// </summary>
    public class MRUArrayList : ArrayList
    {
        private const int MaxFiles = 10;

        private readonly PanelControl _container;
        private readonly Image _image;
        private readonly Image _hoverImage;

        public event EventHandler LabelClicked;

        public MRUArrayList(PanelControl container, Image image, Image hoverImage)
        {
            _container = container;
            _image = image;
            _hoverImage = hoverImage;
        }

        /// <summary>
        /// Puts the file at the top of the list, once, and keeps at most MaxFiles entries.
        /// </summary>
        public void InsertElement(object value)
        {
            Remove(value);
            Insert(0, value);
            while (Count > MaxFiles)
                RemoveAt(Count - 1);
            UpdateLabels();
        }

        public void RemoveElement(object value)
        {
            Remove(value);
            UpdateLabels();
        }

        private void UpdateLabels()
        {
            if (_container == null)
                return;
            _container.SuspendLayout();
            // Disposing a label also takes it out of the panel.
            while (_container.Controls.Count > 0)
                _container.Controls[0].Dispose();
            // Top-docked controls stack from the last added, so the newest file is added last.
            for (int i = Count - 1; i >= 0; i--)
            {
                string path = this[i].ToString();
                Label label = new Label();
                label.AutoSize = false;
                label.Height = 22;
                label.Dock = DockStyle.Top;
                label.Cursor = Cursors.Hand;
                label.UseMnemonic = false;
                label.Text = (i + 1).ToString() + "  " + Path.GetFileName(path);
                label.Tag = path;
                label.TextAlign = ContentAlignment.MiddleLeft;
                if (_image != null)
                {
                    label.Image = _image;
                    label.ImageAlign = ContentAlignment.MiddleLeft;
                    label.Padding = new Padding(_image.Width + 4, 0, 0, 0);
                }
                if (_hoverImage != null)
                {
                    label.MouseEnter += delegate { label.Image = _hoverImage; };
                    label.MouseLeave += delegate { label.Image = _image; };
                }
                label.Click += delegate
                {
                    if (LabelClicked != null)
                        LabelClicked(label.Tag, EventArgs.Empty);
                };
                _container.Controls.Add(label);
            }
            _container.ResumeLayout();
        }
    }
}
