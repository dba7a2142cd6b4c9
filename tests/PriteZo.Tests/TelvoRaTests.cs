/*
 * Runs TelvoRa end to end against the service defined in stubs/FaceService, hosted by
 * WebApplicationFactory so requests never leave the process. FaceServiceFactory sets the login the
 * service accepts, Client builds a TelvoRa on the factory's HttpClient, and each test signs in
 * before its calls. As a class fixture the factory, and with it one service holding its in-memory
 * cases, tokens and records, is shared by all tests in the class. So every test makes its own
 * cases and uses random images rather than relying on an empty store.
 */
using System.Linq;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Solrotia.Cognitec.Core.Models;
using Xunit;

namespace PriteZo.Tests
{
    /// <summary>
    /// The stand-in service of stubs/FaceService, in-process, accepting demo / secret.
    /// </summary>
    public class FaceServiceFactory : WebApplicationFactory<Program>
    {
        protected override void ConfigureWebHost(IWebHostBuilder builder)
        {
            // The service's /token handler compares the posted login with these configuration keys
            // and refuses every login while Username is empty.
            builder.UseSetting("Username", "demo").UseSetting("Password", "secret");
        }
    }

    public class TelvoRaTests : IClassFixture<FaceServiceFactory>
    {
        private readonly FaceServiceFactory _factory;

        public TelvoRaTests(FaceServiceFactory factory)
        {
            _factory = factory;
        }

        private TelvoRa Client(string password = "secret")
        {
            return new TelvoRa("http://localhost", _factory.CreateClient(), new NdscanFaceUserLogin { Username = "demo", Password = password });
        }

        private async System.Threading.Tasks.Task<string> SignInAsync(TelvoRa client)
        {
            return "Bearer " + (await client.ReturnbearertokenAsync()).Access_token;
        }

        /// <summary>
        /// 32 random bytes from two GUIDs; the service scores images by equal bytes at equal
        /// positions, so two calls share only a few by chance and score far below 0.5.
        /// </summary>
        private static byte[] Image()
        {
            return System.Guid.NewGuid().ToByteArray().Concat(System.Guid.NewGuid().ToByteArray()).ToArray();
        }

        /// <summary>
        /// The order matters: the portrait gives the case something to score, and enrollment sets
        /// its state to "enrolled", the only state /identify searches.
        /// </summary>
        private async System.Threading.Tasks.Task<string> EnrolledCaseAsync(TelvoRa client, string authorization, string customername, byte[] image)
        {
            var caseId = (await client.AddCaseAsync(authorization, new InsertCaseModel { name = "Visitor", customername = customername })).id;
            await client.AddPortrtaitToCaseAsync(caseId, image, null, authorization);
            await client.CaseEnrollmentAsync(caseId, authorization);
            return caseId;
        }

        [Fact]
        public async System.Threading.Tasks.Task SignInGivesABearerTokenThatOtherCallsNeed()
        {
            var token = await Client().ReturnbearertokenAsync();
            Assert.Equal("Bearer", token.Token_type);
            Assert.False(string.IsNullOrEmpty(token.Access_token));
            await Client().CasePropertiesAsync("Bearer " + token.Access_token);

            // A wrong password gets 401 from /token, which SendAsync turns into ApiException.
            var refused = await Assert.ThrowsAsync<ApiException>(() => Client("wrong").ReturnbearertokenAsync());
            Assert.Equal(401, refused.StatusCode);
            // The middleware finds no token with the trailing "x" and answers 401 without reaching
            // the endpoint.
            var unauthorized = await Assert.ThrowsAsync<ApiException>(() => Client().CasePropertiesAsync("Bearer " + token.Access_token + "x"));
            Assert.Equal(401, unauthorized.StatusCode);
        }

