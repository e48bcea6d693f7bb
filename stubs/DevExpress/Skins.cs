// Stand-in for the DevExpress UI suite (DevExpress.Skins, DevExpress.UserSkins, DevExpress.LookAndFeel):
// a list of skin names that look-and-feel objects switch between, written from the callers in AdUrlCatalog.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using DevExpress.Skins;

namespace DevExpress.Skins
{
    public partial class SkinContainer
    {
        public SkinContainer(string skinName) { SkinName = skinName; }
        public string SkinName { get; }
        public override string ToString() => SkinName;
    }

    public partial class SkinContainerCollection : ReadOnlyCollectionBase
    {
        public SkinContainer this[int index] => (SkinContainer)InnerList[index];
        public SkinContainer this[string name]
        {
            get
            {
                foreach (SkinContainer s in InnerList)
                    if (string.Equals(s.SkinName, name, StringComparison.OrdinalIgnoreCase)) return s;
                return null;
            }
        }
        internal void Add(SkinContainer skin) { if (this[skin.SkinName] == null) InnerList.Add(skin); }
    }

    /// <summary>Attribute by which a skins assembly names the skins it brings.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed partial class SkinNamesAttribute : Attribute
    {
        public SkinNamesAttribute(params string[] names) { Names = names; }
        public string[] Names { get; }
    }

    public partial class SkinManager
    {
        internal const string DefaultSkinName = "DevExpress Style";

        public static SkinManager Default { get; } = new SkinManager();
        public static bool FormSkinsEnabled { get; private set; }
        public static void EnableFormSkins() { FormSkinsEnabled = true; }
        public static void DisableFormSkins() { FormSkinsEnabled = false; }

        public SkinContainerCollection Skins { get; } = new SkinContainerCollection();

        private SkinManager()
        {
            foreach (var n in new[] { DefaultSkinName, "DevExpress Dark Style", "Office 2013", "Office 2016 Colorful", "Visual Studio 2013 Blue" })
                Skins.Add(new SkinContainer(n));
        }

        /// <summary>Adds the skins named by SkinNamesAttribute on the assembly's types.</summary>
        public void RegisterAssembly(Assembly assembly)
        {
            if (assembly == null) return;
            foreach (var t in assembly.GetTypes())
                foreach (SkinNamesAttribute a in t.GetCustomAttributes(typeof(SkinNamesAttribute), false))
                    foreach (var n in a.Names) Skins.Add(new SkinContainer(n));
        }

        public SkinContainer GetSkin(string name) => Skins[name];
    }
}

namespace DevExpress.UserSkins
{
    /// <summary>The Office skins; registered through SkinManager.RegisterAssembly.</summary>
    [SkinNames("Office 2007 Blue", "Office 2007 Black", "Office 2007 Silver", "Office 2007 Green", "Office 2007 Pink",
        "Office 2010 Blue", "Office 2010 Black", "Office 2010 Silver")]
    public partial class OfficeSkins
    {
        public static void Register() { SkinManager.Default.RegisterAssembly(typeof(OfficeSkins).Assembly); }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public partial class UserLookAndFeel
    {
        private string _skinName = SkinManager.DefaultSkinName;
        private bool _useDefault = true;

        public static UserLookAndFeel Default { get; } = new UserLookAndFeel(null) { _useDefault = false };

        public UserLookAndFeel(object owner) { Owner = owner; }

        public object Owner { get; }
        public event EventHandler StyleChanged;
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseWindowsXPTheme { get; set; }

        public bool UseDefaultLookAndFeel
        {
            get => _useDefault && this != Default;
            set { if (_useDefault != value) { _useDefault = value; OnStyleChanged(); } }
        }

        public string SkinName
        {
            get => _skinName;
            set { if (_skinName != value) { _skinName = value; OnStyleChanged(); } }
        }

        /// <summary>The skin in use: the default look and feel's when this one follows it, and only a registered skin.</summary>
        public string ActiveSkinName
        {
            get
            {
                if (UseDefaultLookAndFeel) return Default.ActiveSkinName;
                return SkinManager.Default.Skins[_skinName]?.SkinName ?? SkinManager.DefaultSkinName;
            }
        }

        public void SetSkinStyle(string skinName)
        {
            Style = LookAndFeelStyle.Skin;
            _useDefault = false;
            _skinName = skinName;
            OnStyleChanged();
        }

        public void SetDefaultStyle() { _useDefault = true; OnStyleChanged(); }

        protected virtual void OnStyleChanged()
        {
            StyleChanged?.Invoke(this, EventArgs.Empty);
            if (this == Default) DefaultStyleChanged?.Invoke(this, EventArgs.Empty);
        }

        internal static event EventHandler DefaultStyleChanged;
    }

    public partial class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}
