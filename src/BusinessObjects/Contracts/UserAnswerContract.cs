/*
 * Records one answer by linking a user id and an option id, both nullable, with an optional test
 * date.
 */
using System;
using System.Runtime.Serialization;

namespace Questionnaire.BusinessObjects
{
    [Serializable]
    [DataContract]
    public class UserAnswerContract
    {
        [DataMember]
        public decimal AnswerId { get; set; }

        [DataMember]
        public decimal? OptionId { get; set; }

        [DataMember]
        public decimal? UserId { get; set; }

        [DataMember]
        public DateTime? TestDate { get; set; }
    }
}
