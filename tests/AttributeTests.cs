/*
 * Checks by reflection how routes and group markers read back. A Route on a virtual method is
 * still found through an override when inherit is true. A RouteFile comes back as a RouteAttribute
 * with POST as its verbs, and two stacked WebSocketPush markers survive an override and read back
 * as GroupAttribute. It also checks HttpFile's keyed entries and the attribute on its class.
 */
using System.Linq;
using System.Reflection;
using Business.Attributes;
using Business.Core.Annotations;
using Xunit;

namespace Business.Tests
{
    public class AttributeTests
    {
        class Api
        {
            [Route("a")] public virtual void A() { }
            [Route("b", "GET")] public void B() { }
            [RouteFile("c")] public void C() { }
            [WebSocketPush, WebSocketPush] public virtual void Push() { }
        }

        class Derived : Api
        {
            public override void A() { }
            public override void Push() { }
        }

        /// <summary>
        /// Inherit is true here, which lets Derived's overrides report the attribute declared on
        /// their Api base method.
        /// </summary>
        static RouteAttribute Route(System.Type type, string method) =>
            type.GetMethod(method).GetCustomAttribute<RouteAttribute>(true);

        [Fact]
        public void RoutesAreReadBackIncludingOverridesAndUploads()
        {
            var overridden = Route(typeof(Derived), "A");
            // Derived.A declares nothing, so the path a and the null verbs come from Api.A.
            Assert.Equal(("a", null), (overridden.Path, overridden.Verbs));
            var withVerbs = Route(typeof(Api), "B");
            Assert.Equal(("b", "GET"), (withVerbs.Path, withVerbs.Verbs));
            var upload = Route(typeof(Api), "C");
            Assert.IsType<RouteFileAttribute>(upload);
            // Only a path is passed to RouteFile, yet POST is expected as its verbs.
            Assert.Equal(("c", "POST"), (upload.Path, upload.Verbs));
        }

        [Fact]
        public void StackedPushMarkersAreInheritedAsGroups()
        {
            var groups = typeof(Derived).GetMethod("Push").GetCustomAttributes<GroupAttribute>(true).ToList();
            Assert.Equal(2, groups.Count);
            Assert.All(groups, g => Assert.IsType<WebSocketPushAttribute>(g));
        }

        [Fact]
        public void HttpFileHoldsEntriesAndCarriesItsAttribute()
        {
            var file = new HttpFile { ["name"] = "a.txt", ["length"] = 3L };
            Assert.Equal("a.txt", file["name"]);
            Assert.Equal(3L, file["length"]);
            var attribute = typeof(HttpFile).GetCustomAttribute<HttpFileAttribute>();
            // The attribute on HttpFile is expected to carry state 830 and no message.
            Assert.Equal(830, attribute.State);
            Assert.Null(attribute.Message);
        }
    }
}
