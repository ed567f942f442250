using CyroNix.Common;
using Xunit;

namespace CalteTra.Tests
{
    public class DefTests
    {
        [Fact]
        public void Placeholder() { }
    }
}
