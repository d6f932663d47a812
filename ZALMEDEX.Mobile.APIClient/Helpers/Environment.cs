/*
 * Maps each deployment environment to the base address of the colour search service, unless a
 * process-wide override variable is set.
 */
using System;

namespace ZALMEDEX.Mobile.APIClient.Helpers
{
	public enum Environment
	{
		Develop,
		Test,
		Acceptance,
		ProdStaging,
		Production
	}

	internal static class EnvironmentExtensions
	{
		internal static string BaseUrl(this Environment environment)
		{
			// A set ZALMEDEX_API_BASE_URL points every environment at that service instead.
			var baseUrl = System.Environment.GetEnvironmentVariable("ZALMEDEX_API_BASE_URL");
			if (!string.IsNullOrWhiteSpace(baseUrl))
			{
				// Trailing slashes are trimmed because callers append a path that starts with '/',
				// so an override ending in '/' would otherwise give a double slash.
				return baseUrl.TrimEnd('/');
			}

			switch (environment)
			{
				case Environment.Develop:
					return "https://dev.colorsearch.example";
				case Environment.Test:
					return "https://test.colorsearch.example";
				case Environment.Acceptance:
					return "https://acc.colorsearch.example";
				case Environment.ProdStaging:
					return "https://staging.colorsearch.example";
				case Environment.Production:
					return "https://prod.colorsearch.example";
				default:
					// Reached only for values cast from numbers outside the five declared members.
					throw new NotSupportedException("Unsupported environment " + environment);
			}
		}
	}
}
