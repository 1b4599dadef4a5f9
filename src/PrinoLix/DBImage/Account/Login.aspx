<%-- Stand-in for the site's sign-in page: ?UserId=N signs N in. --%>
<%@ Page Language="C#" %>
<% Session["UserId"] = int.Parse(Request["UserId"]); %>
