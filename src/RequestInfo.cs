/// <summary>
/// One request to send: its route and its body as JSON text.
/// </summary>
public class RequestInfo
{
    public string Route;
    public string JsonData;

    public static RequestInfo Create(string route, string jsonData)
    {
        RequestInfo info = new RequestInfo();
        info.Route = route;
        info.JsonData = jsonData;
        return info;
    }
}
