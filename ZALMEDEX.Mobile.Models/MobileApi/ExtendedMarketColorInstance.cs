using System;
using System.Collections.Generic;
using ZALMEDEX.Mobile.Models.BankSearch;
using ZALMEDEX.Mobile.Models.ColorData;
using Newtonsoft.Json;

namespace ZALMEDEX.Mobile.Models.MobileApi
{
    /// <summary>
    /// An extension to the market color instance.
    /// </summary>
    public class ExtendedMarketColorInstance
    {
        /// <summary>
        /// The ID to use when requesting other services with hierarchy information
        /// </summary>
        [JsonProperty("MarketColorInstanceId")]
        public Guid? MarketColorInstanceId { get; set; }


        /// <summary>
        /// The ID to use when requesting other services with specific colors.
        /// </summary>
        [JsonProperty("MarketColorInstanceColorId")]
        public Guid? MarketColorInstanceColorId { get; set; }

        /// <summary>
        /// A list of locations where the color instance is located.
        /// </summary>
        [JsonProperty("Locations")]
        public IList<Location> Locations { get; set; }


        /// <summary>
        /// Repeats every field of BankSearch.MarketColorInstance with the same JSON keys, so both
        /// types read the same reply.
        /// </summary>
        [JsonProperty("ColorGroup")]
        public string ColorGroup { get; set; }


        /// <summary>
        /// Keep the key spelling as it stands; renaming it would stop this value binding.
        /// </summary>
        [JsonProperty("OriginalFenbelixCode")]
        public string OriginalFenbelixCode { get; set; }


        [JsonProperty("OwnerName")]
        public string OwnerName { get; set; }


        [JsonProperty("OwnerType")]
        public string OwnerType { get; set; }


        [JsonProperty("BrandType")]
        public string BrandType { get; set; }


        [JsonProperty("ColorDescription")]
        public string ColorDescription { get; set; }


        /// <summary>
        /// Null when the reply carries no codes, so callers must check before enumerating.
        /// </summary>
        [JsonProperty("ColorCodes")]
        public IList<ColorCode> ColorCodes { get; set; }


        /// <summary>
        /// This list is the only addition over the base instance; null when the reply omits it.
        /// </summary>
        [JsonProperty("FamilyPaintSystems")]
        public IList<FamilyPaintSystem> FamilyPaintSystems { get; set; }
    }
}
