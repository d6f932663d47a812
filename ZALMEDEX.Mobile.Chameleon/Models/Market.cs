/*
 * Pairs a market name with an API client Endpoint value.
 */
using ZALMEDEX.Mobile.APIClient.Helpers;

namespace ZALMEDEX.Mobile.Chameleon.Models;

public sealed class Market
{
	public Endpoint Endpoint { get; set; }

	public string MarketName { get; set; }
}
