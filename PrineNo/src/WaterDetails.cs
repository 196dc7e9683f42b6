namespace PrineNo
{
    /// <summary>
    /// Element type of PopupDetailsNew's water-details list; nothing fills or reads it.
    /// </summary>
    public class WaterDetails
    {
    }
}
