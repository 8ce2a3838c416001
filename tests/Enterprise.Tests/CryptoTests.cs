using System;
using CryptoLib;
using Xunit;

namespace Enterprise.Tests
{
    public class CryptoTests
    {
        [Fact]
        public void Placeholder() { Assert.True(true); }
    }
}
