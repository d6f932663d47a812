/*
 * Wraps the list of candidates that a Lab bank search returns, under the JSON key "Candidates".
 * The list is kept by reference and stays null after the parameterless constructor until it is
 * set.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZALMEDEX.Mobile.Models.BankSearch
{
    public class LabBankSearchResult
    {
        public LabBankSearchResult()
        {
        }

        public LabBankSearchResult(IList<LabBankSearchCandidate> candidates)
        {
            Candidates = candidates;
        }

        [JsonProperty(PropertyName = "Candidates")]
        public IList<LabBankSearchCandidate> Candidates { get; set; }
    }
}
