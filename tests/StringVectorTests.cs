using Xunit;

public unsafe class StringVectorTests
{
    [Fact]
    public void Placeholder() { Assert.True(true); }
}
