/*
 * Holds the string settings of the user-name check extender: the ID of the control for the result,
 * the service and method names, and the two result messages. Each property reads and writes the
 * base class's property store under a key spelled like the property itself.
 */
using Microsoft.AtlasControlExtender;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Brarorio.Atlas.ControlTookit.ValidateUserName
{
    [DefaultProperty("CheckResultLabelID")]
    public class ValidateUserNameProperties : TargetControlPropertiesBase<System.Web.UI.Control>
    {
        [IDReferenceProperty(typeof(WebControl))]
        [RequiredProperty]
        [DefaultValue("")]
        public string CheckResultLabelID
        {
            get
            {
                return GetPropertyStringValue("CheckResultLabelID");
            }
            set
            {
                SetPropertyStringValue("CheckResultLabelID", value);
            }
        }

        /// <summary>
        /// ServiceName and MethodName carry no attributes, so unlike CheckResultLabelID they are
        /// neither marked required nor given a default.
        /// </summary>
        public string ServiceName
        {
            get
            {
                return GetPropertyStringValue("ServiceName");
            }
            set
            {
                SetPropertyStringValue("ServiceName", value);
            }
        }

        public string MethodName
        {
            get
            {
                return GetPropertyStringValue("MethodName");
            }
            set
            {
                SetPropertyStringValue("MethodName", value);
            }
        }

        /// <summary>
        /// DefaultValue is only metadata for designers and serialization; it does not assign this
        /// text, so the getter returns whatever the store holds.
        /// </summary>
        [DefaultValue("You can use this user name.")]
        public string ValidMessage
        {
            get
            {
                return GetPropertyStringValue("ValidMessage");
            }
            set
            {
                SetPropertyStringValue("ValidMessage", value);
            }
        }

        [DefaultValue("This user name has already been used, please choose another.")]
        public string InvalidMessage
        {
            get
            {
                return GetPropertyStringValue("InvalidMessage");
            }
            set
            {
                SetPropertyStringValue("InvalidMessage", value);
            }
        }
    }
}
