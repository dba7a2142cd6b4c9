/*
 * Checks that ApiException keeps the status and whole response in StatusCode, Response and
 * ToString, while Message shows the status and only the first 512 characters of the response.
 */
using Xunit;

namespace PriteZo.Tests
{
    public class ApiExceptionTests
    {
        [Fact]
        public void LongResponseIsCutInMessageButKeptWhole()
        {
            var response = new string('a', 512) + "TAIL";
            var exception = new ApiException("Failed.", 500, response, null, null);

            Assert.Equal(500, exception.StatusCode);
            Assert.Contains("Status: 500", exception.Message);
            Assert.EndsWith("\nResponse: \n" + new string('a', 512), exception.Message);
            Assert.Equal(response, exception.Response);
            Assert.Contains(response, exception.ToString());
        }
    }
}
