/*
 * Declares a call that reshapes the view from a list of enum values. The Enum constraint limits
 * TEnum to enum types.
 */
using System;
using System.Collections.Generic;
using LanvoNix.Modbus.A2700;

namespace LanvoNix.View
{
    public interface ITransformAggregation<TEnum> where TEnum : Enum
    {
        void TransformAggregation(List<TEnum> List);
    }
}
