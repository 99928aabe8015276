/*
 * Prints the route and push markers found by reflection on each public method of Api. It then
 * prints an HttpFile's entries with the state and message of the HttpFileAttribute on its class,
 * one EnumSummary per Color member, and two ResultBase objects serialized as JSON.
 */
using System;
using System.Linq;
using System.Reflection;
using Business.Attributes;
using Business.Core.Annotations;
using Business.Core.Document;
using Business.Result;
using Newtonsoft.Json;

// DeclaredOnly leaves out members inherited from object, such as ToString, so only Api's four
// methods are printed.
foreach (var method in typeof(Api).GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
{
    var route = method.GetCustomAttribute<RouteAttribute>(true);
    var pushes = method.GetCustomAttributes<WebSocketPushAttribute>(true).Count();
    // A bare Route leaves Verbs null, so List prints (none), and Notify's two stacked markers are
    // each counted, giving 2.
    Console.WriteLine($"{method.Name}: path {route.Path}, verbs {route.Verbs ?? "(none)"}, pushes {pushes}");
}

var file = new HttpFile { ["name"] = "photo.png", ["length"] = 2048 };
var fileAttribute = typeof(HttpFile).GetCustomAttribute<HttpFileAttribute>();
Console.WriteLine($"HttpFile {string.Join(", ", file.Select(entry => $"{entry.Key}={entry.Value}"))}; state {fileAttribute.State}, message {fileAttribute.Message ?? "(null)"}");

foreach (Color color in Enum.GetValues(typeof(Color)))
{
    var summary = new EnumSummary(color.ToString(), (int)color, $"{nameof(Color)}.{color}");
    Console.WriteLine($"EnumSummary {summary.Name} = {summary.Value}: {summary.Summary}");
}

Console.WriteLine(JsonConvert.SerializeObject(new ResultBase<string>("hello", typeof(string))));
// Zero data gives a result whose HasData the tests expect to be false.
Console.WriteLine(JsonConvert.SerializeObject(new ResultBase<int>(0, typeof(int), message: "zero")));

enum Color { Red = 1, Green = 2 }

class Api
{
    [Route("users")] public void List() { }
    [Route("users/find", "GET,POST")] public void Find() { }
    [RouteFile("users/photo")] public void Upload() { }
    [Route("users/notify"), WebSocketPush, WebSocketPush] public void Notify() { }
}
