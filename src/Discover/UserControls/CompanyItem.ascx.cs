/// <summary>
/// 企业列表项
/// </summary>
public class Discover_UserControls_CompanyItem : System.Web.UI.UserControl
{
    /// <summary>
    /// Company record assigned to this list item; stays null until something sets it.
    /// </summary>
    public QuasaLia.WAModel.Common.Company Company { get; set; }
}
