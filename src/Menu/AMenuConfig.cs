/*
 * Holds the state of one menu entry as plain auto-properties, generic over T, the type that names
 * a menu. No property validates a value or links to another, so keeping them consistent is left to
 * subclasses and callers.
 */
using System;
using System.Windows.Forms;

namespace LanvoNix.Menu
{
    public abstract class AMenuConfig<T>
    {
        public string Title 
        { 
            get; 
            set; 
        }

        /// <summary>
        /// Holds a Type rather than an instance, so whoever reads it must create the control.
        /// </summary>
        public Type Control
        {
            get;
            set;
        }

        public T Menu
        {
            get;
            set;
        }

        public MenuOption Options
        {
            get;
            set;
        }

        public bool IsCollapsed
        {
            get;
            set;
        }

        public bool IsFavorite
        {
            get;
            set;
        }

        public T ParentMenu
        {
            get;
            set;
        }

        public bool IsOver
        {
            get;
            set;
        }

        public bool Checked
        {
            get;
            set;
        }

        public int Index
        {
            get;
            set;
        }

        public Panel DestPanel
        {
            get;
            set;
        }

        public object Tag
        {
            get;
            set;
        }
    }
}
