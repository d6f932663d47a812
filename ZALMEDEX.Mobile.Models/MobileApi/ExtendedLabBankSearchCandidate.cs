/*
 * Mirrors LabBankSearchCandidate with the same JSON keys, but it lists
 * ExtendedMarketColorInstance, which adds family paint systems to each market instance. It has
 * only the implicit parameterless constructor, so it is filled by deserialization or by object
 * initializers.
 */
using System.Collections.Generic;
using ZALMEDEX.Mobile.Models.BankSearch;
using Newtonsoft.Json;

namespace ZALMEDEX.Mobile.Models.MobileApi 
{
    public class ExtendedLabBankSearchCandidate
    {
        
        [JsonProperty("Color")]
        public RgbColor Color { get; set; }


        [JsonProperty("LabCoordinate")]
        public LabCoordinate LabCoordinate { get; set; }


        [JsonProperty("FormulaType")]
        public string FormulaType { get; set; }


        [JsonProperty("ScoringIndicators")]
        public IList<ScoringIndicator> ScoringIndicators { get; set; }


        [JsonProperty("MarketColorInstances")]
        public IList<ExtendedMarketColorInstance> MarketColorInstances { get; set; }
    }
}
