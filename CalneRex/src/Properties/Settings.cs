namespace CalneRex.Properties
{
    /// <summary>
    /// The program's settings. The product instance web service's address is the one
    /// WelnotixProduct sets on the client as well: its path under CommonBll.WelnotixDomain.
    /// </summary>
    internal sealed class Settings
    {
        public static Settings Default { get; } = new Settings();

        public string CalneRex_GenerateProductInstanceString_GenerateProductInstanceString =>
            Bll.CommonBll.WelnotixDomain + "webservices/GenerateProductInstanceString.asmx";
    }
}
