<%@ Control Language="C#" Inherits="Discover_UserControls_CompanyItem" %>
<p><%: Company.CompanyName %></p>
