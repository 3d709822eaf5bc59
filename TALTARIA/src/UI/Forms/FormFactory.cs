/*
 * Creates forms by type name, using reflection to call the parameterless constructor. Each
 * ConstructorInfo is cached by full type name in a static dictionary, so later requests skip the
 * reflection lookup. The returned forms are not top-level, so they can be hosted inside another
 * control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;

namespace TALTARIA.UI.Forms
{
    public class FormFactory
    {
        private static IDictionary<string, ConstructorInfo> _ConstructorInfos = new Dictionary<string, ConstructorInfo>();

        public static Form CreateForm(string formTypeName)
        {
            Type t = Type.GetType(formTypeName);
            // A name that Type.GetType cannot resolve yields null instead of an exception.
            if (t == null) return null;
            ConstructorInfo ci = null;
            if (_ConstructorInfos.ContainsKey(t.FullName))
            {
                ci = _ConstructorInfos[t.FullName];
            }
            else
            {
                ci = t.GetConstructor(Type.EmptyTypes);
                _ConstructorInfos.Add(t.FullName, ci);
            }

            Form f = (Form)ci.Invoke(null);
            // A form must have TopLevel set to false before it can be added to another control's
            // Controls collection.
            f.TopLevel = false;
            return f;
        }
    }
}
