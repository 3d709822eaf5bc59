/*
 * One answer option with its ID and wording.
 */
using System;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO.AppleGSX
{
    [DataContract]
    [Serializable]
    public class answer
    {
        [DataMember()]
        public System.String answerId
        { get; set; }

        [DataMember()]
        public System.String answerPhrase
        { get; set; }

        /// <summary>
        /// Nests a further linkedQuestion object, which is null when the input has none.
        /// </summary>
        [DataMember()]
        public TALTARIA.IServices.DTO.AppleGSX.linkedQuestion linkedQuestion
        { get; set; }
    }
}
