using System.Text.Json;

/// <summary>
/// Decodes a reply body ({"code":..,"errcode":..,"data":..}; errcode -1 means success) into
/// CommonResult&lt;T&gt;. The members of T are matched by name with the JSON members.
/// </summary>
public static class NetCommonTools
{
    private static readonly JsonSerializerOptions Options = new JsonSerializerOptions
    {
        IncludeFields = true,
    };

    /// <summary>
    /// eventValue is the reply as the network gives it (a SimpleJson.JsonObject) or its JSON text.
    /// </summary>
    public static CommonResult<T> AnalysisData<T>(object eventValue)
    {
        string json = eventValue as string;
        if (json == null)
        {
            json = SimpleJson.SimpleJson.SerializeObject(eventValue);
        }
        return JsonSerializer.Deserialize<CommonResult<T>>(json, Options);
    }
}
