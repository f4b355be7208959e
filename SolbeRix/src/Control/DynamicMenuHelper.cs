/*
 * Keeps a run-time list of menu items, one per title, each linked into up to two popup menus, and
 * sends a click to the parent window's PushTo with the item's caption. The caption is the item's
 * key: Rename, Remove and the click handler all go by it. Hiding and showing change every tracked
 * item at once.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace SolbeRix.Helper.Control
{
    /// <summary>
    /// "转移至 页签" items added at run time, one per phase tab created after start-up, in the
    /// transfer popup and the résumé-list popup; hidden or shown together with the tree's state.
    /// </summary>
    public class DynamicMenuHelper
    {
        private IFrm frmParent;
        private List<BarButtonItem> items = new List<BarButtonItem>();

        public DynamicMenuHelper(IFrm frm)
        {
            frmParent = frm;
        }

        public void Add(string title, RibbonControl ribbon, PopupMenu transferMenu, PopupMenu resumeListMenu)
        {
            BarButtonItem item = new BarButtonItem();
            // Caption and Name both take the title, and Caption is what later lookups match.
            item.Caption = item.Name = title;
            item.ItemClick += new ItemClickEventHandler(item_ItemClick);
            // One item object is linked into both popups, so a caption or visibility change shows
            // in both.
            items.Add(item);
            if (transferMenu != null)
                transferMenu.ItemLinks.Add(item);
            if (resumeListMenu != null)
                resumeListMenu.ItemLinks.Add(item);
        }

        /// <summary>A renamed phase tab keeps its item under the new name.</summary>
        public void Rename(string oldTitle, string newTitle)
        {
            foreach (BarButtonItem item in items)
            {
                // Every item with the old caption is renamed, so duplicate titles all change.
                if (item.Caption == oldTitle)
                    item.Caption = item.Name = newTitle;
            }
        }

        /// <summary>A deleted phase tab's item leaves both popups.</summary>
        public void Remove(string title, PopupMenu transferMenu, PopupMenu resumeListMenu)
        {
            // Find takes the first match only, so with duplicate titles each call removes one
            // item; an unknown title does nothing.
            BarButtonItem item = items.Find(i => i.Caption == title);
            if (item == null)
                return;
            items.Remove(item);
            foreach (PopupMenu menu in new PopupMenu[] { transferMenu, resumeListMenu })
            {
                // Links are matched by item reference, and a null menu is skipped.
                BarItemLink link = menu == null ? null : menu.ItemLinks.FirstOrDefault(l => l.Item == item);
                if (link != null)
                    menu.ItemLinks.Remove(link);
            }
        }

        public void HideDynamicMenuItem(RibbonControl ribbon, PopupMenu transferMenu, PopupMenu resumeListMenu)
        {
            SetVisibility(BarItemVisibility.Never);
        }

        public void ShowDynamicMenuItem(RibbonControl ribbon, PopupMenu transferMenu, PopupMenu resumeListMenu)
        {
            SetVisibility(BarItemVisibility.Always);
        }

        private void SetVisibility(BarItemVisibility visibility)
        {
            foreach (BarButtonItem item in items)
            {
                item.Visibility = visibility;
            }
        }

        private void item_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmParent.PushTo(e.Item.Caption);
        }
    }
}
