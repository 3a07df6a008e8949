using System.ComponentModel;
using System.ComponentModel.Design;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Util;
using Microsoft.AtlasControlExtender;
using System.Security.Permissions;

[assembly: WebResource("Brarorio.Atlas.ControlTookit.ValidateUserName.ValidateUserNameBehavior.js", "text/javascript")]

namespace Brarorio.Atlas.ControlTookit.ValidateUserName
{
    /// <summary>
    /// The first two arguments name the client behavior type that the embedded script file must
    /// define; renaming either side alone breaks the pairing.
    /// </summary>
    [ClientScriptResource("Brarorio", "ValidateUserNameBehavior", "Brarorio.Atlas.ControlTookit.ValidateUserName.ValidateUserNameBehavior.js")]
    [Designer(typeof(ValidateUserNameDesigner))]
    [RequiredScript(typeof(ValidateUserNameExtender))]
    public class ValidateUserNameExtender : ExtenderControlBase<ValidateUserNameProperties, System.Web.UI.Control>
    {
    }
}
