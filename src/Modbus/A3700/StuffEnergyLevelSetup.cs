/*
 * Carries per-phase energy values for phases A, B and C as fifteen unsigned 32-bit properties: kWh
 * and kVARh each in received and delivered directions, and kVAh for received only. It is a plain
 * container with no checks, so each value is whatever the caller stores, starting at zero.
 */
using System;

namespace LanvoNix.Modbus.A3700
{
    public class StuffEnergyLevelSetup
    {
        public UInt32 KWhRecA
        {
            get; set;
        }

        public UInt32 KWhRecB
        {
            get; set;
        }

        public UInt32 KWhRecC
        {
            get; set;
        }

        public UInt32 KWhDelA
        {
            get; set;
        }
        public UInt32 KWhDelB
        {
            get; set;
        }

        public UInt32 KWhDelC
        {
            get; set;
        }

        public UInt32 KVARhRecA
        {
            get; set;
        }
        public UInt32 KVARhRecB
        {
            get; set;
        }
        public UInt32 KVARhRecC
        {
            get; set;
        }
        public UInt32 KVARhDelA
        {
            get; set;
        }
        public UInt32 KVARhDelB
        {
            get; set;
        }
        public UInt32 KVARhDelC
        {
            get; set;
        }

        public UInt32 KVAhRecA
        {
            get; set;
        }
        public UInt32 KVAhRecB
        {
            get; set;
        }
        public UInt32 KVAhRecC
        {
            get; set;
        }
    }
}
