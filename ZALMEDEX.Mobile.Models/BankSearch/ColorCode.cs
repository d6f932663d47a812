/*
 * Holds one code for a color within a code system that has both a number and a name, serialized by
 * Newtonsoft.Json under the keys in its attributes.
 */
using Newtonsoft.Json;

namespace ZALMEDEX.Mobile.Models.BankSearch
{
    public class ColorCode
    {
        public ColorCode()
        {
        }

        public ColorCode(string name, int codeSystemNumber, string codeSystemName)
        {
            Name = name;
            CodeSystemNumber = codeSystemNumber;
            CodeSystemName = codeSystemName;
        }

        [JsonProperty(PropertyName = "Name")]
        public string Name { get; set; }


        /// <summary>
        /// This is a non-nullable int, so a JSON body without this key deserializes to 0.
        /// </summary>
        [JsonProperty(PropertyName = "CodeSystemNumber")]
        public int CodeSystemNumber { get; set; }


        [JsonProperty(PropertyName = "CodeSystemName")]
        public string CodeSystemName { get; set; }
    }
}
