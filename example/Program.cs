using PriteZo;
using Solrotia.Cognitec.Core.Models;

namespace Example
{
    /// <summary>
    /// Signs in, adds a case with the first image as its portrait, enrols it, then identifies the
    /// second image and prints the matches.
    /// Usage: dotnet run --project example -- BASE_URL USERNAME PASSWORD IMAGE1 IMAGE2
    /// </summary>
    public static class Program
    {
        public static async System.Threading.Tasks.Task Main(string[] args)
        {
            using (var httpClient = new System.Net.Http.HttpClient())
            {
                var client = new TelvoRa(args[0], httpClient, new NdscanFaceUserLogin { Username = args[1], Password = args[2] });
                var authorization = "Bearer " + (await client.ReturnbearertokenAsync()).Access_token;

                var caseId = (await client.AddCaseAsync(authorization, new InsertCaseModel { name = System.IO.Path.GetFileNameWithoutExtension(args[3]) })).id;
                await client.AddPortrtaitToCaseAsync(caseId, System.IO.File.ReadAllBytes(args[3]), null, authorization);
                await client.CaseEnrollmentAsync(caseId, authorization);
                System.Console.WriteLine("Enrolled case " + caseId + " with " + args[3]);

                var identified = await client.IdentifyAsync(authorization, System.IO.File.ReadAllBytes(args[4]));
                System.Console.WriteLine("Matches for " + args[4] + ": " + identified.matches.Count);
                foreach (var match in identified.matches)
                    System.Console.WriteLine("  rank " + match.rank + ": case " + match.case_id + ", score " + match.score);
            }
        }
    }
}
