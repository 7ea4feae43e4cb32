/*
 * Pairs a job's file name with its LayeredHostM frames, a list initialized empty so frames can be
 * added directly.
 */
using SolbeVex.CncWood.Service.CncDataFormat;
using System.Collections.Generic;

namespace SolbeVex.CncWood.Service.CncDataFormat
{
    public class CdtJob
    {
		public string FileName { get; set; }
        public List<LayeredHostM> AnalyzedFrames { get; set; } = new List<LayeredHostM>();


    }




}
