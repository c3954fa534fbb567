/*
 * Checks that Tools.GetDotNetVersion reports .NET 4.0 only while the test registry holds the
 * v4\Full key.
 */
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Run.Tests
{
    public class ToolsTests
    {
        /// <summary>
        /// 启动的规则：只有 .NET 2.0 时安装 .NET，有 .NET 4.0 时检查更新
        /// </summary>
        [Fact]
        public void GetDotNetVersion_FindsDotNet4OnlyWhereFullIsRecorded()
        {
            TestRegistry.RecordDotNet4(false);
            Assert.False(Tools.GetDotNetVersion(ConfigInfo.DotNetVersion));
            TestRegistry.RecordDotNet4(true);
            Assert.True(Tools.GetDotNetVersion(ConfigInfo.DotNetVersion));
        }
    }
}
