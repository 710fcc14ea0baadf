/// <summary>
/// 搜索面板
/// </summary>
public class Discover_UserControls_UCSearhPanel : System.Web.UI.UserControl
{
}
