/*
 * Validates an entity and shows each error next to the form control whose Name matches the failing
 * member. It uses one ErrorProvider per form, created on first use and disposed together with the
 * form.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Infrastructure.Validation;

namespace TALTARIA.UI.Forms
{
    public class ValidationHelper
    {
        private static readonly Dictionary<Form, ErrorProvider> providers = new Dictionary<Form, ErrorProvider>();

        private static ErrorProvider GetProvider(Form form)
        {
            ErrorProvider provider;
            if (!providers.TryGetValue(form, out provider))
            {
                provider = new ErrorProvider();
                providers[form] = provider;
                // Removing the entry when the form is disposed stops the static dictionary from
                // holding closed forms and their providers.
                form.Disposed += (s, e) => { providers.Remove(form); provider.Dispose(); };
            }
            return provider;
        }

        public static bool ValidateEntity<T>(T entity, Form form) where T:class
        {
            EntityValidationResult result = new EntityValidator<T>().Validate(entity);
            ErrorProvider p = GetProvider(form);
            // Errors from an earlier run are cleared first, so only the current failures are
            // shown.
            p.Clear();
            if (result.HasError)
            {
                foreach (System.ComponentModel.DataAnnotations.ValidationResult vr in result.Errors)
                {
                    IList<string> names = (IList<string>)vr.MemberNames;
                    string memberName = names.Count > 0 ? names[0] : null;
                    // Only the form's direct children are searched by Name. For example, an error
                    // on member "Email" lands on a control named Email. An error whose member has
                    // no matching control is not shown, but it still makes the method return
                    // false.
                    Control c = form.Controls[memberName];
                    if (c != null)
                    {
                        p.SetError(c, vr.ErrorMessage);
                    }
                }
            }
            return !result.HasError;
        }
    }
}
