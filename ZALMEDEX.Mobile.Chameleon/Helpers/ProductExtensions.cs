using System;

// ReSharper disable once CheckNamespace
namespace ZALMEDEX.Mobile.Chameleon.Helpers
{
    /// <summary>
    ///     Extension methods for <see cref="Product" />
    /// </summary>
    public static class ProductExtensions
    {
        /// <summary>
        ///     Converts a Product value to its corresponding display value (e.g. "AGHDT" => "Awlgrip HDT")
        /// </summary>
        /// <param name="product">The Product value to convert to its display value.</param>
        public static string ToDisplayString(this Product product)
        {
            // Unlisted products throw, so each new Product member needs a case here and in
            // GetFamilyProductNumber.
            switch (product)
            {
                case Product.AGHDT:
                    return "Awlgrip HDT";
                case Product.ACSE:
                    return "Awlcraft SE";
                case Product.AGTC:
                    return "Awlgrip Topcoat";
                case Product.AC2000:
                    return "Awlcraft 2000";
                case Product.PPS:
                    return "Perfection Pro";
                case Product.ACSEP:
                    return "Awlcraft SE S-line";
                case Product.AC3000:
                    return "Awlcraft 3000";
                case Product.QB:
                    return "Quick Build";
                default:
                    throw new ArgumentOutOfRangeException(nameof(product), product, null);
            }
        }

        /// <summary>
        ///     Converts a Product value to its corresponding family product number (e.g. "AGHDT" => 1502)
        /// </summary>
        /// <param name="product">The Product value to convert to its family product number.</param>
        public static int GetFamilyProductNumber(this Product product)
        {
            // Numbers are fixed per product and must stay in step with the cases in
            // ToDisplayString.
            switch (product)
            {
                case Product.AGHDT:
                    return 1502;
                case Product.ACSE:
                    return 1180;
                case Product.AGTC:
                    return 1181;
                case Product.AC2000:
                    return 1182;
                case Product.PPS:
                    return 1183;
                case Product.ACSEP:
                    return 1015;
                case Product.AC3000:
                    return 1409;
                case Product.QB:
                    return 1062;
                default:
                    throw new ArgumentOutOfRangeException(nameof(product), product, null);
            }
        }
    }
}
