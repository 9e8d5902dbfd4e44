<%@ Application Inherits="Beltaro.Web.Global" Language="C#" %>
