/*
 * Holds one color ramp: its ID, its name and its colors in order.
 */
using System.Collections.Generic;
using System.Drawing;

namespace PrineNo
{
    public class ColorRampObject
    {
        public string ColorID { get; set; }
        public string ColorName { get; set; }

        public List<Color> ColorGradient { get; set; }
    }
}
