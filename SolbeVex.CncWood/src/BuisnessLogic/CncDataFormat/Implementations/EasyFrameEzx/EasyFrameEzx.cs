/*
 * Builds a flat list of output part records from a nested batch of jobs, bundles, components and
 * parts. Each record carries the names of its enclosing job, bundle and component, copies of its
 * elevation and plan points, and an Optional block of ids and flags. When a structural element
 * with a matching part unique id is supplied, its "Hole Radius" type parameter becomes a diameter
 * that is written only for those parts. The nested classes define the result's shape, and a
 * ShouldSerialize method controls whether Diameter appears in XML.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using SolbeVex.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using SolbeVex.ElementUtils;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using SolbeVex.Revit.UnitUtilities;
namespace SolbeVex.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx
{
    public class EasyFrameEzx
    {
        /// <summary>
        /// structuralElements may be null or may lack an entry for a part; such parts simply get no
        /// diameter.
        /// </summary>
        public static EasyFrameData CreateEzxFromEzfBatch(EasyFrameEzf.EasyFrameEzf.Batch ezfBatch , List<EasyFramePartElementWrapper> structuralElements)
        {
            var ezxData = new EasyFrameData();

            // The four nested loops keep batch order, so parts come out grouped by job, then
            // bundle, then component.
            foreach (var ezfJob in ezfBatch.Jobs)
            {
                foreach (var ezfBundle in ezfJob.Bundles)
                {
                    foreach(var component in ezfBundle.BuildingComponents) 
                    {
                        foreach (var ezfPart in component.Parts)
                        {
                            // Points are copied into new EzxPoint2d objects, so the result shares
                            // no point instances with the source part.
                            var ezxPart = new EzxPart
                            {
                                JobName = ezfJob.JobName,
                                PackageName = ezfBundle.BundleName,
                                StructureName = component.ComponentName,
                                MaterialName = ezfPart.Material,
                                PartTypeName = ezfPart.PartTypeName,

                                ElevationPoints = ezfPart.ElevationPoints
                                .Select(pp => new EzxPoint2d
                                {
                                    X = pp.X,
                                    Y = pp.Y
                                })
                                .ToList(),

                                PlanviewPoints = ezfPart.PlanviewPoints
                                .Select(pp => new EzxPoint2d
                                {
                                    X = pp.X,
                                    Y = pp.Y
                                })
                                .ToList()
                            };

                            // DoNotCut is the inverse of the source CutMe flag.
                            ezxPart.Optionals = new Optional()
                            {
                                PartId = ezfPart.PartId,
                                FamilyTypeId = ezfPart.FamilyTypeId,
                                PackageLayer = ezfPart.BundleLayer,
                                DoNotCut = !ezfPart.CutMe,
                            };

                            // Find returns the first wrapper whose part unique id matches, and any
                            // later duplicates are ignored.
                            var structurePart = structuralElements?.Find(x=>x.P.PartUniqueId == ezfPart.PartUniqueId);
                            if(structurePart != null) {
                                var diaPar = ParameterUtilsAc.GetTypeParameter(structurePart.E, "Hole Radius");
                                // When the parameter is missing, SerializeDiameter stays false, so
                                // no Diameter element is written for this part.
                                if(diaPar != null) {
                                    ezxPart.Optionals.SerializeDiameter = true;
                                    // The parameter value is doubled before unit conversion, e.g.
                                    // 0.25 becomes 0.5.
                                    ezxPart.Optionals.Diameter = ParameterUtilsAc.GetParameterValueAsDoubleNotNullable(diaPar) * 2;
                                    // The conversion uses the element's own document and a
                                    // rounding argument of 3, and the result is then rounded again
                                    // to two decimals.
                                    ezxPart.Optionals.Diameter = Math.Round(MyUnit.ConvertToDecimalInchesFromApiWithRoundingSpecified(ezxPart.Optionals.Diameter , structurePart.E.Document, 3), 2);
                                }
                            }


                            ezxData.ArrayOfEzxPart.Add(ezxPart);
                        }
                    }
                }
            }

            // This is set once after all parts are added, so an empty batch still yields the
            // source application and an empty part list.
            ezxData.EzxParameters.SourceApplication = $"{CurrentPackage.Component.DisplayName} {CurrentPackage.Component.DisplayVersion}";

            return ezxData;
        }



        /// <summary>
        /// Root of the result; both properties start initialised, so a new instance never has null
        /// parameters or a null part list.
        /// </summary>
        public class EasyFrameData
        {
            public EzxParameterSet EzxParameters { get; set; } = new EzxParameterSet();
            public List<EzxPart> ArrayOfEzxPart { get; set; } = new List<EzxPart>();
        }

        public class EzxParameterSet
        {
            public string SourceApplication { get; set; }
        }
        public class EzxPart
        {
            public string JobName { get; set; }
            public string PackageName { get; set; }
            public string StructureName { get; set; }
            public string MaterialName { get; set; }
            public string PartTypeName { get; set; }
            public Optional Optionals { get; set; }

            public List<EzxPoint2d> ElevationPoints { get; set; } = new List<EzxPoint2d>();
            public List<EzxPoint2d> PlanviewPoints { get; set; } = new List<EzxPoint2d>();

            public List<string> FixedLabels { get; set; } = new List<string>();
        }

        public class Optional
        {
            public string PartId { get; set; }
            public string SubAssemblyName { get; set; }
            public int FamilyTypeId { get; set; }
            public int PackageLayer { get; set; }
            public bool DoNotCut { get; set; }
            public bool IsSheet { get; set; }
            public double Diameter { get; set; }

            /// <summary>
            /// XmlIgnore keeps this control flag itself out of the XML.
            /// </summary>
            [XmlIgnore]
            public bool SerializeDiameter { get; set; } = false;

            /// <summary>
            /// XmlSerializer finds this method by its naming convention and writes Diameter only
            /// when it returns true.
            /// </summary>
            public bool ShouldSerializeDiameter()
            {
                return this.SerializeDiameter;
            }

            public List<string> Instructions { get; set; } = new List<string>();
        }

        public class EzxPoint2d
        {
            public double X { get; set; }
            public double Y { get; set; }
        }

        public class EyxParameters {
            
        }
    }
}
