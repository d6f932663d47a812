namespace ZALMEDEX.Mobile.Chameleon.Services
{
    /// <summary>
    /// The width is shared so that all colour detail labels line up.
    /// </summary>
    public interface ILayoutService
    {
        /// <summary>
        /// Calculates a proper Width for all the color detail labels.
        /// </summary>
        double ColorDetailLabelWidth { get; set; }
    }
}
