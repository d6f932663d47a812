/*
 * Describes one market relation by type, with an optional subtype and name.
 * BankSearchLabPanelRequest holds lists of these to include or exclude results.
 */
using Newtonsoft.Json;

namespace ZALMEDEX.Mobile.Models.BankSearch
{
    public class MarketRelationFilter
    {
        public MarketRelationFilter()
        {
        }

        /// <summary>
        /// Only relationType has no default; subtype and name stay null when they are not passed.
        /// </summary>
        public MarketRelationFilter(
            string relationType,
            string relationSubType = null,
            string relationName = null)
        {
            RelationType = relationType;
            RelationSubType = relationSubType;
            RelationName = relationName;
        }

        [JsonProperty(PropertyName = "RelationType")]
        public string RelationType { get; set; }


        [JsonProperty(PropertyName = "RelationSubType")]
        public string RelationSubType { get; set; }


        [JsonProperty(PropertyName = "RelationName")]
        public string RelationName { get; set; }
    }
}
