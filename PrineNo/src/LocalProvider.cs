/*
 * DevExpress map data provider that serves tiles from a LocalTileSource built around this
 * provider, using a spherical Mercator projection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraMap;

namespace PrineNo
{
    public class LocalProvider : MapDataProviderBase
    {
        private SphericalMercatorProjection projection = new SphericalMercatorProjection();

        public LocalProvider()
        {
            base.TileSource = new LocalTileSource(this);
        }

        public override ProjectionBase Projection
        {
            get
            {
                return this.projection;
            }
        }
        
        /// <summary>
        /// Tells the map that the base tile grid is 512 by 512 pixels.
        /// </summary>
        protected override System.Drawing.Size BaseSizeInPixels
        {
            get
            {
                return new System.Drawing.Size(
                    Convert.ToInt32(512),
                    Convert.ToInt32(512));
            }
        }
    }
}
