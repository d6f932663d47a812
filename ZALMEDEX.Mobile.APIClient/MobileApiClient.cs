/*
 * Sends a Lab colour bank search as a JSON POST to the address of the current environment. From
 * the reply it then drops one duplicated FENBELIX code per market colour instance. The API key is
 * held by the helper built in the constructor and sent under the header name "ApiKey". Environment
 * and endpoint are read on every call, so changing them affects the next search.
 */
using ZALMEDEX.Helpers;
using ZALMEDEX.Mobile.APIClient.Helpers;
using ZALMEDEX.Mobile.APIClient.Interfaces;
using ZALMEDEX.Mobile.Models;
using ZALMEDEX.Mobile.Models.BankSearch;
using ZALMEDEX.Mobile.Models.MobileApi;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Environment = ZALMEDEX.Mobile.APIClient.Helpers.Environment;
// ReSharper disable StringLiteralTypo

namespace ZALMEDEX.Mobile.APIClient
{
	public class MobileApiClient : IMobileApiClient
	{
		/// <summary>
		/// Created once per client; it holds the key, so the ApiKey property only forwards to it.
		/// </summary>
		private readonly ApiHelper _apiHelper;

		public string ApiKey
		{
			get => _apiHelper.ApiKey;
			set => _apiHelper.ApiKey = value;
		}

		/// <summary>
		/// Used until the caller sets another environment; the endpoint below likewise defaults to
		/// Mobile.
		/// </summary>
		public Environment CurrentEnvironment { get; set; } = Environment.Production;

		public Endpoint CurrentEndpoint { get; set; } = Endpoint.Mobile;

		public MobileApiClient(IHttpClientFactory httpClientFactory)
		{
			_apiHelper = new ApiHelper(httpClientFactory) {ApiKeyHeader = "ApiKey"};
		}

		private const string FenbelixCodeSystemName = "FENBELIX Codesystem";

		public async Task<ExtendedLabBankSearchResult> LabBankSearchAsync(
			IList<LabCoordinate> referenceCoordinates,
			FormulaType formulaType,
			InstrumentType instrumentType,
			int maxCandidatesReturned,
			double? maxColorDistance,
			IList<int> filterFamilyProductNumbers,
			IList<string> filterColorPalettes)
		{
			// Enum values are sent as their member names, so renaming a member changes the request
			// text.
			var labPanelRequest = new LabBankSearchRequest(
				CurrentEndpoint.ToString(),
				instrumentType.ToString(),
				formulaType.ToString(),
				referenceCoordinates)
			{
				MaxCandidatesReturned = maxCandidatesReturned,
				MaxColorDistance = maxColorDistance,
				FilterFamilyProductNumbers = filterFamilyProductNumbers,
				FilterColorPalettes = filterColorPalettes
			};

			var json = JsonConvert.SerializeObject(labPanelRequest);
			var url = new Uri(CurrentEnvironment.BaseUrl() + "/api/v1/labbanksearch");
			var result = await _apiHelper.PerformPostRequestAsync<ExtendedLabBankSearchResult>(url, json, "application/json").ConfigureAwait(false);
			// Edits the deserialized reply in place before the caller sees it.
			RemoveDuplicateFenbelixCode(result);
			return result;
		}

		/// <summary>
		/// Per market colour instance, drops at most one entry: the first whose name equals
		/// OriginalFenbelixCode and whose system is the FENBELIX code system. Other code systems
		/// and further matches stay.
		/// </summary>
		private static void RemoveDuplicateFenbelixCode(ExtendedLabBankSearchResult result)
		{
			foreach (var candidate in result.Candidates)
			{
				foreach (var marketColorInstance in candidate.MarketColorInstances)
				{
					// Remove duplicate FENBELIX Codesystem
					var duplicateCode = marketColorInstance.ColorCodes.FirstOrDefault(c => c.Name == marketColorInstance.OriginalFenbelixCode && c.CodeSystemName == FenbelixCodeSystemName);
					// The match is found first and removed afterwards, so ColorCodes is not
					// changed while FirstOrDefault enumerates it.
					if (duplicateCode != null) marketColorInstance.ColorCodes.Remove(duplicateCode);
				}
			}
		}
	}
}
