/*
 * Gives the user-name check extender design-time support from the toolkit's generic designer.
 */
using Microsoft.AtlasControlExtender.Design;

namespace Brarorio.Atlas.ControlTookit.ValidateUserName
{
    internal class ValidateUserNameDesigner : ExtenderControlBaseDesigner<ValidateUserNameProperties, System.Web.UI.Control>
    {
    }
}
