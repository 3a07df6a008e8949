<%@ WebService Language="C#" Class="UserNames" %>
using System;
using System.Web.Script.Services;
using System.Web.Services;

[ScriptService]
public class UserNames : WebService
{
    [WebMethod]
    public bool IsFree(string userName)
    {
        return Array.IndexOf(new[] { "admin", "alice", "bob" }, userName.ToLower()) < 0;
    }
}
