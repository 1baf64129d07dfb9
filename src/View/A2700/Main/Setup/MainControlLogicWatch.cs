/*
 * Merges a list of StuffMainControlLogic records into ten XObject slots for display, one slot per
 * ValueN field. For each slot it gathers the distinct ValueN values and the distinct parameters of
 * Order N across all records. It then sets the slot to the shared value when both sets hold a
 * single entry, to an empty default when nothing applies, and to DBNull in the Many state when
 * records disagree.
 */
using LanvoNix.Modbus.A2700.Main;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.View.A2700.Main.Setup
{
    public class MainControlLogicWatch : Watchable<StuffMainControlLogic>
    {
        /// <summary>
        /// Slots Value0 to Value9 map by index to the record fields Value0 to Value9 and to
        /// parameters whose Order equals that index; each must be assigned before
        /// MergeChangesByUser, which calls SetValue on all ten.
        /// </summary>
        public XObject Value0 { get; set; }
        public XObject Value1 { get; set; }
        public XObject Value2 { get; set; }
        public XObject Value3 { get; set; }
        public XObject Value4 { get; set; }
        public XObject Value5 { get; set; }
        public XObject Value6 { get; set; }
        public XObject Value7 { get; set; }
        public XObject Value8 { get; set; }
        public XObject Value9 { get; set; }

        public void MergeChangesByUser(List<StuffMainControlLogic> others)
        {
            // A null list is handled as an empty one, so every slot ends up as DBNull in the
            // Default state.
            if (others == null) others = new List<StuffMainControlLogic>();
            // Gives records without parameters an empty list so the FirstOrDefault lookups below
            // do not throw; this changes the passed records themselves.
            foreach (var f in others) if (f.ListParameter == null) f.ListParameter = new List<ItemMainLogicParam>();
            // A record lacking a parameter of the wanted Order contributes null to Item3, so a mix
            // of records with and without it yields two entries.
            var listTask = new Tuple<XObject, List<object>, List<ItemMainLogicParam>>[]{
                    new Tuple<XObject, List<object>, List<ItemMainLogicParam>>(Value0,
                        others.Select(f => f.Value0).Distinct().ToList(),
                        others.Select(f => f.ListParameter.FirstOrDefault(g => g.Order == 0)).Distinct().ToList()),
                    new Tuple<XObject, List<object>, List<ItemMainLogicParam>>(Value1,
                        others.Select(f => f.Value1).Distinct().ToList(),
                        others.Select(f => f.ListParameter.FirstOrDefault(g => g.Order == 1)).Distinct().ToList()),
                    new Tuple<XObject, List<object>, List<ItemMainLogicParam>>(Value2,
                        others.Select(f => f.Value2).Distinct().ToList(),
                        others.Select(f => f.ListParameter.FirstOrDefault(g => g.Order == 2)).Distinct().ToList()),
                    new Tuple<XObject, List<object>, List<ItemMainLogicParam>>(Value3,
                        others.Select(f => f.Value3).Distinct().ToList(),
                        others.Select(f => f.ListParameter.FirstOrDefault(g => g.Order == 3)).Distinct().ToList()),
                    new Tuple<XObject, List<object>, List<ItemMainLogicParam>>(Value4,
                        others.Select(f => f.Value4).Distinct().ToList(),
                        others.Select(f => f.ListParameter.FirstOrDefault(g => g.Order == 4)).Distinct().ToList()),
                    new Tuple<XObject, List<object>, List<ItemMainLogicParam>>(Value5,
                        others.Select(f => f.Value5).Distinct().ToList(),
                        others.Select(f => f.ListParameter.FirstOrDefault(g => g.Order == 5)).Distinct().ToList()),
                    new Tuple<XObject, List<object>, List<ItemMainLogicParam>>(Value6,
                        others.Select(f => f.Value6).Distinct().ToList(),
                        others.Select(f => f.ListParameter.FirstOrDefault(g => g.Order == 6)).Distinct().ToList()),
                    new Tuple<XObject, List<object>, List<ItemMainLogicParam>>(Value7,
                        others.Select(f => f.Value7).Distinct().ToList(),
                        others.Select(f => f.ListParameter.FirstOrDefault(g => g.Order == 7)).Distinct().ToList()),
                    new Tuple<XObject, List<object>, List<ItemMainLogicParam>>(Value8,
                        others.Select(f => f.Value8).Distinct().ToList(),
                        others.Select(f => f.ListParameter.FirstOrDefault(g => g.Order == 8)).Distinct().ToList()),
                    new Tuple<XObject, List<object>, List<ItemMainLogicParam>>(Value9,
                        others.Select(f => f.Value9).Distinct().ToList(),
                        others.Select(f => f.ListParameter.FirstOrDefault(g => g.Order == 9)).Distinct().ToList()),};
            // Example for slot 3: records with Value3 of 5, 5, 5 and one shared Order 3 parameter
            // give single-entry lists, so the slot becomes 5 in Default state; values 5 and 7 give
            // Many; all-null values or parameters give DBNull in Default state.
            foreach (var task in listTask)
                if (!others.Any() || task.Item2.All(f => f == null) || task.Item3.All(f => f == null))
                    task.Item1.SetValue(DBNull.Value, XObjectState.Default);
                else if (task.Item2.Count == 1 && task.Item3.Count == 1) 
                    task.Item1.SetValue(task.Item2.FirstOrDefault(), XObjectState.Default);
                else 
                    task.Item1.SetValue(DBNull.Value, XObjectState.Many);
        }
    }
}
