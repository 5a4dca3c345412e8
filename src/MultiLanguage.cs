/*
 * Reapplies localized text from a ComponentResourceManager to Windows Forms UI for a given
 * culture. It looks up "<Name>.Text", or "<Name>.HeaderText" for grid columns, and leaves a member
 * unchanged when the lookup returns null. Each overload walks one kind of container.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.ComponentModel;

namespace CylaTo
{
    public static class MultiLanguage
    {
        public static void ApplyResourceToControl(ComponentResourceManager resources, Control control, CultureInfo lang)
        {
            String s;

            // Only child controls are updated, not the control passed in. Each child is passed on
            // typed as Control, so a nested MenuStrip, ToolStrip or DataGridView gets this
            // overload, and its items or columns are not translated.
            foreach (Control obj in control.Controls)
            {
                // Children are handled depth-first, before this level's own children get their
                // text.
                ApplyResourceToControl(resources, obj, lang);

                s = resources.GetString(obj.Name + ".Text", lang);
                if (s != null)
                    obj.Text = s;
            }
        }

        public static void ApplyResourceToControl(ComponentResourceManager resources, MenuStrip menu, CultureInfo lang)
        {
            String s;
            foreach (ToolStripItem menuitem in menu.Items)
            {
                s = resources.GetString(menuitem.Name + ".Text", lang);
                if (s != null)
                    menuitem.Text = s;

                // Only top-level items and their direct drop-down items are reached. Deeper
                // submenus keep their text.
                if (menuitem is ToolStripMenuItem)
                {
                    ToolStripMenuItem subitem = menuitem as ToolStripMenuItem;
                    foreach (ToolStripItem subsubitem in subitem.DropDownItems)
                    {
                        s = resources.GetString(subsubitem.Name + ".Text", lang);
                        if (s != null)
                            subsubitem.Text = s;
                    }
                }
            }
        }

        public static void ApplyResourceToControl(ComponentResourceManager resources, DataGridView dataGridView, CultureInfo lang)
        {
            String s;
            foreach (DataGridViewColumn column in dataGridView.Columns)
            {
                s = resources.GetString(column.Name + ".HeaderText", lang);
                if (s != null)
                    column.HeaderText = s;
            }
        }

        public static void ApplyResourceToControl(ComponentResourceManager resources, ToolStrip toolStrip, CultureInfo lang)
        {
            String s;
            foreach (object obj in toolStrip.Items)
            {
                // Only ToolStripButton items are translated. Other tool strip item types are
                // skipped.
                if (obj is ToolStripButton)
                {
                    ToolStripButton tsb = obj as ToolStripButton;
                    s = resources.GetString(tsb.Name + ".Text", lang);
                    if (s != null)
                        tsb.Text = s;
                }

            }

        }
    }
}
