using System.Collections.Generic;
using System.Windows.Forms;
using Infrastructure.Validation;

namespace TALTARIA.UI.Forms
{
    /// <summary>
    /// Runs entity validation and marks the failing fields on a form.
    /// </summary>
    public class ValidationHelper
    {
        public static bool ValidateEntity<T>(T entity, Form form) where T:class
        {
            EntityValidationResult result = new EntityValidator<T>().Validate(entity);
            if (result.HasError)
            {
                foreach (System.ComponentModel.DataAnnotations.ValidationResult vr in result.Errors)
                {
                    // Only the first member name of each error is used to find a control.
                    string memberName = ((IList<string>)vr.MemberNames)[0];
                    // The lookup matches the control's Name and searches only the form's direct
                    // children, so fields in nested containers are not marked.
                    Control c = form.Controls[memberName];
                    if (c != null)
                    {
                        ErrorProvider p = new ErrorProvider();
                        p.SetError(c, vr.ErrorMessage);
                    }
                }
            }
            // Returns true only when validation produced no errors.
            return !result.HasError;
        }
    }
}
