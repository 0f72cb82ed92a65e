<%@ Application Inherits="MvcApplication6.MvcApplication" %>
