/*
 * Route attribute that takes only a path and sets its verbs to POST.
 */
namespace Business.Attributes
{
	public class RouteFileAttribute : RouteAttribute
	{
		public RouteFileAttribute(string path) : base(path, "POST")
		{
		}
	}
}
