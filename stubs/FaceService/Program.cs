// A plain stand-in of the face recognition service that PriteZo.TelvoRa talks to; the real engine
// can't be had here. It keeps cases, portraits and visitor records in memory, accepts the user name
// and password of its configuration (Username, Password), and scores two images by their equal bytes
// instead of recognising faces.
using System.Collections.Concurrent;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PriteZo;
using PriteZo.Models;
using Solrotia.Cognitec.Core.Models;

const double Threshold = 0.5;
var app = WebApplication.CreateBuilder(args).Build();
var tokens = new ConcurrentDictionary<string, DateTime>();
var cases = new ConcurrentDictionary<string, StoredCase>();

app.Use(async (context, next) =>
{
    var header = context.Request.Headers.Authorization.ToString();
    if (context.Request.Path == "/token" || (header.StartsWith("Bearer ") && tokens.TryGetValue(header.Substring(7), out var expiry) && expiry > DateTime.UtcNow))
        await next();
    else
        context.Response.StatusCode = 401;
});

app.MapPost("/token", async (HttpRequest request) =>
{
    var login = await Read<NdscanFaceUserLogin>(request);
    var user = app.Configuration["Username"];
    if (string.IsNullOrEmpty(user) || login?.Username != user || login.Password != app.Configuration["Password"])
        return Results.Unauthorized();
    var token = Guid.NewGuid().ToString("N");
    tokens[token] = DateTime.UtcNow.AddHours(1);
    return Json(new ExampleBearerTokenResponse { Access_token = token, Token_type = "Bearer", Expires_in = 3600 });
});

app.MapPost("/cases", async (HttpRequest request) => AddCase(Guid.NewGuid().ToString("N"), await Read<InsertCaseModel>(request)));
app.MapPost("/cases/{caseid}", async (string caseid, HttpRequest request) => AddCase(caseid, await Read<InsertCaseModel>(request)));
app.MapGet("/cases/properties", () => Json(new CasePropertiesResultsExample { Properties = cases.Values.SelectMany(c => c.Properties.Keys).Distinct().ToList() }));
app.MapGet("/cases/{case_id}", (string case_id) => WithCase(case_id, c =>
    Json(new ExampleCasePropertiesOfCase_id { Properties = c.Properties, State = c.State, Portrait_ids = c.Portraits.Select(p => p.Id).ToList() })));
app.MapPut("/cases/{case_id}", (string case_id) => WithCase(case_id, c => Results.Ok()));
app.MapDelete("/cases/{caseid}", (string caseid) => cases.TryRemove(caseid, out _) ? Results.Ok() : Results.NotFound());
app.MapPost("/cases/sync", () => Results.Ok());

app.MapPost("/cases/{case_id}/portraits", async (string case_id, HttpRequest request) =>
{
    var body = await Read<JObject>(request);
    return WithCase(case_id, c =>
    {
        var portrait = new StoredPortrait(Guid.NewGuid().ToString("N"), Convert.FromBase64String((string)body["portrait"]), body["face"]?.ToObject<face>());
        c.Portraits.Add(portrait);
        return Json(new AddPortrtaitToCaseModel { portrait_id = portrait.Id });
    });
});
app.MapGet("/cases/{case_id}/portraits", (string case_id) => WithCase(case_id, c =>
    Json(new ExamplePortraitIdsOfACaseResponse { Portraits = c.Portraits.Select(p => p.Id).ToList() })));
app.MapGet("/cases/{case_id}/portraits/{portrait_id}", (string case_id, string portrait_id) => WithCase(case_id, c =>
    c.Portraits.FirstOrDefault(p => p.Id == portrait_id) is { } p ? Json(new PortraitResult { portrait = Convert.ToBase64String(p.Image) }) : Results.NotFound()));
app.MapPost("/cases/{case_id}/enrollment", (string case_id) => WithCase(case_id, c => { c.State = "enrolled"; return Results.Ok(); }));
app.MapPost("/cases/{case_id}/fir", (string case_id) => WithCase(case_id, c => c.Portraits.Count > 0 ? Results.Ok() : Results.BadRequest()));

