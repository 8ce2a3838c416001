// Stands in for the DevExpress navigation bar (XtraNavBar): group headers with clickable item links.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraNavBar.ViewInfo;

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class BaseViewInfoRegistrator { }
    public class StandardSkinNavigationPaneViewInfoRegistrator : BaseViewInfoRegistrator
    {
        public StandardSkinNavigationPaneViewInfoRegistrator(string skinName) { SkinName = skinName; }
        public string SkinName { get; private set; }
    }
}

namespace DevExpress.XtraNavBar
{
    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; private set; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    // A list that tells its owner when it changes, so the bar redraws.
    public class NavList<T> : Collection<T>
    {
        internal Action Changed;
        public void AddRange(IEnumerable<T> items) { foreach (T i in items) Add(i); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class NavBarItem : Component
    {
        public NavBarItem() { }
        public NavBarItem(string caption) { Caption = caption; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public string Hint { get; set; }
        public bool CanDrag { get; set; }
        public Image SmallImage { get; set; }
        public int LargeImageIndex { get; set; }
        public Size LargeImageSize { get; set; }
        public int SmallImageIndex { get; set; }
        public Size SmallImageSize { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SuperToolTip SuperTip { get; set; }
        public event NavBarLinkEventHandler LinkClicked;
        internal void RaiseLinkClicked(NavBarItemLink link) { if (LinkClicked != null) LinkClicked(this, new NavBarLinkEventArgs(link)); }
    }

    public class NavBarSeparatorItem : NavBarItem { }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; private set; }
        public string Caption { get { return Item.Caption; } }
        // Does what a click on the link does: raises the item's LinkClicked.
        public void PerformClick() { if (Item.Enabled) Item.RaiseLinkClicked(this); }
    }

    public class NavBarGroup : Component
    {
        bool expanded;
        internal NavBarControl Owner;
        public NavBarGroup() { ItemLinks.Changed = () => Owner?.Rebuild(); }
        public NavBarGroup(string caption) : this() { Caption = caption; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public bool Expanded { get { return expanded; } set { expanded = value; Owner?.Rebuild(); } }
        public NavList<NavBarItemLink> ItemLinks { get; } = new NavList<NavBarItemLink>();
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public DefaultBoolean ShowIcons { get; set; }
        public Image SmallImage { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    // Each group is a header button (click toggles Expanded); an expanded group lists its links.
    public class NavBarControl : Panel, ISupportInitialize
    {
        public NavBarControl()
        {
            AutoScroll = true;
            Groups.Changed = () => { foreach (var g in Groups) g.Owner = this; Rebuild(); };
        }
        public NavList<NavBarGroup> Groups { get; } = new NavList<NavBarGroup>();
        public NavList<NavBarItem> Items { get; } = new NavList<NavBarItem>();
        public NavBarGroup ActiveGroup { get; set; }
        public new BorderStyles BorderStyle { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public ViewOptions OptionsNavPane { get; } = new ViewOptions();
        public BaseViewInfoRegistrator View { get; set; }
        public void BeginInit() { }
        public void EndInit() { Rebuild(); }

        internal void Rebuild()
        {
            SuspendLayout();
            Controls.Clear();
            int y = 0, w = Math.Max(ClientSize.Width, 100);
            foreach (NavBarGroup g in Groups)
            {
                var head = new Button { Text = g.Caption, Bounds = new Rectangle(0, y, w, 26), Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right, Tag = g };
                head.Click += (s, e) => g.Expanded = !g.Expanded;
                Controls.Add(head);
                y += 28;
                if (!g.Expanded) continue;
                foreach (NavBarItemLink l in g.ItemLinks)
                {
                    if (l.Item is NavBarSeparatorItem || !l.Item.Visible) { y += 6; continue; }
                    var link = new LinkLabel { Text = l.Item.Caption, Bounds = new Rectangle(12, y, w - 12, 20), Enabled = l.Item.Enabled, Tag = l };
                    link.LinkClicked += (s, e) => l.PerformClick();
                    Controls.Add(link);
                    y += 22;
                }
            }
            ResumeLayout();
        }
    }
}