        [Fact]
        public async System.Threading.Tasks.Task CasesAreAddedReadUpdatedAndDeleted()
        {
            var client = Client();
            var authorization = await SignInAsync(client);
            // AddCase keeps only non-null model members, so this case has just the name and
            // yearofbirth properties.
            var caseId = (await client.AddCaseAsync(authorization, new InsertCaseModel { name = "Ann", yearofbirth = "1990" })).id;

            var read = await client.RetrieveCasePropertiesAsync(caseId, authorization);
            Assert.Equal("Ann", read.Properties["name"]);
            Assert.Equal("1990", read.Properties["yearofbirth"]);
            // A case stays "new" until it is enrolled.
            Assert.Equal("new", read.State);
            Assert.Contains("yearofbirth", (await client.CasePropertiesAsync(authorization)).Properties);
            await client.UpdateCaseAsync(caseId, authorization);

            var givenId = System.Guid.NewGuid().ToString();
            Assert.Equal(givenId, (await client.AddCasewithIDAsync(authorization, new InsertCaseModel { name = "Bob" }, givenId)).id);
            // Reusing the id fails the service's TryAdd and gives 409 Conflict.
            var taken = await Assert.ThrowsAsync<ApiException>(() => client.AddCasewithIDAsync(authorization, new InsertCaseModel(), givenId));
            Assert.Equal(409, taken.StatusCode);

            // The first delete removes the case and returns true; the second gets 404, which
            // DeleteCase reports as false.
            Assert.True(await client.DeleteCase(authorization, caseId));
            Assert.False(await client.DeleteCase(authorization, caseId));
            var unknown = await Assert.ThrowsAsync<ApiException>(() => client.RetrieveCasePropertiesAsync(caseId, authorization));
            Assert.Equal(404, unknown.StatusCode);
        }

        [Fact]
        public async System.Threading.Tasks.Task PortraitsAreAddedToACaseAndReadBack()
        {
            var client = Client();
            var authorization = await SignInAsync(client);
            var caseId = (await client.AddCaseAsync(authorization, new InsertCaseModel { name = "Ann" })).id;
            // The service refuses a FIR with 400 while the case has no portrait; the same call
            // succeeds once one is added below.
            await Assert.ThrowsAsync<ApiException>(() => client.CreateFIRFromACaseAsync(caseId, authorization));

            var image = Image();
            var portraitId = (await client.AddPortrtaitToCaseAsync(caseId, image, new face { confidence = 0.9 }, authorization)).portrait_id;

            Assert.Equal(new[] { portraitId }, (await client.RetrievePortraitIdsOfACaseAsync(caseId, authorization)).Portraits);
            Assert.Equal(new[] { portraitId }, (await client.RetrieveCasePropertiesAsync(caseId, authorization)).Portrait_ids);
            Assert.Equal(System.Convert.ToBase64String(image), (await client.GetPortraitByCaseIDAsync(caseId, portraitId, authorization)).portrait);
            await client.CreateFIRFromACaseAsync(caseId, authorization);
        }

        [Fact]
        public async System.Threading.Tasks.Task IdentifyFindsEnrolledCasesWithinTheSqlCondition()
        {
            var client = Client();
            var authorization = await SignInAsync(client);
            var image = Image();
            // This case holds the same image but is never enrolled, so it must not appear among
            // the matches.
            var notEnrolled = (await client.AddCaseAsync(authorization, new InsertCaseModel { customername = "Shop" })).id;
            await client.AddPortrtaitToCaseAsync(notEnrolled, image, null, authorization);
            var shopCase = await EnrolledCaseAsync(client, authorization, "Shop", image);
            // The first 24 bytes equal the image and the last 8 are zero, so it scores 24/32 =
            // 0.75 (more if the image has zeros there), above the 0.5 threshold but below
            // shopCase's 1.0, hence rank 2.
            var otherCase = await EnrolledCaseAsync(client, authorization, "Other", image.Take(24).Concat(new byte[8]).ToArray());
            await client.CaseSyncAsync(authorization);

            var all = await client.IdentifyAsync(authorization, image);
            Assert.True(all.processed_portrait.face_found);
            Assert.Equal(new[] { shopCase, otherCase }, all.matches.Select(m => m.case_id));
            Assert.Equal(new[] { "1", "2" }, all.matches.Select(m => m.rank));
            Assert.Equal(1.0, all.matches[0].score);

            // The service filters enrolled cases by this DataTable condition on their properties,
            // leaving out otherCase.
            var filtered = await client.IdentifyOneToManySqlConditionAsync(authorization, "customername <> 'Other'", image);
            Assert.Equal(new[] { shopCase }, filtered.matches.Select(m => m.case_id));

            // An empty image makes the service report no face and score 0 against every portrait,
            // so nothing reaches the threshold.
            var empty = await client.IdentifyAsync(authorization, new byte[0]);
            Assert.False(empty.processed_portrait.face_found);
            Assert.True(empty.processed_portrait.sample_rejected);
            Assert.NotEmpty(empty.processed_portrait.rejection_reason);
            Assert.Empty(empty.matches);
        }

