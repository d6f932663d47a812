/*
 * Holds the RGB color of a search candidate as three nullable doubles. Each is null when it is not
 * given to the constructor or is absent from the JSON.
 */
using Newtonsoft.Json;

namespace ZALMEDEX.Mobile.Models.BankSearch
{
    public class RgbColor
    {
        public RgbColor()
        {
        }

        public RgbColor(double? r = null, double? g = null, double? b = null)
        {
            R = r;
            G = g;
            B = b;
        }

        [JsonProperty(PropertyName = "R")]
        public double? R { get; set; }


        [JsonProperty(PropertyName = "G")]
        public double? G { get; set; }


        [JsonProperty(PropertyName = "B")]
        public double? B { get; set; }
    }
}
