/*
 * Shows a list of companies in a repeater, and on first load shows a total project count in a
 * label. The company list is rebound on every request, and each repeater row gets its own
 * CompanyItem user control holding that row's company.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using QuasaLia.WADAL.Common;
using QuasaLia.WADAL.Projects;
using QuasaLia.WAModel.Common;

/// <summary>
/// 责任版图---支持的企业列表
/// </summary>
public class Discover_CompanyList : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected Label lblProjectCount;
    protected Repeater repeaterCompany;
    protected Discover_UserControls_UCSearhPanel ucsp1;

    QuasaLia.WADAL.Common.Company companyDAL = new QuasaLia.WADAL.Common.Company();
    Project projectDAL = new Project();

    protected void Page_Load(object sender, EventArgs e)
    {
        this.Title = "企业CSR给力 - 星光公益";
        if (!IsPostBack)
        {
            // Set only on first load, so on postbacks the label keeps its text through view state.
            lblProjectCount.Text = projectDAL.GetCount("").ToString();
        }
        // Runs on postbacks too, which rebuilds every row's control.
        BindCompanyList();
    }

    private void BindCompanyList()
    {
        this.repeaterCompany.DataSource = companyDAL.GetModelList(18,
           string.Empty, "CompanyName");
        repeaterCompany.DataBind();
    }

    protected void repeaterCompany_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        // The row template must contain a placeholder with this ID, or the Add below fails.
        PlaceHolder p1 = e.Item.FindControl("ph1") as PlaceHolder;
        Discover_UserControls_CompanyItem item1 = (Discover_UserControls_CompanyItem)LoadControl("../Discover/UserControls/CompanyItem.ascx");
        // The as cast leaves Company null if the row's data item is not a Company.
        item1.Company = e.Item.DataItem as QuasaLia.WAModel.Common.Company;
        p1.Controls.Add(item1);
    }
}
