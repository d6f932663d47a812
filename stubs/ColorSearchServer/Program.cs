// Stand-in for the colour-bank web service: POST /api/v1/labbanksearch answers from colorbank.json
// beside it. For the request's reference Lab colour it computes the CIE76 colour difference to
// every colour of the requested endpoint, keeps those within MaxColorDistance that match the
// family-number and colour-palette filters (an empty filter keeps everything), sorts them by
// distance and returns at most MaxCandidatesReturned, each with its distance as the "Distance"
// scoring indicator.
using System.Text.Json;
using System.Text.Json.Nodes;

namespace ColorSearchServer
{
    public static class Program
    {
        public static void Main(string[] args) => Build(args).Run();

        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            var app = builder.Build();
            var bank = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "colorbank.json"))).AsArray();
            app.MapPost("/api/v1/labbanksearch", (SearchRequest request) => Results.Json(Search(bank, request)));
            return app;
        }

        static JsonObject Search(JsonArray bank, SearchRequest request)
        {
            var reference = request.ReferenceCoordinates?.FirstOrDefault();
            if (reference == null)
            {
                return new JsonObject { ["Candidates"] = new JsonArray() };
            }

            var families = request.FilterFamilyProductNumbers ?? new List<int>();
            var palettes = request.FilterColorPalettes ?? new List<string>();
            var candidates = bank
                .Where(c => (string)c["EndpointType"] == request.EndpointType)
                .Select(c => (Color: c, Distance: Math.Sqrt(Square((double)c["L"] - reference.L) + Square((double)c["A"] - reference.A) + Square((double)c["B"] - reference.B))))
                .Where(c => request.MaxColorDistance == null || c.Distance <= request.MaxColorDistance)
                .Where(c => families.Count == 0 || c.Color["FamilyPaintSystems"].AsArray().Any(f => families.Contains((int)f["Product"]["Nr"])))
                .Where(c => palettes.Count == 0 || (string)c.Color["OwnerType"] == "Color Palette" && palettes.Contains((string)c.Color["OwnerName"]))
                .OrderBy(c => c.Distance)
                .Take(request.MaxCandidatesReturned ?? int.MaxValue)
                .Select(c => (JsonNode)new JsonObject
                {
                    ["Color"] = c.Color["Color"].DeepClone(),
                    ["LabCoordinate"] = new JsonObject { ["Geometry"] = reference.Geometry, ["CMF"] = reference.CMF, ["L"] = (double)c.Color["L"], ["A"] = (double)c.Color["A"], ["B"] = (double)c.Color["B"] },
                    ["FormulaType"] = request.FormulaType,
                    ["ScoringIndicators"] = new JsonArray(new JsonObject { ["Key"] = "Distance", ["Value"] = Math.Round(c.Distance, 4) }),
                    ["MarketColorInstances"] = new JsonArray(new JsonObject
                    {
                        ["OriginalFenbelixCode"] = c.Color["OriginalFenbelixCode"].DeepClone(),
                        ["OwnerName"] = c.Color["OwnerName"]?.DeepClone(),
                        ["OwnerType"] = c.Color["OwnerType"].DeepClone(),
                        ["BrandType"] = c.Color["BrandType"].DeepClone(),
                        ["ColorDescription"] = c.Color["ColorDescription"].DeepClone(),
                        ["ColorGroup"] = c.Color["ColorGroup"].DeepClone(),
                        ["ColorCodes"] = c.Color["ColorCodes"].DeepClone(),
                        ["FamilyPaintSystems"] = c.Color["FamilyPaintSystems"].DeepClone()
                    })
                })
                .ToArray();
            return new JsonObject { ["Candidates"] = new JsonArray(candidates) };
        }

        static double Square(double value) => value * value;
    }

    public sealed class SearchRequest
    {
        public string EndpointType { get; set; }
        public string InstrumentType { get; set; }
        public string FormulaType { get; set; }
        public List<Coordinate> ReferenceCoordinates { get; set; }
        public int? MaxCandidatesReturned { get; set; }
        public double? MaxColorDistance { get; set; }
        public List<int> FilterFamilyProductNumbers { get; set; }
        public List<string> FilterColorPalettes { get; set; }
    }

    public sealed class Coordinate
    {
        public int? Geometry { get; set; }
        public string CMF { get; set; }
        public double L { get; set; }
        public double A { get; set; }
        public double B { get; set; }
    }
}
