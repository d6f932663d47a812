/*
 * Flattens a bank search candidate into display-ready fields for a result list.
 * FromBankSearchCandidate takes the first market color instance and the products of every family
 * paint system. CreateSearchResultModel then copies description, group, code and owner from that
 * instance, converts the candidate color for Xamarin.Forms and reads a distance score.
 */
using System.Collections.Generic;
using System.Linq;
using ZALMEDEX.Mobile.Chameleon.Helpers;
using ZALMEDEX.Mobile.Models.BankSearch;
using ZALMEDEX.Mobile.Models.ColorData;
using ZALMEDEX.Mobile.Models.MobileApi;
using Color = Xamarin.Forms.Color;
using Product = ZALMEDEX.Mobile.Models.ColorData.Product;

namespace ZALMEDEX.Mobile.Chameleon.Models;

public sealed class SearchResultModel
{
	public ExtendedLabBankSearchCandidate Candidate { get; set; }

	public List<Product> FamilyProducts { get; set; }

	public string ColorDescription { get; set; }

	public string ColorGroup { get; set; }

	public Color DisplayColor { get; set; }

	public string OriginalFenbelixCode { get; set; }

	public string OwnerType { get; set; }

	public string OwnerName { get; set; }

	public double Distance { get; set; }

	public bool FamilyProductsDownloaded { get; set; }

	// Easier for display and filtering.
	public static SearchResultModel FromBankSearchCandidate(
		ExtendedLabBankSearchCandidate candidate)
	{
		// A null candidate yields null rather than an empty model.
		if (candidate == null)
		{
			return null;
		}

		// Get the first market color instance.
		var marketColorInstance = candidate.MarketColorInstances.FirstOrDefault();

		// Get the products of all family paint systems.
		var familyProducts = candidate
			.MarketColorInstances
			.Where(i => i.FamilyPaintSystems != null)
			.SelectMany(i => i.FamilyPaintSystems)
			.Select(f => f.Product)
			.ToList();

		// Create the model.
		var model = CreateSearchResultModel(candidate, marketColorInstance, familyProducts);

		return model;
	}

	/// <summary>
	/// marketColorInstance is null when the candidate has no instances, so each field read from it
	/// goes through ?. and ends up null.
	/// </summary>
	private static SearchResultModel CreateSearchResultModel(
		ExtendedLabBankSearchCandidate candidate,
		ExtendedMarketColorInstance marketColorInstance,
		List<Product> familyProducts)
	{
		// OwnerName falls back to OwnerType when blank or missing. Distance takes the first
		// scoring indicator keyed "Distance", and is 0 when there are no indicators or none has
		// that key. FamilyProductsDownloaded is true once at least one family product was
		// collected.
		var model = new SearchResultModel
		{
			Candidate = candidate,
			FamilyProducts = familyProducts,

			ColorDescription = marketColorInstance?.ColorDescription,
			ColorGroup = marketColorInstance?.ColorGroup,
			DisplayColor = candidate.Color.ToFormsColor(),
			OriginalFenbelixCode = marketColorInstance?.OriginalFenbelixCode,

			OwnerType = marketColorInstance?.OwnerType,
			OwnerName = !string.IsNullOrWhiteSpace(marketColorInstance?.OwnerName)
				? marketColorInstance.OwnerName
				: marketColorInstance?.OwnerType,

			Distance = candidate.ScoringIndicators?.FirstOrDefault(s => s.Key == "Distance")?.Value ?? 0,
			FamilyProductsDownloaded = familyProducts.Any(),
		};

		return model;
	}
}
