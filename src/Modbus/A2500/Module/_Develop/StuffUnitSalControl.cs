/*
 * Represents a development-stage digital output command as one DOControl value, with two boolean
 * views for open and close. Setting either flag to true replaces whatever was selected before.
 */
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module._Develop
{
    /************************************************************/
    /*** DO Control                                           ***/
    /************************************************************/
    public class StuffUnitSalControl
    {
        #region non-Editable props
        public string IPAddress { get; set; }

        public ushort ModuleID { get; set; }

        public ModuleType ModuleType { get; set; } 

        /// <summary>
        /// Not serialized. DOControl holds the state and has a private setter, so these two flags
        /// are the only way to change it from outside.
        /// </summary>
        [XmlIgnore]
        public bool ActionOpen
        {
            get => DOControl == ModuleDOControlDevelop.Open;

            set
            {
                if (value)
                {
                    DOControl = ModuleDOControlDevelop.Open;
                    return;
                }
                if (DOControl == 0) DOControl = ModuleDOControlDevelop.Noop;
            }
        }

        [XmlIgnore]
        public bool ActionClose
        {
            get => DOControl == ModuleDOControlDevelop.Close;

            set
            {
                // Setting this flag to false resets to Noop only when Close is the current
                // selection, so it never cancels a pending Open.
                if (value)
                {
                    DOControl = ModuleDOControlDevelop.Close;
                    return;
                }
                if (DOControl == ModuleDOControlDevelop.Close) DOControl = ModuleDOControlDevelop.Noop;
            }
        }

        public ModuleDOControlDevelop DOControl { get; private set; } = ModuleDOControlDevelop.Noop;
        #endregion // non-Editable props
    }
}
