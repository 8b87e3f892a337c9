using Xunit;

namespace Model.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void ModelAssemblyLoads()
        {
            Assert.NotNull(System.Reflection.Assembly.Load("Model").GetType("Model.MyRes"));
        }
    }
}