app.MapPost("/identify", async (HttpRequest request) =>
{
    var image = ImageOf(await Read<PortraitFile>(request));
    var enrolled = cases.Where(c => c.Value.State == "enrolled").ToList();
    string sql = request.Query["sql"];
    if (sql != null)
    {
        var table = new DataTable();
        var names = enrolled.SelectMany(c => c.Value.Properties.Keys).Distinct().ToList();
        table.Columns.Add("case_id");
        names.ForEach(name => table.Columns.Add(name));
        enrolled.ForEach(c => table.Rows.Add(names.Select(n => c.Value.Properties.GetValueOrDefault(n)).Prepend(c.Key).ToArray<object>()));
        var selected = table.Select(sql).Select(row => (string)row["case_id"]).ToHashSet();
        enrolled.RemoveAll(c => !selected.Contains(c.Key));
    }
    var matches = enrolled.Select(c => new Match { case_id = c.Key, score = Best(c.Value, image) })
        .Where(m => m.score >= Threshold).OrderByDescending(m => m.score).ToList();
    for (var i = 0; i < matches.Count; i++)
        matches[i].rank = (i + 1).ToString();
    return Json(new IdentifyReturnModel { processed_portrait = Process(image), matches = matches });
});

app.MapPost("/verify", async (HttpRequest request) =>
{
    var pair = (await Read<PortraitFile[]>(request)).Select(ImageOf).ToArray();
    var score = Score(pair[0], pair[1]);
    return Json(new OneToOneMatchModel
    {
        processed_portrait0 = JToken.FromObject(Process(pair[0])).ToObject<ProcessedPortrait0>(),
        processed_portrait1 = JToken.FromObject(Process(pair[1])).ToObject<ProcessedPortrait1>(),
        score = score,
        verified = score >= Threshold,
        transaction_id = Guid.NewGuid().ToString("N"),
    });
});
app.MapPost("/cases/verify", async (HttpRequest request) =>
{
    var body = await Read<JObject>(request);
    var case_id = (string)body["case_id"];
    return WithCase(case_id, c => Json(new Match { case_id = case_id, score = Best(c, Convert.FromBase64String((string)body["portrait"])) }));
});

app.MapPost("/portraits/assess", async (HttpRequest request) =>
{
    var image = ImageOf(await Read<PortraitFile>(request));
    var faces = image.Length > 0 ? 1 : 0;
    var density = image.Select(b => b / 255.0).DefaultIfEmpty(0).Average();
    return Json(new PortraitAssessmentResult
    {
        characteristics = new Characteristics { number_of_faces = faces, gray_scale_density = density, exposure = density },
        iso_compliance = new IsoCompliance { only_one_face_visible = faces == 1, is_compliant = faces == 1 },
        features = new Features(),
    });
});

app.MapPost("/records", async (HttpRequest request) =>
{
    var p = (await Read<InsertRecordModel>(request)).properties;
    return WithCase(p.case_id, c =>
    {
        var record = new Record
        {
            CaseID = p.case_id, PID = p.pid, Name = p.name, CheckInTime = p.checkin, Gallery = p.gallery, ContactNumber = p.contactnumber,
            CustomerName = p.customername, RecordedByUser = p.recordedbyuser, CustomerID = p.customerid, DeviseID = p.deviseid, GPS = p.gps,
            KeepCase = p.keepcase, ImageRef = p.photo, CovidExposure = p.exposure, CovidSymptoms = p.symptoms, Temperature = p.temperature,
            RecordDate = DateTime.UtcNow.ToString("o"), RecordID = Guid.NewGuid().ToString("N"),
        };
        c.Records.Add(record);
        return Json(new RecordReturnModel { message = "record added", result = record.RecordID });
    });
});
app.MapPut("/records", async (HttpRequest request) =>
{
    var model = await Read<UpdateRecordModel>(request);
    return WithCase(model.case_id, c =>
    {
        if (c.Records.Count == 0)
            return Results.NotFound();
        c.Records[^1].CheckOutTime = model.checkout;
        return Json(new RecordReturnModel { message = "record updated", result = c.Records[^1].RecordID });
    });
});
app.MapGet("/records/{caseid}", (string caseid) => WithCase(caseid, c => c.Records.Count > 0 ? Json(c.Records[^1]) : Results.NotFound()));

