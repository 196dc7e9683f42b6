namespace PrineNo
{
    /// <summary>
    /// The data centre's web page (the DataCenterAddress setting).
    /// </summary>
    public class PopupDataCenter : PopupBrowser
    {
        public PopupDataCenter() : base("데이터센터", "DataCenterAddress")
        {
        }
    }
}
