/*
 * Holds one Lab coordinate together with its geometry and CMF value. Every part is nullable and
 * defaults to null in the constructor.
 */
using Newtonsoft.Json;

namespace ZALMEDEX.Mobile.Models.BankSearch
{
    public class LabCoordinate
    {
        public LabCoordinate()
        {
        }

        public LabCoordinate(
            int? geometry = null, 
            string cMF = null, 
            double? l = null, 
            double? a = null, 
            double? b = null)
        {
            Geometry = geometry;
            CMF = cMF;
            L = l;
            A = a;
            B = b;
        }

        [JsonProperty(PropertyName = "Geometry")]
        public int? Geometry { get; set; }


        [JsonProperty(PropertyName = "CMF")]
        public string CMF { get; set; }


        [JsonProperty(PropertyName = "L")]
        public double? L { get; set; }


        /// <summary>
        /// A and B are written under the lowercase keys "a" and "b", while L keeps "L", so the JSON
        /// keys differ in case from the property names.
        /// </summary>
        [JsonProperty(PropertyName = "a")]
        public double? A { get; set; }


        [JsonProperty(PropertyName = "b")]
        public double? B { get; set; }
    }
}
