// Stand-in for the Atlas Control Toolkit base (Microsoft.AtlasControlExtender), which no registry
// serves: only the members this project calls, handing on to ASP.NET AJAX.
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.Design;

namespace Microsoft.AtlasControlExtender
{
    public class ClientScriptResourceAttribute : Attribute
    {
        public readonly string ComponentType, ResourcePath;

        public ClientScriptResourceAttribute(string componentNamespace, string componentName, string resourcePath)
        {
            ComponentType = componentNamespace + "." + componentName;
            ResourcePath = resourcePath;
        }
    }

    public class RequiredScriptAttribute : Attribute
    {
        public readonly Type ExtenderType;

        public RequiredScriptAttribute(Type extenderType)
        {
            ExtenderType = extenderType;
        }
    }

    public class RequiredPropertyAttribute : Attribute
    {
    }

    public abstract class TargetControlPropertiesBase<TTargetControl> where TTargetControl : Control
    {
        internal readonly Dictionary<string, string> Values = new Dictionary<string, string>();

        public string TargetControlID { get; set; }

        protected string GetPropertyStringValue(string name)
        {
            string value;
            return Values.TryGetValue(name, out value) ? value : "";
        }

        protected void SetPropertyStringValue(string name, string value)
        {
            Values[name] = value;
        }
    }

    // One properties item per extended control, each made a client behavior on that control.
    [ParseChildren(true, "TargetProperties")]
    public abstract class ExtenderControlBase<TProperties, TTargetControl> : Control, IExtenderControl
        where TProperties : TargetControlPropertiesBase<TTargetControl>
        where TTargetControl : Control
    {
        [PersistenceMode(PersistenceMode.InnerDefaultProperty)]
        public List<TProperties> TargetProperties { get; } = new List<TProperties>();

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            foreach (var properties in TargetProperties)
                ScriptManager.GetCurrent(Page).RegisterExtenderControl(this, FindControl(properties.TargetControlID));
        }

        protected override void Render(HtmlTextWriter writer)
        {
            ScriptManager.GetCurrent(Page).RegisterScriptDescriptors(this);
        }

        IEnumerable<ScriptDescriptor> IExtenderControl.GetScriptDescriptors(Control targetControl)
        {
            var descriptor = new ScriptBehaviorDescriptor(Resource(GetType()).ComponentType, targetControl.ClientID);
            var properties = TargetProperties.Find(p => FindControl(p.TargetControlID) == targetControl);
            foreach (var property in typeof(TProperties).GetProperties())
            {
                string value;
                properties.Values.TryGetValue(property.Name, out value);
                if (string.IsNullOrEmpty(value) && property.IsDefined(typeof(RequiredPropertyAttribute), true))
                    throw new InvalidOperationException(GetType().Name + " needs " + property.Name + ".");
                if (value == null)
                    continue;
                if (property.IsDefined(typeof(IDReferencePropertyAttribute), true))
                    value = FindControl(value).ClientID;
                descriptor.AddProperty(property.Name, value);
            }
            return new ScriptDescriptor[] { descriptor };
        }

        IEnumerable<ScriptReference> IExtenderControl.GetScriptReferences()
        {
            var references = new List<ScriptReference>();
            AddScriptReferences(GetType(), references);
            return references;
        }

        // Each type's script once, and the scripts it requires before it.
        static void AddScriptReferences(Type type, List<ScriptReference> references)
        {
            string path = Resource(type).ResourcePath;
            if (references.Exists(r => r.Name == path))
                return;
            references.Insert(0, new ScriptReference(path, type.Assembly.FullName));
            foreach (RequiredScriptAttribute required in type.GetCustomAttributes(typeof(RequiredScriptAttribute), true))
                AddScriptReferences(required.ExtenderType, references);
        }

        static ClientScriptResourceAttribute Resource(Type type)
        {
            return (ClientScriptResourceAttribute)Attribute.GetCustomAttribute(type, typeof(ClientScriptResourceAttribute));
        }
    }
}

namespace Microsoft.AtlasControlExtender.Design
{
    /// <summary>
    /// The designer's body is empty in this stub, so it adds no design-time behaviour of its own
    /// beyond what ControlDesigner already gives.
    /// </summary>
    public class ExtenderControlBaseDesigner<TProperties, TTargetControl> : ControlDesigner
    {
    }
}
