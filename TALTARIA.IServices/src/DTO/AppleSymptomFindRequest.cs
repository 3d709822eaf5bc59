/*
 * Declares a FindRequest subtype for symptom searches that adds no members of its own.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class AppleSymptomFindRequest: FindRequest
    {
    }
}
