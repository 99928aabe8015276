/*
 * Checks ResultBase through IResult and IResult<string>. The constructor is expected to set Data
 * and DataType, a state of 1 and a HasData flag that is false for null or an int of 0.
 * IResult.Data is expected to return the stored value even when a subclass overrides Data.
 */
using Business.Result;
using Xunit;

namespace Business.Tests
{
    public class ResultTests
    {
        class Overriding : ResultBase<string>
        {
            public Overriding(string data) : base(data, typeof(string)) { }

            public override string Data => "overridden";
        }

        [Fact]
        public void ResultIsReadThroughItsInterfacesAndHasDataFollowsDefault()
        {
            var result = new ResultBase<string>("x", typeof(string));
            IResult<string> typed = result;
            IResult plain = result;
            Assert.Equal("x", typed.Data);
            Assert.Equal("x", plain.Data);
            Assert.Equal(1, plain.State);
            Assert.True(plain.HasData);
            Assert.Equal(typeof(string), plain.DataType);
            Assert.False(new ResultBase<int>(0, typeof(int)).HasData);
            Assert.False(new ResultBase<string>(null, typeof(string)).HasData);
        }

        [Fact]
        public void HasDataIsSetOnceAndIResultDataReadsTheField()
        {
            var result = new ResultBase<string>(null, typeof(string)) { Data = "later" };
            // HasData stays false because it is fixed at construction, and assigning Data
            // afterwards leaves it unchanged.
            Assert.False(result.HasData);
            IResult overriding = new Overriding("stored");
            // Read through IResult, the stored value comes back rather than the subclass's
            // overridden Data.
            Assert.Equal("stored", overriding.Data);
        }
    }
}
