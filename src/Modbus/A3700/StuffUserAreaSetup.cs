/*
 * Holds one free-form string, UserArea, which is null until assigned.
 */
using System;

namespace LanvoNix.Modbus.A3700
{
    public class StuffUserAreaSetup
    {
        public String UserArea
        {
            get; set;
        }
    }
}
