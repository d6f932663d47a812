/*
 * Describes one candidate from a Lab bank search: its RGB color, its Lab coordinate, its formula
 * type, a list of named scores and the market color instances it appears as. The parameterless
 * constructor lets Newtonsoft.Json build it from a response. The other constructor only assigns
 * its arguments and shares the given lists.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZALMEDEX.Mobile.Models.BankSearch
{
    public class LabBankSearchCandidate
    {
        public LabBankSearchCandidate()
        {
        }

        public LabBankSearchCandidate(
            RgbColor color, 
            LabCoordinate labCoordinate, 
            string formulaType, 
            IList<ScoringIndicator> scoringIndicators,
            IList<MarketColorInstance> marketColorInstances)
        {
            Color = color;
            LabCoordinate = labCoordinate;
            FormulaType = formulaType;
            ScoringIndicators = scoringIndicators;
            MarketColorInstances = marketColorInstances;
        }

        [JsonProperty(PropertyName = "Color")]
        public RgbColor Color { get; set; }


        [JsonProperty(PropertyName = "LabCoordinate")]
        public LabCoordinate LabCoordinate { get; set; }


        [JsonProperty(PropertyName = "FormulaType")]
        public string FormulaType { get; set; }


        /// <summary>
        /// Each entry pairs a key string with a numeric value, and this type does not fix which
        /// keys appear.
        /// </summary>
        [JsonProperty(PropertyName = "ScoringIndicators")]
        public IList<ScoringIndicator> ScoringIndicators { get; set; }


        [JsonProperty(PropertyName = "MarketColorInstances")]
        public IList<MarketColorInstance> MarketColorInstances { get; set; }
    }
}
