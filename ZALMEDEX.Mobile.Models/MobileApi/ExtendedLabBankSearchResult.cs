/*
 * Has the same shape as LabBankSearchResult, but its candidates carry extended market color
 * instances.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZALMEDEX.Mobile.Models.MobileApi 
{
    public class ExtendedLabBankSearchResult
    {
        [JsonProperty(PropertyName = "Candidates")]
        public IList<ExtendedLabBankSearchCandidate> Candidates { get; set; }
    }
}
