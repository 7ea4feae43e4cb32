using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;


namespace SolbeVex.CommonControls.HelperClasses;
public class JsonDeserializer<T>
{
    public static T? DeserializeJsonFromUrl(string url)
    {
        using WebClient wc = new();
        // Network failures propagate; only the parse step below is caught.
        byte[] data = wc.DownloadData(url);
        // The body is decoded as UTF-8 whatever charset the server reports.
        string jsonResult = Encoding.UTF8.GetString(data);

        try
        {
            return JsonConvert.DeserializeObject<T>(jsonResult);
        }
        catch (System.Exception)
        {
            return default;
        }
    }

    /// <summary>
    /// Both path readers catch nothing, so file and parse errors reach the caller.
    /// </summary>
    public static List<T>? DeserializeJsonFromPathList(string path)
    {
        return JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(path));
    }

    public static T? DeserializeJsonFromPath(string path)
    {
        return JsonConvert.DeserializeObject<T>(File.ReadAllText(path));
    }

    public static T? DeserializeJson(string json)
    {
        try
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
        catch
        {
            return default;
        }
    }

    public static string Serialize(object json)
    {
        try
        {
            return JsonConvert.SerializeObject(json);
        }
        catch
        {
            // Callers must handle null when serialization throws.
            return null;
        }
    }
}
