using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using SolbeVex.CncUtils.Model.FileNamimg.Providers;
using SolbeVex.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl;
using SolbeVex.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using SolbeVex.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx;
using SolbeVex.CncWood.Service.CncDataFormat;
using SolbeVex.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig;
using Xunit;
using static SolbeVex.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl.BTLxXml;
using Ezf = SolbeVex.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzf.EasyFrameEzf;

namespace SolbeVex.Tests;

public class CncWoodTests
{
    [Fact]
    public void MarkingCodeComesFromTheTableExceptForRotatedOrUnreadableText()
    {
        var provider = new MarkingTextPositionAndAlignmentProvider();

        Assert.Equal(163, provider.CalculateNumber(new TextType { TextYesNo = BtlMarkingTextYesNo.Yes, VerticalPosition = BtlMarkingVerticalPosition.Top, HorizontalPosition = BtlMarkingHorizontalPosition.Center }));
        Assert.Equal(152, provider.CalculateNumber(new TextType { TextYesNo = BtlMarkingTextYesNo.No, VerticalPosition = BtlMarkingVerticalPosition.Bottom, HorizontalPosition = BtlMarkingHorizontalPosition.Left }));
        Assert.Equal(1093, provider.CalculateNumber(new TextType { RotatedAsOverllaping = true, VerticalPosition = BtlMarkingVerticalPosition.Top }));
        Assert.Equal(197, provider.CalculateNumber(null));
    }

    private static Ezf.Part Part(string id, bool cutMe) => new()
    {
        PartId = id,
        PartUniqueId = "u" + id,
        CutMe = cutMe,
        ElevationPoints = { new Ezf.Point2d { X = 1, Y = 2 } },
        PlanviewPoints = { new Ezf.Point2d { X = 3, Y = 4 } },
    };

    private static Ezf.Batch Batch() => new()
    {
        Jobs =
        {
            new Ezf.Job
            {
                JobName = "Job",
                Bundles =
                {
                    new Ezf.Bundle
                    {
                        BundleName = "Bundle",
                        BuildingComponents =
                        {
                            new Ezf.BuildingComponent { ComponentName = "Wall 1", Parts = { Part("1", true) } },
                            new Ezf.BuildingComponent { ComponentName = "Wall 2", Parts = { Part("2", false) } },
                        }
                    }
                }
            }
        }
    };

    private static string Xml(EasyFrameEzx.EasyFrameData data)
    {
        var writer = new StringWriter();
        new XmlSerializer(typeof(EasyFrameEzx.EasyFrameData)).Serialize(writer, data);
        return writer.ToString();
    }

    [Fact]
    public void EzxExportFlattensPartsAndWritesTheDiameterOfAHoleRadius()
    {
        var batch = Batch();
        var document = new Document();
        var drilledType = new Element(document, null, new Parameter("Hole Radius", 0.0625));
        var elements = new List<EasyFramePartElementWrapper>
        {
            new() { P = batch.Jobs[0].Bundles[0].BuildingComponents[0].Parts[0], E = new Element(document, drilledType) },
            new() { P = batch.Jobs[0].Bundles[0].BuildingComponents[1].Parts[0], E = new Element(document, new Element(document)) },
        };

        var data = EasyFrameEzx.CreateEzxFromEzfBatch(batch, elements);

        Assert.Equal(new[] { "Wall 1", "Wall 2" }, data.ArrayOfEzxPart.Select(p => p.StructureName));
        Assert.Equal(new[] { false, true }, data.ArrayOfEzxPart.Select(p => p.Optionals.DoNotCut));
        Assert.Equal(3, data.ArrayOfEzxPart[1].PlanviewPoints[0].X);
        Assert.Equal(1.5, data.ArrayOfEzxPart[0].Optionals.Diameter);
        Assert.Equal("SolbeVex.CncWood 1.0.0.0", data.EzxParameters.SourceApplication);
        var xml = Xml(data);
        Assert.Contains("<Diameter>1.5</Diameter>", xml);
        Assert.Single(xml.Split(new[] { "<Diameter>" }, System.StringSplitOptions.None).Skip(1));
    }

    [Fact]
    public void EzxExportWithoutElementsWritesNoDiameter()
    {
        var data = EasyFrameEzx.CreateEzxFromEzfBatch(Batch(), null);

        Assert.Equal(2, data.ArrayOfEzxPart.Count);
        Assert.DoesNotContain("Diameter", Xml(data));
    }

    private class NameByUniqueId : INameProvider<Element>
    {
        public string GetName(Element element) => element.UniqueId;
    }

    [Fact]
    public void FileNamesAreTheCallersNameWithTheFormatsExtension()
    {
        var element = new Element(new Document());

        Assert.Equal(element.UniqueId + ".btl", FileNameProviderBtl.Create(new NameByUniqueId()).GetFileName(element));
        Assert.Equal(element.UniqueId + ".CDT", FileNameProviderCdt4.Create(new NameByUniqueId()).GetFileName(element));
    }
}