        [Fact]
        public async System.Threading.Tasks.Task OneToOneMatchAndVerifyAgainstACase()
        {
            var client = Client();
            var authorization = await SignInAsync(client);
            var image = Image();

            var same = await client.OneToOneMatchAsync(image, image, authorization);
            Assert.True(same.verified);
            Assert.Equal(1.0, same.score);
            Assert.True(same.processed_portrait0.face_found && same.processed_portrait1.face_found);
            // Two unrelated random images share few bytes, so the score falls below 0.5 and
            // verified is false.
            var other = await client.OneToOneMatchAsync(image, Image(), authorization);
            Assert.False(other.verified);
            Assert.True(other.score < 0.5);

            var caseId = await EnrolledCaseAsync(client, authorization, "Shop", image);
            // The anonymous object is serialized as is, so its member names must match the
            // "case_id" and "portrait" keys the service reads.
            await client.VerifyportraitagainstacaseAsync(authorization, new { case_id = caseId, portrait = System.Convert.ToBase64String(image) });
        }

        [Fact]
        public async System.Threading.Tasks.Task AssessmentReadsAFractionalGrayScaleDensity()
        {
            var client = Client();
            // The density is the mean of byte/255: (0 + 1 + 1) / 3 = 2/3, checked to 10 decimal
            // places; any non-empty image counts as one face.
            var result = await client.AssessPortraitCharacteristicsOfaPortraitAsync(await SignInAsync(client), new byte[] { 0, 255, 255 });

            Assert.Equal(2.0 / 3.0, result.characteristics.gray_scale_density, 10);
            Assert.Equal(1, result.characteristics.number_of_faces);
            Assert.True(result.iso_compliance.is_compliant);
        }

        [Fact]
        public async System.Threading.Tasks.Task VisitorChecksInAndOutAndShowsAmongRecentCases()
        {
            var client = Client();
            var authorization = await SignInAsync(client);
            var caseId = (await client.AddCaseAsync(authorization, new InsertCaseModel { name = "Ann", customername = "Shop" })).id;
            var otherCustomers = (await client.AddCaseAsync(authorization, new InsertCaseModel { name = "Bob", customername = "Other" })).id;

            // Only case_id, name, checkin and temperature are set; the service adds the record id
            // and date itself.
            var properties = new Solrotia.Cognitec.Core.Models.Properties { case_id = caseId, name = "Ann", checkin = "2026-12-13T08:00:00", temperature = "36.6" };
            var recordId = (await client.InsertRecordAsync(new InsertRecordModel { properties = properties }, authorization)).result;
            var checkedIn = await client.CheckRecordAsync(caseId, authorization);
            Assert.Equal(recordId, checkedIn.RecordID);
            Assert.Equal("Ann", checkedIn.Name);
            Assert.Equal("36.6", checkedIn.Temperature);
            Assert.Equal("2026-12-13T08:00:00", checkedIn.CheckInTime);
            // Checkout stays null until UpdateRecordAsync fills it on the latest record of the
            // case.
            Assert.Null(checkedIn.CheckOutTime);

            await client.UpdateRecordAsync(new UpdateRecordModel { case_id = caseId, checkout = "2026-12-13T09:30:00" }, authorization);
            Assert.Equal("2026-12-13T09:30:00", (await client.CheckRecordAsync(caseId, authorization)).CheckOutTime);

            // Only cases whose customername property equals "Shop" come back, so otherCustomers is
            // left out.
            var recent = await client.GetRecentCaseAsync(authorization, new GetRecentCase { CaseIds = new[] { caseId, otherCustomers }, CustomerName = "Shop" });
            Assert.True(recent.Status);
            var result = Assert.Single(recent.Result);
            Assert.Equal(caseId, result.Caseid);
            Assert.Equal("Ann", result.Name);
            Assert.Equal(new System.DateTime(2026, 12, 13, 9, 30, 0), result.CheckOut);
            // The service subtracts check-in from check-out: 09:30 minus 08:00 gives the TimeSpan
            // string "01:30:00".
            Assert.Equal("01:30:00", result.Duration);
        }
    }
}
