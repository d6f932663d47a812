/*
 * Identifies a product by Guid, name and number. Number is serialized under the key "Nr" and reads
 * as 0 when that key is absent.
 */
using System;
using Newtonsoft.Json;

namespace ZALMEDEX.Mobile.Models.ColorData
{
    public sealed class Product
    {
        [JsonProperty(PropertyName = "Id")]
        public Guid Id { get; set; }


        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }


        [JsonProperty(PropertyName = "Nr")]
        public int Number { get; set; }
    }
}
