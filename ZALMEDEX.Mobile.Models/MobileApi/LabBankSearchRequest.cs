/*
 * Carries a Lab bank search request: an endpoint type, the instrument type, the formula type and
 * the reference coordinates. It also holds optional limits and filters by family product numbers
 * and color palettes. Unlike BankSearchLabPanelRequest, it has no market relation filters.
 */
using System.Collections.Generic;
using ZALMEDEX.Mobile.Models.BankSearch;
using Newtonsoft.Json;

namespace ZALMEDEX.Mobile.Models.MobileApi
{
    public class LabBankSearchRequest
    {
        public LabBankSearchRequest()
        {
        }

        /// <summary>
        /// Sets only the first four values. MaxCandidatesReturned, MaxColorDistance and both filter
        /// lists stay null until they are assigned through their setters.
        /// </summary>
        public LabBankSearchRequest(string endpointType, string instrumentType, string formulaType, IList<LabCoordinate> referenceCoordinates)
        {
            EndpointType = endpointType;
            InstrumentType = instrumentType;
            FormulaType = formulaType;
            ReferenceCoordinates = referenceCoordinates;
        }

        [JsonProperty(PropertyName = "EndpointType")]
        public string EndpointType { get; set; }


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


        [JsonProperty(PropertyName = "FilterFamilyProductNumbers")]
        public IList<int> FilterFamilyProductNumbers { get; set; }


        [JsonProperty(PropertyName = "FilterColorPalettes")]
        public IList<string> FilterColorPalettes { get; set; }
    }
}
