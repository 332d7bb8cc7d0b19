/*
 * Mirrors ActionMeta with plain fields and converts between the two with implicit operators. Each
 * direction fills the action fields in an initializer and then calls Copy with the other object,
 * so the subclass fields are already set when Copy runs.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace Ixnemex.Cloud.Core.Models.Widgets
{
    public class ActionMetaSurrogate : ItemMetaSurrogate
    {
        public Action OnAction;

        public string ShowPageName;
        public string EditTemplate;
        public string EditParameter;
        public List<Value> ParameterChanges = new List<Value>();

        public static implicit operator ActionMetaSurrogate(ActionMeta source)
        {
            // A null ActionMeta converts to a null surrogate instead of throwing.
            if (source != null)
            {

                // ParameterChanges is assigned by reference, so the surrogate and the source share
                // one list.
                ActionMetaSurrogate dest = new ActionMetaSurrogate
                {
                    OnAction = source.OnAction,
                    ShowPageName = source.ShowPageName,
                    EditParameter = source.EditParameter,
                    EditTemplate = source.EditTemplate,
                    ParameterChanges = source.ParameterChanges
                };
                dest.Copy(source);
                return dest;
            }
            return null;
        }

        public static implicit operator ActionMeta(ActionMetaSurrogate surrogate)
        {
            // There is no null check here, so converting a null surrogate throws
            // NullReferenceException.
            ActionMeta dest = new ActionMeta
            {
                OnAction = surrogate.OnAction,
                ShowPageName = surrogate.ShowPageName,
                EditParameter = surrogate.EditParameter,
                EditTemplate = surrogate.EditTemplate,
                ParameterChanges = surrogate.ParameterChanges
            };
            dest.Copy(surrogate);
            return dest;
        }
    }
}
