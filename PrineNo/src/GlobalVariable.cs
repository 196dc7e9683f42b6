namespace PrineNo
{
    /// <summary>
    /// Values shared across the program's forms.
    /// </summary>
    public static class GlobalVariable
    {
        /// <summary>
        /// Access token of the survey server, sent by SmartDataManager with every data request;
        /// the login sets it.
        /// </summary>
        public static string dorviro_access_token = "";
    }
}
