/*
 * Records one changed item as an address, a name and its previous and current values. Tag and
 * ModuleID are excluded from XML serialization. The constants provide message texts and marker
 * strings for displaying changes.
 */
using System;
using System.Xml.Serialization;
using LanvoNix.View.Common;

namespace LanvoNix.View.Handler
{
    public class XChangesCore
    {
        public const string DATA_NOT_FOUND = "Backup data not found.";
        public const string DEVICE_NOT_FOUND = "Device not selected.";
        public const string MODULE_NOT_MATCHED = "Module type not matched.";
        public const string MODULE_REMOTE_DISABLED = "Remote setup disabled.";
        public const string ERROR_MARK = "X";
        public const string EMPHASIS = "Emphasis";

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor; this one chains with all four
        /// values null.
        /// </summary>
        public XChangesCore()
            : this(null, null, null, null)
        {
        }

        public string Address
        {
            get;
            set;
        } = null;

        public string Name
        {
            get;
            set;
        } = null;

        public object Prev
        {
            get;
            set;
        } = null;

        public object Curr
        {
            get;
            set;
        } = null;

        /// <summary>
        /// With XmlIgnore on Tag and ModuleID, an XML round trip brings both back as null and they
        /// must be set again.
        /// </summary>
        [XmlIgnore]
        public XIndex Tag
        {
            get;
            set;
        } = null;

        [XmlIgnore]
        public IComparable ModuleID
        {
            get;
            set;
        } = null;

        /// <summary>
        /// The property initializers run before this body, so the arguments passed here replace
        /// their null defaults.
        /// </summary>
        public XChangesCore(string addr, string name, object prev, object curr)
        {
            Address = addr;
            Name = name;
            Prev = prev;
            Curr = curr;
        }
    }
}