app.MapPost("/cases/recent", async (HttpRequest request) =>
{
    var query = await Read<GetRecentCase>(request);
    var result = (from id in query.CaseIds
                  let c = cases.GetValueOrDefault(id)
                  where c != null && c.Properties.GetValueOrDefault("customername") == query.CustomerName
                  select ToResult(id, c)).ToList();
    return Json(new GetRecentCaseSuccessfullResponse { Result = result, Message = result.Count + " cases", Status = true });
});

app.Run();

IResult AddCase(string id, InsertCaseModel model)
{
    var properties = JObject.FromObject(model).Properties().Where(p => p.Value.Type != JTokenType.Null).ToDictionary(p => p.Name, p => (string)p.Value);
    return cases.TryAdd(id, new StoredCase { Properties = properties }) ? Json(new AddCaseReturnModel { id = id }) : Results.Conflict();
}

IResult WithCase(string case_id, Func<StoredCase, IResult> found) => case_id != null && cases.TryGetValue(case_id, out var c) ? found(c) : Results.NotFound();

static Result ToResult(string id, StoredCase c)
{
    var r = c.Records.LastOrDefault() ?? new Record();
    string Property(string name) => c.Properties.GetValueOrDefault(name) ?? "";
    var duration = DateTime.TryParse(r.CheckInTime, out var checkIn) && DateTime.TryParse(r.CheckOutTime, out var checkOut) ? (checkOut - checkIn).ToString() : "";
    return new Result
    {
        Caseid = id, Pid = Property("pid"), Name = Property("name"), Gender = Property("gender"), Yearofbirth = Property("yearofbirth"),
        Ethnicity = Property("ethnicity"), Customername = Property("customername"), Temperature = r.Temperature ?? "", Recordedbyuser = r.RecordedByUser ?? "",
        Authdate = r.RecordDate ?? "", Image = r.ImageRef ?? "", CheckIn = r.CheckInTime ?? "", CheckOut = r.CheckOutTime ?? "",
        ContactNumber = r.ContactNumber ?? "", Duration = duration,
    };
}

// Face matching stand-in: the share of equal bytes at the same positions over the longer length.
static double Score(byte[] a, byte[] b) =>
    a.Length == 0 || b.Length == 0 ? 0 : (double)a.Zip(b).Count(pair => pair.First == pair.Second) / Math.Max(a.Length, b.Length);

static double Best(StoredCase c, byte[] image) => c.Portraits.Select(p => Score(p.Image, image)).DefaultIfEmpty(0).Max();

static ProcessedPortrait Process(byte[] image) => image.Length == 0
    ? new ProcessedPortrait { face_found = false, sample_rejected = true, rejection_reason = new List<object> { "no face found in an empty image" } }
    : new ProcessedPortrait { face_found = true, face = new Face { confidence = 1 }, rejection_reason = new List<object>() };

static byte[] ImageOf(PortraitFile file) => Convert.FromBase64String(file?.Portrait ?? "");

static async Task<T> Read<T>(HttpRequest request) => JsonConvert.DeserializeObject<T>(await new StreamReader(request.Body).ReadToEndAsync());

static IResult Json(object value) => Results.Content(JsonConvert.SerializeObject(value), "application/json");

class StoredCase
{
    public Dictionary<string, string> Properties { get; init; }
    public string State { get; set; } = "new";
    public List<StoredPortrait> Portraits { get; } = new();
    public List<Record> Records { get; } = new();
}

record StoredPortrait(string Id, byte[] Image, face Face);
