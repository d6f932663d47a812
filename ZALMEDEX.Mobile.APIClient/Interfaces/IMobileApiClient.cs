/*
 * Declares a colour bank search client. Environment, endpoint and API key are set as properties,
 * and each search reads them. The search takes reference Lab coordinates, a candidate count, an
 * optional distance limit, and family and palette filters.
 */
using ZALMEDEX.Mobile.APIClient.Helpers;
using ZALMEDEX.Mobile.Models;
using ZALMEDEX.Mobile.Models.BankSearch;
using ZALMEDEX.Mobile.Models.MobileApi;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZALMEDEX.Mobile.APIClient.Interfaces
{
    public interface IMobileApiClient
    {
        Environment CurrentEnvironment {get; set; }
        Endpoint CurrentEndpoint { get; set; }
        string ApiKey { get; set; }
        Task<ExtendedLabBankSearchResult> LabBankSearchAsync(
            IList<LabCoordinate> referenceCoordinates,
            FormulaType formulaType,
            InstrumentType instrumentType,
            int maxCandidatesReturned,
            double? maxColorDistance,
            IList<int> filterFamilyProductNumbers,
            IList<string> filterColorPalettes);
    }
}
