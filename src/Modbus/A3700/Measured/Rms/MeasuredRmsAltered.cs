/*
 * Joins several MeasuredRms blocks in one of two ways: Merge concatenates their phase arrays, and
 * MergeNew keeps the blocks themselves in MeasuredRmsList. Each way fills only its own fields, and
 * the other side keeps the empty defaults from the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A3700.Measured.Rms
{
    public class MeasuredRmsAltered
    {
        public UInt16[] ListOfValidPoints { get; set; }
        public float[] PhaseA { get; set; }
        public float[] PhaseB { get; set; }
        public float[] PhaseC { get; set; }

        public int IndexEventStart { get; set; }
        public int IndexEventDuration { get; set; }



        
        public static MeasuredRmsAltered Merge(params MeasuredRms[] result)
        {
            MeasuredRmsAltered merged = new MeasuredRmsAltered();

            // One count for each block, in input order; for example, blocks with counts 3 and 5
            // give [3, 5]. No arguments gives empty arrays.
            merged.ListOfValidPoints = result.Select(f => f.NumuberOfValidPoints).ToArray();
            // Block arrays are joined end to end, so PhaseA arrays of 4 and 2 samples give one of
            // 6, first block first. A null block or a null array throws.
            merged.PhaseA = result.SelectMany(f => f.PhaseA).ToArray();
            merged.PhaseB = result.SelectMany(f => f.PhaseB).ToArray();
            merged.PhaseC = result.SelectMany(f => f.PhaseC).ToArray();

            return merged;
        }
        public List<MeasuredRms> MeasuredRmsList { get; set; }

        public MeasuredRmsAltered()
        {
            this.ListOfValidPoints = new ushort[0];
            this.PhaseA = new float[0];
            this.PhaseB = new float[0]; ;
            this.PhaseC = new float[0]; ;
            this.IndexEventStart = 0;
            this.IndexEventDuration = 0;
            MeasuredRmsList = new List<MeasuredRms>();

        }

        public static MeasuredRmsAltered MergeNew(params  MeasuredRms[] result)
        {
            MeasuredRmsAltered a = new MeasuredRmsAltered();
            
            foreach (MeasuredRms item in result)
                a.MeasuredRmsList.Add(item);

            return a;
        }
    }
}
