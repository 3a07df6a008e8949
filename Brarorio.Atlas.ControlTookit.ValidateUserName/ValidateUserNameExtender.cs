/*
 * Exposes an embedded JavaScript behavior as a web resource and ties it, with a designer, to a
 * server-side extender that can target any Control and is configured through
 * ValidateUserNameProperties.
 */
using System.ComponentModel;
using System.Web.UI;
using Microsoft.AtlasControlExtender;

[assembly: WebResource("Brarorio.Atlas.ControlTookit.ValidateUserName.ValidateUserNameBehavior.js", "text/javascript")]

namespace Brarorio.Atlas.ControlTookit.ValidateUserName
{
    [ClientScriptResource("Brarorio", "ValidateUserNameBehavior", "Brarorio.Atlas.ControlTookit.ValidateUserName.ValidateUserNameBehavior.js")]
    [Designer(typeof(ValidateUserNameDesigner))]
    [RequiredScript(typeof(ValidateUserNameExtender))]
    public class ValidateUserNameExtender : ExtenderControlBase<ValidateUserNameProperties, System.Web.UI.Control>
    {
    }
}
