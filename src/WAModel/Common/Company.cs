/*
 * Plain model that carries a company name from the data layer to the list item control.
 */
namespace QuasaLia.WAModel.Common
{
    /// <summary>
    /// 企业
    /// </summary>
    public class Company
    {
        public string CompanyName { get; set; }
    }
}
