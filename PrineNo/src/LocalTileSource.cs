using System;
using DevExpress.XtraMap;

namespace PrineNo
{
    /// <summary>
    /// Tiles of the background map (512 pixels, zoom 0 to 19) from the WMTS address of the chosen map type.
    /// </summary>
    public class LocalTileSource : MapTileSourceBase
    {
        private const int tileSize = 512;
        private const int imageSize = tileSize << 19;

        public LocalTileSource(ICacheOptionsProvider cacheOptionsProvider)
            : base(imageSize, imageSize, tileSize, tileSize, cacheOptionsProvider)
        {
        }

        public override Uri GetTileByZoomLevel(int zoomLevel, int tilePositionX, int tilePositionY)
        {
            return new Uri(string.Format(UserConstants.GetMapAddress(UserConstants.mapTypeNumber), zoomLevel, tilePositionX, tilePositionY));
        }
    }
}
