using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using SolbeVex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using SolbeVex.Revit.InsertExtensions.Model;
using SolbeVex.Revit.InsertExtensions.Model.Base;
using SolbeVex.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace SolbeVex.Tests;

public class RevitInsertExtensionsTests
{
    private class ListSearcher : IElementSearcher
    {
        public List<Tuple<Element, Transform>> Found { get; } = new();
        public int Searches { get; private set; }

        public IEnumerable<Tuple<Element, Transform>> Search(ElementHost elementHost, SDRule rule)
        {
            Searches++;
            return Found;
        }
    }

    private static Element Along(Document document, XYZ start, XYZ end) =>
        new(document) { Location = new LocationCurve(Line.CreateBound(start, end)) };

    private static readonly Line Header = Line.CreateBound(new XYZ(0, 0, 1), new XYZ(10, 0, 1));
    private static readonly List<Plane> Sides = new() { Plane.CreateByNormalAndOrigin(new XYZ(1, 0, 0), new XYZ(2, 0, 0)), Plane.CreateByNormalAndOrigin(new XYZ(-1, 0, 0), new XYZ(6, 0, 0)) };
    private static readonly List<XYZ> Up = new() { new XYZ(0, 0, 1) };

    [Fact]
    public void FinderKeepsElementsAlongASearchDirectionCrossingTheLineOnAPlane()
    {
        var document = new Document();
        var searcher = new ListSearcher();
        var linkedStud = Along(document, new XYZ(1, 0, 3), new XYZ(1, 0, 0));
        searcher.Found.Add(Tuple.Create(linkedStud, Transform.CreateTranslation(new XYZ(1, 0, 0))));
        searcher.Found.Add(Tuple.Create(Along(document, new XYZ(4, 0, 0), new XYZ(4, 0, 3)), Transform.Identity));
        searcher.Found.Add(Tuple.Create(Along(document, new XYZ(5, 0, 0), new XYZ(7, 0, 2)), Transform.Identity));
        searcher.Found.Add(Tuple.Create(new Element(document), Transform.Identity));
        var finder = new IntersectionsFinder(new ElementHost(new Element(document)), new SDRule(), searcher);

        var found = finder.FindIntersectingElements(Header, Sides, Up).Single();

        Assert.Same(linkedStud, found.Item1);
        Assert.True(found.Item3.GetEndPoint(0).IsAlmostEqualTo(new XYZ(2, 0, 3)));
        Assert.True(found.Item4.IsAlmostEqualTo(new XYZ(2, 0, 1)));
        Assert.Same(Header, found.Item5);
        Assert.Equal(4, finder.FindIntersectingElementsLight().Count());
    }

    [Fact]
    public void CachedFinderSearchesOnceAndAnswersLaterCallsFromTheFirstResult()
    {
        var document = new Document();
        var searcher = new ListSearcher();
        searcher.Found.Add(Tuple.Create(Along(document, new XYZ(2, 0, 0), new XYZ(2, 0, 3)), Transform.Identity));
        var finder = new CachedIntersectionFinder(new ElementHost(new Element(document)), new SDRule(), searcher);

        var first = finder.FindIntersectingElements(Header, Sides, Up).ToList();
        searcher.Found.Clear();

        Assert.Single(first);
        Assert.Equal(first, finder.FindIntersectingElements(Line.CreateBound(new XYZ(0, 0, 2), new XYZ(10, 0, 2)), Sides, Up));
        Assert.Single(finder.FindIntersectingElementsLight());
        Assert.Equal(1, searcher.Searches);
    }
}
