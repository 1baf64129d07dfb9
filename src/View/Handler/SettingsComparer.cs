/*
 * Defines the change record used for backup comparison, which adds a category title and an
 * optional row color to the inherited fields. Also defines a single-use, inheritable marker
 * attribute for properties.
 */
using System;
using System.Drawing;

namespace LanvoNix.View.Handler
{
    public class XChangesForBackup : XChangesCore
    {
        public string Title { get; set; } = null;
        /// <summary>
        /// Color.Empty means no override, so the grid keeps its default text color.
        /// </summary>
        public Color Forecolor { get; set; } = Color.Empty;

        public XChangesForBackup()
        {
        }

        public XChangesForBackup(string title, string name, IComparable moduleID, object prev, object curr)
        {
            Title = title;
            Name = name;
            Prev = prev;
            Curr = curr;
            ModuleID = moduleID;
        }
    }

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)] 
    public class WatchableNoWriteAttribute : Attribute
    {
        public WatchableNoWriteAttribute()
        {
        }
    }
}
