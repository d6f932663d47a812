/*
 * Names one location of a market color instance together with its type, as two plain strings
 * serialized under the keys "Name" and "Type".
 */
using Newtonsoft.Json;

namespace ZALMEDEX.Mobile.Models.BankSearch
{
    public class Location
    {
        public Location()
        {
        }

        public Location(string name, string type)
        {
            Name = name;
            Type = type;
        }

        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }


        [JsonProperty(PropertyName = "Type")]
        public string Type { get; set; }
    }
}
