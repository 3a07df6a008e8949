<%@ Page Language="C#" %>
<%@ Register TagPrefix="r" Namespace="renvevik.Atlas.ControlTookit.ValidateUserName" Assembly="ValidateUserName" %>
<%@ Register TagPrefix="b" Namespace="Brarorio.Atlas.ControlTookit.ValidateUserName" Assembly="ValidateUserName" %>
<html>
<body>
<form runat="server">
<asp:ScriptManager runat="server">
  <Services><asp:ServiceReference Path="UserNames.asmx" /></Services>
</asp:ScriptManager>
<p><asp:TextBox ID="Name1" runat="server" /> <asp:Label ID="Result1" runat="server" /></p>
<r:ValidateUserNameExtender runat="server">
  <r:ValidateUserNameProperties TargetControlID="Name1" CheckResultLabelID="Result1" ServiceName="UserNames" MethodName="IsFree" ValidMessage="Free." InvalidMessage="Taken." />
</r:ValidateUserNameExtender>
<p><asp:TextBox ID="Name2" runat="server" /> <asp:Label ID="Result2" runat="server" /></p>
<b:ValidateUserNameExtender runat="server">
  <b:ValidateUserNameProperties TargetControlID="Name2" CheckResultLabelID="Result2" ServiceName="UserNames" MethodName="IsFree" />
</b:ValidateUserNameExtender>
</form>
</body>
</html>
