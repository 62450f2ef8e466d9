/*
 * Checks that the sample endpoint answers without sign-in, while its authorized variant refuses an
 * anonymous caller and answers once a bearer token is sent.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Threading.Tasks;
using QuaviNia.XTime.Family.Samples;
using Xunit;

namespace QuaviNia.XTime.Family.Tests
{
    /// <summary>
    /// The sample service over HTTP, open and for a signed-in caller.
    /// </summary>
    public class SampleTests
    {
        [Fact]
        public async Task Sample_is_open_and_the_authorized_sample_needs_a_signed_in_caller()
        {
            using var factory = new FamilyHostFactory();
            var client = factory.CreateClient();

            Assert.Equal(42, (await client.GetFromJsonAsync<SampleDto>("api/family/sample")).Value);
            Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAsync("api/family/sample/authorized")).StatusCode);

            // The token is the user id that the host factory registers, and the header stays on
            // the client for the request below.
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", FamilyHostFactory.UserId.ToString());
            Assert.Equal(42, (await client.GetFromJsonAsync<SampleDto>("api/family/sample/authorized")).Value);
        }
    }
}
