/*
 * Holds the settings passed to the client behavior: the result label, a service and method name,
 * and two message texts. Each property reads and writes through the base class under a string key
 * equal to its own name. The getter and setter of a property must use the same key, or a set value
 * will not be read back.
 */
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.AtlasControlExtender;


namespace renvevik.Atlas.ControlTookit.ValidateUserName
{
    [DefaultProperty("CheckResultLabelID")]
    public class ValidateUserNameProperties : TargetControlPropertiesBase<Control>
    {
        /// <summary>
        /// Must be set, and is resolved as the ID of a WebControl, so that control must exist on
        /// the page.
        /// </summary>
        [RequiredProperty]
        [IDReferenceProperty(typeof(WebControl))]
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
        /// Unlike CheckResultLabelID, ServiceName and MethodName carry no required or default
        /// marking, so nothing demands that they be set.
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
