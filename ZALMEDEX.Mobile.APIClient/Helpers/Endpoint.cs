/*
 * Lists the service targets; the chosen member's name goes into each search request.
 */
namespace ZALMEDEX.Mobile.APIClient.Helpers
{
	public enum Endpoint
	{
		Mobile,
		Aero,
		Brand,
		Ilc,
		Yacht,
		Paints
	}
}
