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
        /// <summary>Skinned title bars are looks only: the forms keep the system's.</summary>
        public static void EnableFormSkins() { }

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
    }
}

namespace DevExpress.UserSkins
{
    /// <summary>The Office skins; registered through SkinManager.RegisterAssembly.</summary>
    [SkinNames("Office 2007 Blue", "Office 2007 Black", "Office 2007 Silver", "Office 2007 Green", "Office 2007 Pink",
        "Office 2010 Blue", "Office 2010 Black", "Office 2010 Silver")]
    public partial class OfficeSkins
    {
    }
}

namespace DevExpress.LookAndFeel
{
    public partial class UserLookAndFeel
    {
        private string _skinName = SkinManager.DefaultSkinName;
        private bool _useDefault = true;

        public static UserLookAndFeel Default { get; } = new UserLookAndFeel(null) { _useDefault = false };

        public UserLookAndFeel(object owner) { }

        public bool UseDefaultLookAndFeel
        {
            get => _useDefault && this != Default;
            set => _useDefault = value;
        }

        public string SkinName
        {
            get => _skinName;
            set => _skinName = value;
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
            _useDefault = false;
            _skinName = skinName;
        }
    }

    public partial class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}
