/*
 * An xUnit test sets baseboard values through environment variables, then checks
 * WmiExtensions.HexId against a fixed string.
 */
#:package xunit.v3@3.2.2
#:project CommonResource
using CommonResource.Utils;
using Xunit;

namespace CommonResource.Tests
{
    public class WmiExtensionsTests
    {
        [Fact]
        public void HexIdHashesBoardAndSkipsEmptyProcessorId()
        {
            // ManagementObject's indexer reads the environment variable named class_property, such
            // as Win32_BaseBoard plus Manufacturer.
            Environment.SetEnvironmentVariable("Win32_BaseBoard_Manufacturer", "ACME");
            Environment.SetEnvironmentVariable("Win32_BaseBoard_SerialNumber", "42");
            Assert.Equal("AB3248B4741CA067F5AE96EF299E4EC5", WmiExtensions.HexId);
        }
    }
}
