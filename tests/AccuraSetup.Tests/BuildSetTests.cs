using System.Reflection;
using Xunit;

namespace AccuraSetup.Tests
{
    public class BuildSetTests
    {
        [Fact]
        public void ProgramAssemblyLoads()
        {
            var asm = Assembly.Load("AccuraSetup");
            Assert.Equal("AccuraSetup", asm.GetName().Name);
        }
    }
}
