/*
 * Describes one market occurrence of a color found by a Lab bank search: two optional identifiers,
 * its locations and color group, owner and brand details, a description and a list of color codes.
 * LabBankSearchCandidate lists these instances. ExtendedMarketColorInstance repeats the same JSON
 * keys and adds FamilyPaintSystems, so a key changed here no longer matches that type.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ZALMEDEX.Mobile.Models.BankSearch
{
    public class MarketColorInstance
    {
        public MarketColorInstance()
        {
        }

        /// <summary>
        /// Only locations and colorGroup are optional, and they default to null. Every other
        /// argument, including a null one, is stored as given, and lists are kept by reference.
        /// </summary>
        public MarketColorInstance(
            Guid? marketColorInstanceId,
            Guid? marketColorInstanceColorId,
            string originalFenbelixCode,
            string ownerName,
            string ownerType,
            string brandType,
            string colorDescription,
            IList<ColorCode> colorCodes,
            IList<Location> locations = null,
            string colorGroup = null)
        {
            MarketColorInstanceId = marketColorInstanceId;
            MarketColorInstanceColorId = marketColorInstanceColorId;
            Locations = locations;
            ColorGroup = colorGroup;
            OriginalFenbelixCode = originalFenbelixCode;
            OwnerName = ownerName;
            OwnerType = ownerType;
            BrandType = brandType;
            ColorDescription = colorDescription;
            ColorCodes = colorCodes;
        }

        /// <summary>
        /// The ID to use when requesting other services with hierarchy information
        /// </summary>
        [JsonProperty(PropertyName = "MarketColorInstanceId")]
        public Guid? MarketColorInstanceId { get; set; }


        /// <summary>
        /// The ID to use when requesting other services with specific colors.
        /// </summary>
        [JsonProperty(PropertyName = "MarketColorInstanceColorId")]
        public Guid? MarketColorInstanceColorId { get; set; }


        /// <summary>
        /// A list of locations where the color instance is located.
        /// </summary>
        [JsonProperty(PropertyName = "Locations")]
        public IList<Location> Locations { get; set; }


        /// <summary>
        /// This property and the string properties below have no validation and stay null when
        /// their key is absent from the JSON.
        /// </summary>
        [JsonProperty(PropertyName = "ColorGroup")]
        public string ColorGroup { get; set; }


        [JsonProperty(PropertyName = "OriginalFenbelixCode")]
        public string OriginalFenbelixCode { get; set; }


        [JsonProperty(PropertyName = "OwnerName")]
        public string OwnerName { get; set; }


        [JsonProperty(PropertyName = "OwnerType")]
        public string OwnerType { get; set; }


        [JsonProperty(PropertyName = "BrandType")]
        public string BrandType { get; set; }


        [JsonProperty(PropertyName = "ColorDescription")]
        public string ColorDescription { get; set; }


        /// <summary>
        /// Each ColorCode carries its own code system number and name, so one instance can list
        /// codes from several systems.
        /// </summary>
        [JsonProperty(PropertyName = "ColorCodes")]
        public IList<ColorCode> ColorCodes { get; set; }
    }
}
