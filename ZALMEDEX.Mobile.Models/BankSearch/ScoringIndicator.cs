/*
 * Pairs a string key with a double score for a search candidate. Value is non-nullable, so a
 * missing JSON value reads as 0.
 */
using Newtonsoft.Json;

namespace ZALMEDEX.Mobile.Models.BankSearch
{
    public class ScoringIndicator
    {
        public ScoringIndicator()
        {
        }

        public ScoringIndicator(string key, double value)
        {
            Key = key;
            Value = value;
        }

        [JsonProperty(PropertyName = "Key")]
        public string Key { get; set; }


        [JsonProperty(PropertyName = "Value")]
        public double Value { get; set; }
    }
}
