namespace PrineNo
{
    /// <summary>
    /// One "LayerN = ID|Value|Color" entry of config.ini: the layer name, its marker type and its colour.
    /// </summary>
    public class GeneralConfigObject
    {
        public string ID { get; set; }
        public string Value { get; set; }
        public string Color { get; set; }
    }
}
