/*
 * Validates an entity against its DataAnnotations attributes and returns every failure in an
 * EntityValidationResult.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Infrastructure.Validation
{
    public class EntityValidator<T> where T : class
    {
        public EntityValidationResult Validate(T entity)
        {
            List<ValidationResult> results = new List<ValidationResult>(); 
            var validationContext = new ValidationContext(entity, null, null);
            // Passing true checks every validation attribute on the properties, not only Required
            // ones. HasError on the returned result reflects the same outcome as success.
            bool success = Validator.TryValidateObject(entity, validationContext, results, true);
            return new EntityValidationResult(results);
        }
    }
}
