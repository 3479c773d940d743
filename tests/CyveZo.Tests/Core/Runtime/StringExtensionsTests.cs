/*
 * Checks that QueryFormat inserts the base Uri unchanged but percent-escapes the other arguments.
 * In the e-mail value, '+' becomes %2B and '@' becomes %40.
 */
using System;
using CyveZo.Core.Extensions;
using Xunit;

namespace CyveZo.Tests.Core.Runtime
{
    public class StringExtensionsTests
    {
        [Fact]
        public void QueryFormatEscapesValuesButNotTheBaseLink()
        {
            string link = "{0}Login?email={1}".QueryFormat(new Uri("https://account.vendor.example/en/"), "a+b@example.com");

            Assert.Equal("https://account.vendor.example/en/Login?email=a%2Bb%40example.com", link);
        }
    }
}
