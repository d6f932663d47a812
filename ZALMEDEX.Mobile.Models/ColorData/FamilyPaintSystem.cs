/*
 * Wraps one Product, which the serializer writes under the key "Product".
 */
#region

#endregion

namespace ZALMEDEX.Mobile.Models.ColorData
{
    public sealed class FamilyPaintSystem
    {
        public Product Product { get; set; }
    }
}
