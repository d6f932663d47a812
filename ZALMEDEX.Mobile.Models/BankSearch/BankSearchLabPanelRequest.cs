/*
 * Carries the inputs of a Lab bank search: instrument and formula type, the measured reference
 * coordinates, optional limits on candidate count and color distance, and market relation filters
 * to include or exclude. Each property is written under the JSON key in its JsonProperty
 * attribute, so renaming a property does not change the wire format.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZALMEDEX.Mobile.Models.BankSearch
{
    public class BankSearchLabPanelRequest
    {
        public BankSearchLabPanelRequest()
        {
        }

        /// <summary>
        /// Stores each argument as given, with no validation. Lists are kept by reference, and the
        /// four optional limits and filters stay null when they are omitted.
        /// </summary>
        public BankSearchLabPanelRequest(
            string instrumentType, 
            string formulaType, 
            IList<LabCoordinate> referenceCoordinates,
            int? maxCandidatesReturned = null,
            double? maxColorDistance = null,
            IList<MarketRelationFilter> marketRelationIncludeFilters = null,
            IList<MarketRelationFilter> marketRelationExcludeFilters = null)
        {
            InstrumentType = instrumentType;
            FormulaType = formulaType;
            ReferenceCoordinates = referenceCoordinates;
            MaxCandidatesReturned = maxCandidatesReturned;
            MaxColorDistance = maxColorDistance;
            MarketRelationIncludeFilters = marketRelationIncludeFilters;
            MarketRelationExcludeFilters = marketRelationExcludeFilters;
        }

        /// <summary>
        /// This is a plain string, so nothing here limits it to the names in the InstrumentType
        /// enum.
        /// </summary>
        [JsonProperty(PropertyName = "InstrumentType")]
        public string InstrumentType { get; set; }


        [JsonProperty(PropertyName = "FormulaType")]
        public string FormulaType { get; set; }


        [JsonProperty(PropertyName = "ReferenceCoordinates")]
        public IList<LabCoordinate> ReferenceCoordinates { get; set; }


        [JsonProperty(PropertyName = "MaxCandidatesReturned")]
        public int? MaxCandidatesReturned { get; set; }


        [JsonProperty(PropertyName = "MaxColorDistance")]
        public double? MaxColorDistance { get; set; }


        [JsonProperty(PropertyName = "MarketRelationIncludeFilters")]
        public IList<MarketRelationFilter> MarketRelationIncludeFilters { get; set; }


        [JsonProperty(PropertyName = "MarketRelationExcludeFilters")]
        public IList<MarketRelationFilter> MarketRelationExcludeFilters { get; set; }
    }
}
