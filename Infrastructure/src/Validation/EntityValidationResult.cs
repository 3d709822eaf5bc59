/*
 * Wraps the DataAnnotations errors from one validation. HasError is true exactly when the list is
 * non-empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Infrastructure.Validation
{
    public class EntityValidationResult
    {
        public IList<ValidationResult> Errors { get; private set; }
        public bool HasError { get { return Errors.Count > 0; } }

        public EntityValidationResult(IList<ValidationResult> errors = null)
        {
            // A null argument becomes an empty list, so Errors is never null and HasError then
            // reports false.
            Errors = errors ?? new List<ValidationResult>();
        }
    }
}
