/*
 * Embeds the behavior script as a web resource and binds it to an extender that attaches
 * ValidateUserNameProperties to any Control. Both classes have empty bodies, so their work comes
 * from the generic base classes and that script.
 */
using System.ComponentModel;
using System.Web.UI;
using Microsoft.AtlasControlExtender;
using Microsoft.AtlasControlExtender.Design;

[assembly: WebResource("renvevik.Atlas.ControlTookit.ValidateUserName.ValidateUserNameBehavior.js", "text/javascript")]

namespace renvevik.Atlas.ControlTookit.ValidateUserName
{
    /// <summary>
    /// The third argument must match the WebResource name declared above, or the behavior script
    /// cannot be served.
    /// </summary>
    [Designer(typeof(ValidateUserNameDesigner))]
    [ClientScriptResource("renvevik",
                          "ValidateUserNameBehavior",
                          "renvevik.Atlas.ControlTookit.ValidateUserName.ValidateUserNameBehavior.js")]
    public class ValidateUserNameExtender : ExtenderControlBase<ValidateUserNameProperties, Control>
    {  
    }


    internal class ValidateUserNameDesigner : ExtenderControlBaseDesigner<ValidateUserNameProperties, Control>
    {

    }
}
