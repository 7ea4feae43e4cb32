using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using SolbeVex.CommonControls.HelperClasses;
using Xunit;
using Counts = System.Collections.Generic.Dictionary<string, int>;

namespace SolbeVex.Tests;

public class CommonControlsTests
{
    private static string File(string text)
    {
        var path = Path.GetTempFileName();
        System.IO.File.WriteAllText(path, text);
        return path;
    }

    [Fact]
    public void JsonIsReadFromAUrlAPathAListAndAStringAndWritten()
    {
        Assert.Equal(2, JsonDeserializer<Counts>.DeserializeJsonFromUrl(new Uri(File("{\"studs\":2}")).AbsoluteUri)["studs"]);
        Assert.Equal(3, JsonDeserializer<Counts>.DeserializeJsonFromPath(File("{\"plates\":3}"))["plates"]);
        Assert.Equal(new[] { 4, 5 }, JsonDeserializer<int>.DeserializeJsonFromPathList(File("[4,5]")));
        Assert.Equal(6, JsonDeserializer<Counts>.DeserializeJson("{\"headers\":6}")["headers"]);
        Assert.Equal("{\"sills\":7}", JsonDeserializer<Counts>.Serialize(new Counts { ["sills"] = 7 }));
    }

    [Fact]
    public void BadJsonGivesTheDefaultFromUrlAndStringAndThrowsFromPaths()
    {
        var bad = File("{\"studs\":");

        Assert.Null(JsonDeserializer<Counts>.DeserializeJsonFromUrl(new Uri(bad).AbsoluteUri));
        Assert.Null(JsonDeserializer<Counts>.DeserializeJson("{\"studs\":"));
        Assert.ThrowsAny<JsonException>(() => JsonDeserializer<Counts>.DeserializeJsonFromPath(bad));
        Assert.ThrowsAny<JsonException>(() => JsonDeserializer<Counts>.DeserializeJsonFromPathList(bad));
    }
}
