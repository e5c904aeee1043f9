/*
 * Unit tests of `Container`: a factory set for a type runs only on the first `Get`, later calls
 * return that same instance, and `Clear` removes it, after which `Contains` is false and `Get`
 * throws `KeyNotFoundException`.
 */
using System.Collections.Generic;
using Elsavio;

namespace Elsavio.Tests
{
    public class ContainerTests
    {
        [Fact]
        public void GetBuildsOneInstanceOnFirstRequest()
        {
            var container = new Container();
            var built = 0;
            container.SetFactory(() => { built++; return new List<int>(); });
            Assert.Equal(0, built);
            var first = container.Get<List<int>>();
            Assert.Same(first, container.Get<List<int>>());
            Assert.Equal(1, built);
        }

        [Fact]
        public void ReplacedFactoryKeepsTheInstanceAlreadyBuiltUntilClear()
        {
            var container = new Container();
            container.SetFactory(() => "first");
            Assert.Equal("first", container.Get<string>());
            container.SetFactory(() => "second");
            // The instance already built wins over the new factory, which is never called before
            // `Clear`.
            Assert.Equal("first", container.Get<string>());
            container.Clear();
            Assert.False(container.Contains<string>());
            Assert.Throws<KeyNotFoundException>(() => container.Get<string>());
        }
    }
}
