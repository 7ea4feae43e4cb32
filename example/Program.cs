// Example: builds a small EZF batch on the Revit stand-in, exports it to EZX, prints the EZX XML
// and the .btl and .CDT file names of the parts' elements.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using SolbeVex.CncUtils.Model.FileNamimg.Providers;
using SolbeVex.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using SolbeVex.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx;
using SolbeVex.CncWood.Service.CncDataFormat;
using Ezf = SolbeVex.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzf.EasyFrameEzf;

namespace SolbeVex.Example;

public static class Program
{
    private class PartName : INameProvider<Element>
    {
        public string GetName(Element element) => "Part-" + element.Id;
    }

    private static Ezf.Part Part(string id, double length) => new()
    {
        PartId = id,
        PartUniqueId = id,
        Material = "C24",
        PartTypeName = "Stud",
        CutMe = true,
        ElevationPoints = { new Ezf.Point2d { X = 0, Y = 0 }, new Ezf.Point2d { X = length, Y = 0 } },
        PlanviewPoints = { new Ezf.Point2d { X = 0, Y = 0 }, new Ezf.Point2d { X = 0, Y = 3.5 } },
    };

    public static void Main()
    {
        var stud = Part("stud", 92.625);
        var drilledStud = Part("drilled stud", 92.625);
        var batch = new Ezf.Batch
        {
            Jobs = { new Ezf.Job { JobName = "House", Bundles = { new Ezf.Bundle { BundleName = "Ground floor",
                BuildingComponents = { new Ezf.BuildingComponent { ComponentName = "Wall A", Parts = { stud, drilledStud } } } } } } }
        };

        var document = new Document();
        var studType = new Element(document);
        var drilledStudType = new Element(document, null, new Parameter("Hole Radius", 0.0625));
        var elements = new List<EasyFramePartElementWrapper>
        {
            new() { P = stud, E = new Element(document, studType) },
            new() { P = drilledStud, E = new Element(document, drilledStudType) },
        };

        var ezx = EasyFrameEzx.CreateEzxFromEzfBatch(batch, elements);
        new XmlSerializer(typeof(EasyFrameEzx.EasyFrameData)).Serialize(Console.Out, ezx);
        Console.WriteLine();

        var btl = FileNameProviderBtl.Create(new PartName());
        var cdt = FileNameProviderCdt4.Create(new PartName());
        foreach (var wrapper in elements)
        {
            Console.WriteLine($"{btl.GetFileName(wrapper.E)} {cdt.GetFileName(wrapper.E)}");
        }
    }
}
