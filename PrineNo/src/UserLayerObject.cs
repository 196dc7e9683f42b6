namespace PrineNo
{
    /// <summary>
    /// One row of user_layer_lists: the layer's id and name and the names of its ten attribute
    /// columns (Property1..Property10).
    /// </summary>
    public class UserLayerObject
    {
        public string LayerId { get; set; }

        public string LayerName { get; set; }

        public string Property1 { get; set; }

        public string Property2 { get; set; }

        public string Property3 { get; set; }

        public string Property4 { get; set; }

        public string Property5 { get; set; }

        public string Property6 { get; set; }

        public string Property7 { get; set; }

        public string Property8 { get; set; }

        public string Property9 { get; set; }

        public string Property10 { get; set; }
    }
}
